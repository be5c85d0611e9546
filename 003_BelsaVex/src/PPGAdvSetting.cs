using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public static class PPGAdvSetting
    {
        public static bool Load(string filePath, ref PPG_WAVEFORM w1, ref PPG_WAVEFORM w2, ref PPG_WAVEFORM w3) { throw new NotImplementedException(); }
        public static void Save(string filePath, PPG_WAVEFORM w1, PPG_WAVEFORM w2, PPG_WAVEFORM w3) { }
    }
}
