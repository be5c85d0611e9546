using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public static class SPO2PlayerSetting
    {
        public static bool Load(string filePath, ref PlayerOutputSetting[] playerSettings, ref PLAYER_WAVEFORM_SETTING[] waveform) { throw new NotImplementedException(); }
    }
}
