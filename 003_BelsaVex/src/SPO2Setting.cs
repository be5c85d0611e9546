using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public static class SPO2Setting
    {
        public static void Save(string filePath, PPG_WAVEFORM w1, PPG_WAVEFORM w2, PPG_WAVEFORM w3) { }
    }
}
