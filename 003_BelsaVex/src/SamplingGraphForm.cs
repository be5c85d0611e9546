using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class SamplingGraphForm : System.Windows.Forms.Form
    {
        public bool Freeze { get; set; }
        public double PointTime { get; set; }
        public int Status { get; set; }
        public void AddData(int index, int data, int number) { }
        public void ResetGraph() { }
        public void SetChannelStatus(bool ch1, bool ch2) { }
    }
}
