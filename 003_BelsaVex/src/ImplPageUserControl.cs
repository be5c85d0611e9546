using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class ImplPageUserControl : System.Windows.Forms.UserControl
    {
        protected void NotifyAllPagesToStopAll() { }
        protected void NotifyAllPagesToStopOutputting(IPageUserControl page) { }
        protected void NotifyAllPagesToStopPlaying() { }
        protected void NotifyAllPagesToStopSampling() { }
        protected void NotifyOutputStatusChanged() { }
    }
}
