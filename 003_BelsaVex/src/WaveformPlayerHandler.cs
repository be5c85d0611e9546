using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public class WaveformPlayerHandler
    {
        public PlayCompletedHandler PlayCompleted;
        public WaveformRawData[] RawData { get; }
        public bool IsRunning { get; }
        public bool Loop { get; set; }
        public bool StartPlay() { throw new NotImplementedException(); }
        public void StopPlay() { }
        public delegate void PlayCompletedHandler();
    }
}
