using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public class WaveformPlayerECGHandler : WaveformPlayerHandler
    {
        public WaveformPlayerECGHandler(ref ECGSignalGraph graph) { }
        public OutputSignalCallback OutputSignal;
    }
}
