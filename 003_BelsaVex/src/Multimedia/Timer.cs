using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Multimedia
{
    public class Timer
    {
        public TimerMode Mode { get; set; }
        public int Period { get; set; }
        public int Resolution { get; set; }
        public ISynchronizeInvoke SynchronizingObject { get; set; }
        public event EventHandler Tick;
        public void Start() { }
        public void Stop() { }
    }
}
