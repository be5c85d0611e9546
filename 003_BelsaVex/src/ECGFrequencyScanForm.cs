using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class ECGFrequencyScanForm : System.Windows.Forms.Form
    {
        public ECGFrequencyScanForm(ref FREQUENCY_SCAN frequencyScan) { }
        public FREQUENCY_SCAN FrequencyScan { get; }
    }
}
