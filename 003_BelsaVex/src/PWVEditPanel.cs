using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class PWVEditPanel : System.Windows.Forms.UserControl
    {
        public PWVEditPanel(string filePath) { }
        public PWVEditPanel(ECG_WAVEFORM ecgWaveform, PPG_WAVEFORM[] ppgWaveform, int timeDiffPTTPeak) { }
        public ECG_WAVEFORM ECGWaveform { get; }
        public PPG_WAVEFORM[] PPGWaveform { get; }
        public int GetTimeDiffPeak() { throw new NotImplementedException(); }
    }
}
