using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class UserDeviceCalibration : System.Windows.Forms.Form
    {
        public UserDeviceCalibration(PPGChannel channel, string configName) { }
        public DeviceConfig Config { get; }
    }
}
