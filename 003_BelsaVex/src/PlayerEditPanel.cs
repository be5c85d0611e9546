using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class PlayerEditPanel : System.Windows.Forms.UserControl
    {
        public string GroupName { get; set; }
        public void SetPlayerSetting(PlayerOutputSetting setting) { }
    }
}
