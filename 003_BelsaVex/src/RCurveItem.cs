using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public class RCurveItem
    {
        public RCurveItem(int spo2, double ch1AC, int ch1DC, double ch2AC, int ch2DC) { }
        public RCurveItem(int spo2, double ch1AC, int ch1DC, double ch2AC, int ch2DC, double ch3AC, int ch3DC) { }
        public int SPO2;
        public double Channel1AC;
        public double Channel2AC;
        public double Channel3AC;
        public int Channel1DC;
        public int Channel2DC;
        public int Channel3DC;
    }
}
