using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public class SPO2FormulaGraph : ZedGraph.ZedGraphControl
    {
        public bool ShowUpload { get; set; }
        public event EventHandler UploadClick;
        public void SetFormulaText(string text) { }
    }
}
