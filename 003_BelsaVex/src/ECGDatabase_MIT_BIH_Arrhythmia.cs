using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public class ECGDatabase_MIT_BIH_Arrhythmia : DatabaseRecord
    {
        public string Name { get; }
        public string[] RecordIdNames { get; }
        public string UrlLink { get; }
        public DatabaseRecordDetail[] Detail { get; }
    }
}
