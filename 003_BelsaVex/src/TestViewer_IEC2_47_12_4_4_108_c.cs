using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_IEC2_47_12_4_4_108_c : System.Windows.Forms.UserControl, ITestViewer
    {
        public string TestCriteria { get; }
        public int CheckLead { get; set; }
        public int PulseWidth { get; set; }
    }
}
