using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public struct WaveformRawData
    {
        public WaveformRawData(int sampleRate, double[] ac, double[] dc) { }
        public double[] AC;
        public double[] DC;
        public double SampleRate;
        public int Signal;
        public int OutputMethod;
        public bool IsValid { get; }
    }
}
