/*
 * Buffers sampling points for four channels, indexed 0 to 3, and replays them onto an
 * ISamplingGraph from one background thread per channel. AddData writes each channel's points into
 * a ring buffer under the shared lock theLock, starts that channel's thread on its first point and
 * signals the channel's event. The woken thread takes the same lock and draws from either the live
 * ring buffer or the freeze buffer. Setting Status rebuilds the drawn and peak channel lists from
 * its bit mask and zeroes all counters, Freeze and PointTime move the replay start, and Free ends
 * the threads.
 */
using System;
using System.Collections;
using System.Threading;

namespace BelsaVex
{
    /// <summary>
    /// Handle samping move
    /// </summary>
    internal class SamplingHandler
    {
        #region Public Constants
        /// <summary>
        /// This value must > (samplingRate * 2). Otherwise it might not be able to maintain the sampling data.
        /// </summary>
        private const int MaxPointNumber = 64000;

        /// <summary>
        /// Buffer to save the sampling points
        /// </summary>
        private const int PointBufferSize = 5242880;

        /// <summary>
        /// Bit of supported sampling channel 1. Only used at the pulse upload status.
        /// </summary>
        public static int SamplingChannel1PDBit = 1;
        /// <summary>
        /// Bit of supported sampling channel 2. Only used at the pulse upload status.
        /// </summary>
        public static int SamplingChannel2PDBit = 2;
        /// <summary>
        /// Bit of full data upload supported. Only used in query status parameter.
        /// </summary>
        public static int SamplingFullPDBit = 16;
        /// <summary>
        /// Bit of switch channel 1 sampling value supported. Only used at the pulse upload status.
        /// </summary>
        public static int SamplingChannel1SwitchBit = 4;
        /// <summary>
        /// Bit of switch channel 2 sampling value supported. Only used at the pulse upload status.
        /// </summary>
        public static int SamplingChannel2SwitchBit = 8;
        #endregion

        #region Private Fields
        /// <summary>
        /// Target of all drawing; set once in the constructor.
        /// </summary>
        private ISamplingGraph graph;

        /// <summary>
        /// Supported sampling channel.
        /// </summary>
        private int samplingChannel = 0;

        /// <summary>
        /// The lock for the sampling data.
        /// </summary>
        private Object theLock = new Object();

        /// <summary>
        /// The sampling point buffer.
        /// </summary>
        private int[,] data = new int[4, PointBufferSize];

        /// <summary>
        /// The total number of sampling points
        /// </summary>
        private int[] dataNumber = new int[4];

        /// <summary>
        /// The total number of play sampling points
        /// </summary>
        private int[] dataPlayNumber = new int[4];

        /// <summary>
        /// The sampling point counter
        /// </summary>
        private ulong[] dataCounter = new ulong[4];

        /// <summary>
        /// The sampling play point counter
        /// </summary>
        private ulong[] dataPlayCounter = new ulong[4];

        /// <summary>
        /// The freeze data buffer.
        /// </summary>
        private int[,] freezeData = new int[4, MaxPointNumber];

        /// <summary>
        /// The total number of freeze sampling points
        /// </summary>
        private int[] freezeDataNumber = new int[4];

        /// <summary>
        /// The total number of freeze play sampling points
        /// </summary>
        private int[] freezeDataPlayNumber = new int[4];

        /// <summary>
        /// Thread to update graph
        /// </summary>
        private Thread[] updateGraphThread = new Thread[4];

        /// <summary>
        /// Event to draw graph
        /// </summary>
        private AutoResetEvent[] drawEvent = new AutoResetEvent[4];

        /// <summary>
        /// Freeze the sampling
        /// </summary>
        private Boolean freeze = false;

        /// <summary>
        /// Point time in ms
        /// </summary>
        private double pointTime;
        #endregion

