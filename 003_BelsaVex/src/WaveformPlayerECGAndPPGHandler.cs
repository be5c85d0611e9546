using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public class WaveformPlayerECGAndPPGHandler : WaveformPlayerHandler
    {
        public WaveformPlayerECGAndPPGHandler(ref SignalGraph2 graph) { }
        public bool[] Enabled { get; }
        public OutputSignalCallback ECGOutputSignal;
        public OutputSignalCallback PPGChannel1OutputSignal;
        public OutputSignalCallback PPGChannel2OutputSignal;
        public OutputSignalCallback PPGChannel3OutputSignal;
    }
}
