using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class SamplingScaleForm : System.Windows.Forms.Form
    {
        public double PDScale { get; set; }
        public event EventHandler PDScaleValueChanged;
    }
}
