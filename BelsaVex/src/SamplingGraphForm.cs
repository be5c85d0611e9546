using System;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Pop-out of the SpO2 page's PD sampling graph: one SamplingExGraph per channel (channel 1
    /// on top), fed by a single SamplingHandler that routes each sampling index to its graph.
    /// </summary>
    public partial class SamplingGraphForm : Form
    {
        private SamplingHandler samplingHandler;
        private bool[] channelStatus = new bool[] { true, true };

        public SamplingGraphForm()
        {
            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);
            this.graphChannel1.Channel = PPGChannel.Channel1;
            this.graphChannel1.ChannelText = Utils.Channel1Text;
            this.graphChannel2.Channel = PPGChannel.Channel2;
            this.graphChannel2.ChannelText = Utils.Channel2Text;
            this.samplingHandler = new SamplingHandler(new GraphPair(this.graphChannel1, this.graphChannel2));
        }

        public bool Freeze
        {
            get { return samplingHandler.Freeze; }
            set { samplingHandler.Freeze = value; }
        }

        public double PointTime
        {
            get { return samplingHandler.PointTime; }
            set { samplingHandler.PointTime = value; }
        }

        /// <summary>
        /// The sampling status bits, as SamplingHandler.Status.
        /// </summary>
        public int Status
        {
            get { return samplingHandler.Status; }
            set { samplingHandler.Status = value; }
        }

        public void AddData(int index, int data, int number)
        {
            samplingHandler.AddData(index, data, number);
        }

        public void ResetGraph()
        {
            this.graphChannel1.ResetGraph();
            this.graphChannel2.ResetGraph();
        }

        /// <summary>
        /// Shows only the graph of the channel in use when just one is; otherwise both. Before the
        /// form is shown the choice is only kept: Mono places a graph's early handle only when the
        /// graph is visible at that time.
        /// </summary>
        public void SetChannelStatus(bool ch1, bool ch2)
        {
            this.channelStatus = new bool[] { ch1, ch2 };
            if (!this.Visible)
                return;
            this.splitGraph.Panel1Collapsed = this.splitGraph.Panel2Collapsed = false;
            this.splitGraph.Panel1Collapsed = !ch1 && ch2;
            this.splitGraph.Panel2Collapsed = ch1 && !ch2;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            SetChannelStatus(this.channelStatus[0], this.channelStatus[1]);
        }

        private void onFormClosed(object sender, FormClosedEventArgs e)
        {
            samplingHandler.Free();
        }

        /// <summary>
        /// Sends channel 1 indexes (PD and switch) to the first graph and channel 2 indexes to the
        /// second.
        /// </summary>
        private class GraphPair : ISamplingGraph
        {
            private SamplingExGraph[] graphs;

            public GraphPair(SamplingExGraph graph1, SamplingExGraph graph2)
            {
                graphs = new SamplingExGraph[] { graph1, graph2 };
            }

            private SamplingExGraph this[PPGSampling channel]
            {
                get
                {
                    return channel == PPGSampling.Channel1PD || channel == PPGSampling.Channel1Switch ? graphs[0] : graphs[1];
                }
            }

            public double PointTime
            {
                get { return graphs[0].PointTime; }
                set { graphs[0].PointTime = graphs[1].PointTime = value; }
            }

            public bool IsDrawing
            {
                get { return graphs[0].IsDrawing || graphs[1].IsDrawing; }
                set { graphs[0].IsDrawing = graphs[1].IsDrawing = value; }
            }

            public bool Sampling(PPGSampling channel, double value, bool redraw = true, bool ignoreOverRange = false)
            {
                return this[channel].Sampling(channel, value, redraw, ignoreOverRange);
            }

            public void ResetGraph()
            {
                graphs[0].ResetGraph();
                graphs[1].ResetGraph();
            }

            public void InvalidateGraph()
            {
                graphs[0].InvalidateGraph();
                graphs[1].InvalidateGraph();
            }

            public int MaxPeak(PPGSampling channel)
            {
                return this[channel].MaxPeak(channel);
            }

            public double CurrentSamplingTime(PPGSampling channel)
            {
                return this[channel].CurrentSamplingTime(channel);
            }

            public void ResetMaxPeak()
            {
                graphs[0].ResetMaxPeak();
                graphs[1].ResetMaxPeak();
            }
        }
    }
}
