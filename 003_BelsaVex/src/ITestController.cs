using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public abstract class ITestController
    {
        public AssistantStandard Standard { get; set; }
        public Type TestViewerType { get; set; }
        public virtual string Language { get; }
        public virtual string TestName { get; }
        public virtual TestItem[] TestProcedure { get; }
        public virtual void UpdateData(ITestViewer testViewer, bool save) { }
        protected TestItem[] ParseTestItemMeta(string xml) { throw new NotImplementedException(); }
    }
}
