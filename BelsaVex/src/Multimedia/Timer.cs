using System;
using System.ComponentModel;
using System.Threading;

namespace Multimedia
{
    /// <summary>
    /// Timer with the members of the winmm multimedia timer the program used, built on
    /// System.Threading.Timer so that it also runs under Mono. Tick is raised on a pool thread, or
    /// through SynchronizingObject when one is set. OneShot ticks once and stops.
    /// </summary>
    public class Timer
    {
        private readonly object sync = new object();
        private System.Threading.Timer timer;
        private object run;

        public TimerMode Mode { get; set; } = TimerMode.Periodic;
        public int Period { get; set; } = 1;
        // Kept for the callers; .NET timers take no resolution.
        public int Resolution { get; set; } = 1;
        public ISynchronizeInvoke SynchronizingObject { get; set; }
        public event EventHandler Tick;

        public void Start()
        {
            lock (sync)
            {
                if (timer != null)
                    return;
                run = new object();
                timer = new System.Threading.Timer(OnTimer, run, Period, Mode == TimerMode.Periodic ? Period : Timeout.Infinite);
            }
        }

        public void Stop()
        {
            lock (sync)
            {
                if (timer == null)
                    return;
                timer.Dispose();
                timer = null;
                run = null;
            }
        }

        private void OnTimer(object state)
        {
            lock (sync)
            {
                // A callback already queued when Stop ran belongs to an old run: drop it.
                if (state != run)
                    return;
            }
            if (Mode == TimerMode.OneShot)
                Stop();
            EventHandler tick = Tick;
            if (tick == null)
                return;
            if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                SynchronizingObject.BeginInvoke(tick, new object[] { this, EventArgs.Empty });
            else
                tick(this, EventArgs.Empty);
        }
    }
}
