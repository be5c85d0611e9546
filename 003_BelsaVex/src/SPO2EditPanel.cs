using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class SPO2EditPanel : System.Windows.Forms.UserControl
    {
        public SPO2EditPanel(string filePath) { }
        public SPO2EditPanel(PPG_WAVEFORM w1, PPG_WAVEFORM w2, PPG_WAVEFORM w3) { }
        public PPG_WAVEFORM WaveformChannel1 { get; }
        public PPG_WAVEFORM WaveformChannel2 { get; }
        public PPG_WAVEFORM WaveformChannel3 { get; }
    }
}
