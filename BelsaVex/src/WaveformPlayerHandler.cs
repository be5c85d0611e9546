using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Plays RawData on the device: every playable channel goes to HRS300.PlayRawData as a
    /// PLAY_RAW_DATA in unmanaged memory, samples are passed on to the page's callback of the
    /// channel, and the end (ac == int.MinValue from the device) either starts the data again
    /// (Loop) or is passed on as (time, int.MinValue, int.MinValue) followed by PlayCompleted on
    /// the graph's thread. IsRunning stays true until StopPlay, which the page calls on that end.
    /// The page may stop from two threads at once, so state changes are made under sync.
    /// </summary>
    public abstract class WaveformPlayerHandler
    {
        public delegate void PlayCompletedHandler();

        public PlayCompletedHandler PlayCompleted;

        private readonly WaveformRawData[] rawData;
        private readonly Control graph;
        private readonly List<IntPtr> memory = new List<IntPtr>();
        private readonly object sync = new object();
        // Keeps the callbacks referenced while the device may call them.
        private PlayRawDataWrapper[] playing;
        private OutputSignalCallback endOutput;
        private int run;

        protected WaveformPlayerHandler(int channelCount, Control graph)
        {
            this.rawData = new WaveformRawData[channelCount];
            this.graph = graph;
        }

        public WaveformRawData[] RawData { get { return rawData; } }
        public bool IsRunning { get; private set; }
        public bool Loop { get; set; }

        public bool StartPlay()
        {
            StopPlay();
            ResetGraph();
            IsRunning = true;
            IsRunning = Play(run);
            return IsRunning;
        }

        public void StopPlay()
        {
            lock (sync)
            {
                if (!IsRunning)
                    return;
                IsRunning = false;
                run++;
            }
            HRS300.StopOutputWaveform();
            FreeMemory();
        }

        /// <summary>
        /// The page's callback for a channel; a channel without one is not played.
        /// </summary>
        protected abstract OutputSignalCallback ChannelOutput(int channel);

        protected virtual bool IsPPGChannel(int channel) { return true; }

        /// <summary>
        /// A channel is played when the page has a callback for it and its data is valid.
        /// </summary>
        protected bool Plays(int channel) { return ChannelOutput(channel) != null && rawData[channel].IsValid; }

        protected virtual void ResetGraph() { }

        private bool Play(int id)
        {
            List<PlayRawDataWrapper> list = new List<PlayRawDataWrapper>();
            for (int i = 0; i < rawData.Length; i++)
            {
                if (!Plays(i))
                    continue;
                OutputSignalCallback output = ChannelOutput(i);
                if (list.Count == 0)
                    endOutput = output;
                SyncPulse sync = IsPPGChannel(i) && UtilConfig.PPGSettingSyncPulse ? SyncPulse.Sync : SyncPulse.SyncOff;
                OutputSignalCallback cb = (time, ac, dc) =>
                {
                    if (ac == int.MinValue)
                        onPlayEnd(id, time);
                    else if (id == run)
                        output(time, ac, dc);
                };
                list.Add(new PlayRawDataWrapper(new PLAY_RAW_DATA(rawData[i].SampleRate, rawData[i].AC.Length, sync,
                    Copy(rawData[i].AC), Copy(rawData[i].DC), cb)));
            }
            playing = list.ToArray();
            if (playing.Length == 0 || !HRS300.PlayRawData(Array.ConvertAll(playing, w => w.rawData)))
            {
                FreeMemory();
                return false;
            }
            return true;
        }

        private void onPlayEnd(int id, double time)
        {
            if (id != run || !IsRunning)
                return;
            // The data's end comes from the device's thread. A stop that StopOutputWaveform hands
            // over on the UI thread is not looped, and is handled before its caller goes on.
            if (Loop && !OnUIThread())
            {
                Post(delegate
                {
                    lock (sync)
                    {
                        if (id != run || !IsRunning)
                            return;
                        FreeMemory();
                        if (!Play(++run))
                            Stopped(time);
                    }
                });
                return;
            }
            Stopped(time);
        }

        private void Stopped(double time)
        {
            endOutput(time, int.MinValue, int.MinValue);
            Post(delegate
            {
                if (PlayCompleted != null)
                    PlayCompleted();
            });
        }

        private Control UIControl()
        {
            Control ctrl = graph;
            while (ctrl != null && !ctrl.IsHandleCreated)
                ctrl = ctrl.Parent;
            return ctrl;
        }

        private bool OnUIThread()
        {
            Control ctrl = UIControl();
            return ctrl != null && !ctrl.InvokeRequired;
        }

        private void Post(MethodInvoker action)
        {
            Control ctrl = UIControl();
            if (ctrl == null)
                ThreadPool.QueueUserWorkItem(state => action());
            else if (ctrl.InvokeRequired)
                ctrl.BeginInvoke(action);
            else
                action();
        }

        private IntPtr Copy(double[] data)
        {
            IntPtr ptr = Marshal.AllocHGlobal(data.Length * sizeof(double));
            Marshal.Copy(data, 0, ptr, data.Length);
            lock (sync)
                memory.Add(ptr);
            return ptr;
        }

        private void FreeMemory()
        {
            IntPtr[] list;
            lock (sync)
            {
                list = memory.ToArray();
                memory.Clear();
            }
            foreach (IntPtr ptr in list)
                Marshal.FreeHGlobal(ptr);
        }
    }
}