        #region Constructor
        public SamplingHandler(ISamplingGraph graph)
        {
            this.graph = graph;
            // Assigning Unsupport never reaches ResetData, so DrawChannelOrder and UpdateChannel
            // stay null until a supported status is assigned; AddData reads UpdateChannel, so that
            // assignment has to come first.
            Status = (int)DeviceStatus.Unsupport;
            for (int i = 0; i < 4; i++)
            {
                // Each event starts unsignaled and resets itself after releasing one wait, so a
                // channel thread sleeps until AddData, PointTime or Free signals it.
                drawEvent[i] = new AutoResetEvent(false);
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Called only for channel indices 0 and 1, once per runtime drawing pass, with the peak
        /// read back from the graph.
        /// </summary>
        public UpdateSamplingMaxPeakHandler UpdateMaxPeakChannel1, UpdateMaxPeakChannel2;

        /// <summary>
        /// Add data to buffer, and handle the play index
        /// </summary>
        /// <param name="number">Sampling number</param>
        public void AddData(int index, int data, int number)
        {
            lock (theLock)
            {
                if (updateGraphThread[index] == null)
                {
                    // The thread is created under the lock, so two calls for the same index can't
                    // start two threads; UpdateGraph receives index boxed as its state.
                    updateGraphThread[index] = new Thread(new ThreadStart(() => { UpdateGraph(index); }));
                    updateGraphThread[index].Start();
                }
                for (int i = 0; i < number; i++)
                {
                    this.data[index, dataNumber[index]] = data;
                    // dataNumber is the write position and wraps at PointBufferSize, while
                    // dataCounter counts every point ever received and does not wrap; after
                    // 5242880 points the position is back at 0 but the counter reads 5242880.
                    dataNumber[index] = (++dataNumber[index]) % PointBufferSize;
                    dataCounter[index]++;
                    // While frozen, only points whose count has reached StartPoint, that is,
                    // points that arrived after the freeze began, go into the freeze buffer, and
                    // at most 64000 per channel.
                    if (Freeze && freezeDataNumber[index] < MaxPointNumber &&
                        dataCounter[index] >= StartPoint)
                    {
                        this.freezeData[index, freezeDataNumber[index]] = data;
                        freezeDataNumber[index]++;
                    }
                }
                // Once the freeze buffer is full no more drawing is signaled, and RefreshAtFreeze
                // lets the graph be invalidated only once per full buffer.
                if (Freeze &&
                    freezeDataNumber[index] == MaxPointNumber)
                {
                    if (!RefreshAtFreeze)
                    {
                        RefreshAtFreeze = true;
                        graph.InvalidateGraph();
                    }
                    return;
                }
                // Clearing the flag lets the next full freeze buffer trigger its own invalidation.
                RefreshAtFreeze = false;
                // While frozen, or when a single channel feeds the peak values, every channel's
                // thread is woken; otherwise only threads for the first two UpdateChannel entries
                // are. Any woken thread draws every channel in DrawChannelOrder, so this only sets
                // how often drawing runs.
                if (Freeze || UpdateChannel.Length == 1)
                {
                    drawEvent[index].Set();
                    return;
                }

                if (UpdateChannel[0] == index || UpdateChannel[1] == index)
                {
                    drawEvent[index].Set();
                }
            }
        }

        /// <summary>
        /// Free resource
        /// </summary>
        public void Free()
        {
            // Setting each event wakes the waiting threads at once so they see StopAll and exit,
            // rather than after their 500 ms wait timeout.
            StopAll = true;
            for (int i = 0; i < 4; i++)
            {
                drawEvent[i].Set();
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Update sampling graph channel.
        /// It can be more than 2, but only first 2 are used to update the result value.
        /// </summary>
        public int[] UpdateChannel { get; set; }

        /// <summary>
        /// The sampling drawing channel.
        /// It can be more than 2, but only first 2 are used to update the result value.
        /// </summary>
        public int[] DrawChannelOrder { get; set; }

        /// <summary>
        /// The number of drawing channel.
        /// </summary>
        public int DrawChannelNumber { get; set; }

        /// <summary>
        /// The point time in ms
        /// </summary>
        public double PointTime
        {
            get { lock (theLock) { return pointTime; } }
            set
            {
                lock (theLock)
                {
                    pointTime = value;
                    // While live, StartPoint becomes the largest count among the drawn channels,
                    // so the next runtime pass skips everything received before the change instead
                    // of drawing it with the new point time.
                    if (!Freeze)
                    {
                        StartPoint = 0;
                        if (DrawChannelOrder != null)
                        {
                            foreach (int index in DrawChannelOrder)
                            {
                                if (dataCounter[index] > StartPoint)
                                {
                                    StartPoint = dataCounter[index];
                                }
                            }
                        }
                    }
                    graph.ResetGraph();
                    graph.PointTime = value;
                    // While frozen, replay of the freeze buffer restarts from its first point and
                    // every drawn channel is woken to redraw it at the new point time.
                    if (Freeze)
                    {
                        if (DrawChannelOrder != null)
                        {
                            graph.ResetMaxPeak();
                            freezeDataPlayNumber = new int[4];
                            foreach (int i in DrawChannelOrder)
                            {
                                drawEvent[i].Set();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Status of sampling
        /// </summary>
        public int Status
        {
            // Holds a bit mask tested against the SamplingChannel bit constants.
            get { return samplingChannel; }
            set
            {
                // Repeating Unsupport does nothing, so the graph isn't invalidated again.
                if (samplingChannel == (int)DeviceStatus.Unsupport && value == (int)DeviceStatus.Unsupport)
                {
                    return;
                }
                samplingChannel = value;
                if (samplingChannel == (int)DeviceStatus.Unsupport)
                {
                    graph.InvalidateGraph();
                    return;
                }
                // Any other value, even one equal to the current mask, rebuilds the channel lists
                // and zeroes all positions and counters.
                ResetData();
            }
        }

        /// <summary>
        /// Freeze sampling
        /// </summary>
        public Boolean Freeze
        {
            get { lock (theLock) { return freeze; } }
            set
            {
                lock (theLock)
                {
                    freeze = value;
                    // ResetFreezeStatus runs even when the value does not change, so setting
                    // Freeze to true again discards the frozen points and starts a new capture.
                    ResetFreezeStatus();
                }
            }
        }
        #endregion

        #region Private Methods
        private void ResetData()
        {
            lock (theLock)
            {
                // Reset value.
                for (int i = 0; i < 4; i++)
                {
                    this.dataPlayNumber[i] = this.dataNumber[i] = 0;
                    dataCounter[i] = 0;
                    dataPlayCounter[i] = 0;
                }
                StartPoint = 0;
                // Draw graph order
                int[] bitIndex = new int[] {SamplingChannel1PDBit, SamplingChannel2PDBit, 
                    SamplingChannel1SwitchBit, SamplingChannel2SwitchBit};
                ArrayList list = new ArrayList();
                // Index i is drawn when bitIndex[i] is set in Status: 0 is channel 1 PD, 1 channel
                // 2 PD, 2 channel 1 switch, 3 channel 2 switch. Status 5 (bits 1 and 4) gives
                // DrawChannelOrder {0, 2}.
                for (int i = 0; i < 4; i++)
                {
                    if (CheckChannelSupported(bitIndex[i]))
                    {
                        list.Add(i);
                    }
                }
                DrawChannelOrder = (int[])list.ToArray(typeof(int));
                DrawChannelNumber = 0;

                // Update graph channel
                ArrayList updateList = new ArrayList();
                // For each channel the PD value is preferred over the switch value, so Status 5
                // gives only Channel1PD, and Status 15 gives Channel1PD and Channel2PD.
                if (CheckChannelSupported(SamplingChannel1PDBit))
                {
                    updateList.Add((int)PPGSampling.Channel1PD);
                }
                else if (CheckChannelSupported(SamplingChannel1SwitchBit))
                {
                    updateList.Add((int)PPGSampling.Channel1Switch);
                }
                if (CheckChannelSupported(SamplingChannel2PDBit))
                {
                    updateList.Add((int)PPGSampling.Channel2PD);
                }
                else if (CheckChannelSupported(SamplingChannel2SwitchBit))
                {
                    updateList.Add((int)PPGSampling.Channel2Switch);
                }
                UpdateChannel = (int[])updateList.ToArray(typeof(int));
                ResetFreezeStatus();
            }
        }

        /// <summary>
        /// Reset matching freeze status
        /// </summary>
        private void ResetFreezeStatus()
        {
            // Callers already hold theLock; this method takes no lock of its own.
            if (freeze)
            {

                // StartPoint becomes one more than the largest count over all four channels: with
                // a largest count of 1000 it is 1001, and because AddData increments the count
                // before comparing, the next point, counted as 1001, is the first one frozen.
                StartPoint = 0;
                for (int i = 0; i < 4; i++)
                {
                    if (dataCounter[i] > StartPoint)
                    {
                        StartPoint = dataCounter[i];
                    }
                }
                StartPoint++;
                graph.ResetGraph();
                freezeDataNumber = new int[4];
                freezeDataPlayNumber = new int[4];
            }
            else
            {
                graph.ResetGraph();
                StartPoint = 0;
            }
            // Play positions jump to the current write positions so drawing resumes from new
            // points rather than the backlog, and pending signals are cleared so a thread doesn't
            // wake for state that was just reset.
            if (DrawChannelOrder != null)
            {
                foreach (int index in DrawChannelOrder)
                {
                    dataPlayNumber[index] = dataNumber[index];
                    dataPlayCounter[index] = dataCounter[index];
                    drawEvent[index].Reset();
                }
            }
        }

        private Boolean CheckChannelSupported(int channel)
        {
            // True only when every bit of the mask is set; with Status 5, masks 1 and 4 pass and 2
            // fails.
            return ((Status & channel) == channel);
        }

        private void UpdateGraph(object state)
        {
            int index = (int)state;
            int sleepMs = 100;
            while (!StopAll)
            {
                // The timeout lets the loop recheck StopAll at least every 500 ms even when no
                // data arrives.
                if (!drawEvent[index].WaitOne(500))
                {
                    continue;
                }
                lock (theLock)
                {
                    if (Freeze)
                    {
                        DoUpdateGraphFreeze();
                    }
                    else
                    {
                        DoUpdateGraphRuntime();
                    }
                }
                // Sleeping outside the lock lets AddData keep buffering; points arriving meanwhile
                // are counted, their signals are dropped by Reset, and they are drawn on the next
                // wake.
                Thread.Sleep(sleepMs);
                drawEvent[index].Reset();
            }
            lock (theLock)
            {
                updateGraphThread[index] = null;
            }
        }

        private void DoUpdateGraphFreeze()
        {
            // The graph is invalidated every tenth of the points covering 100 ms: with PointTime 2
            // there are 50 points per 100 ms, so it refreshes every 5 points.
            int refreshPointLimit = (int)(100 / PointTime) / 10;
            foreach (int index in DrawChannelOrder)
            {
                // freezeDataPlayNumber persists between passes, so each wake only draws frozen
                // points added since the previous one.
                for (int i = freezeDataPlayNumber[index]; i < freezeDataNumber[index]; i++)
                {
                    graph.Sampling((PPGSampling)index, freezeData[index, freezeDataPlayNumber[index]++], false, Freeze);
                    if (freezeDataPlayNumber[index] % refreshPointLimit == 0)
                    {
                        graph.InvalidateGraph();
                    }
                }
            }

            graph.InvalidateGraph();
        }

        private void DoUpdateGraphRuntime()
        {
            int min = 0;
            if (DrawChannelOrder.Length == 1)
            {
                // With one channel, min is that channel's unplayed backlog.
                min = (int)(dataCounter[DrawChannelOrder[0]] - dataPlayCounter[DrawChannelOrder[0]]);
            }
            else
            {
                ulong minCounter = ulong.MaxValue;
                ulong minPlayCounter = ulong.MaxValue;
                foreach (int index in DrawChannelOrder)
                {
                    if (dataCounter[index] < minCounter)
                    {
                        minCounter = dataCounter[index];
                    }
                    if (dataPlayCounter[index] < minPlayCounter)
                    {
                        minPlayCounter = dataPlayCounter[index];
                    }
                }
                // With several channels, min is the smallest received count minus the smallest
                // played count, so all channels advance by the same number and stay aligned:
                // counts {1200, 1150} with play counts {1000, 1000} give 150 each.
                if (minCounter == minPlayCounter)
                {
                    return;
                }
                min = (int)(minCounter - minPlayCounter);
            }
            int maxPeak1 = 0;
            // Points per 100 ms of samples; PointTime 2 gives 50, and a refresh limit of 5.
            ulong numberPerTime = (ulong)(100 / PointTime);
            ulong refreshPointLimit = numberPerTime / 10;
            // Indexed by channel index, so only channels 0 and 1 report a peak.
            UpdateSamplingMaxPeakHandler[] updateMax = new UpdateSamplingMaxPeakHandler[]{
                UpdateMaxPeakChannel1, UpdateMaxPeakChannel2, null, null};
            foreach (int index in DrawChannelOrder)
            {

                graph.CurrentSamplingTime((PPGSampling)index);
                int newCounter = min;
                // After a PointTime change the play position can lag StartPoint; it jumps ahead in
                // the ring and the skipped points come off this pass's count. Play count 1000,
                // StartPoint 1100 and min 150 leave 50 to draw; a negative result draws none.
                if (StartPoint > dataPlayCounter[index])
                {
                    ulong diff = StartPoint - dataPlayCounter[index];
                    dataPlayNumber[index] = (dataPlayNumber[index] + (int)diff) % PointBufferSize;
                    dataPlayCounter[index] += diff;
                    newCounter = newCounter - (int)diff;
                }
                Boolean updateAfterTime = false;

                for (int j = 0; j < newCounter; j++)
                {
                    graph.Sampling((PPGSampling)index, data[index, dataPlayNumber[index]++], false, Freeze);
                    dataPlayNumber[index] = dataPlayNumber[index] % PointBufferSize;
                    dataPlayCounter[index]++;
                    if (dataPlayCounter[index] % refreshPointLimit == 0)
                    {
                        graph.InvalidateGraph();
                    }
                    if (dataPlayCounter[index] % numberPerTime == 0)
                    {
                        maxPeak1 = 0;
                        graph.CurrentSamplingTime((PPGSampling)index);
                        updateAfterTime = true;
                    }
                    graph.CurrentSamplingTime((PPGSampling)index);
                    if (updateAfterTime)
                    {
                        // At each 100 ms boundary, whole blocks are skipped while more than one
                        // block remains in this pass and the skip stays short of the received
                        // count. With 50 points per block and 300 to draw from a boundary, after
                        // the 50th point four blocks are skipped and the last 50 are drawn.
                        while (newCounter - j - 1 > (int)numberPerTime &&
                            dataPlayCounter[index] + numberPerTime < dataCounter[index])
                        {
                            dataPlayNumber[index] = (dataPlayNumber[index] + (int)numberPerTime) % PointBufferSize;
                            dataPlayCounter[index] += numberPerTime;
                            j += (int)numberPerTime;
                        }
                        updateAfterTime = false;
                    }
                }
                // After each channel's pass its peak is read from the graph and passed to its
                // handler.
                if (updateMax[index] != null)
                {
                    maxPeak1 = graph.MaxPeak((PPGSampling)index);
                    updateMax[index](maxPeak1);
                }
            }
        }

        #endregion

        #region Private Properties
        /// <summary>
        /// The first time of gather the data. It's the most late start time from all channel. 
        /// </summary>
        private ulong StartPoint { get; set; }

        /// <summary>
        /// True once the full-freeze invalidation has been issued.
        /// </summary>
        private Boolean RefreshAtFreeze { get; set; }

        /// <summary>
        /// Set by Free and not cleared in this class; every channel thread ends its loop when it
        /// sees it.
        /// </summary>
        private Boolean StopAll { get; set; }
        #endregion
    }
}
