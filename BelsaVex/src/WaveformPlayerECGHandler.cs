namespace BelsaVex
{
    /// <summary>
    /// ECG page player: RawData[0] is the ECG channel, drawn by the page through OutputSignal.
    /// </summary>
    public class WaveformPlayerECGHandler : WaveformPlayerHandler
    {
        public OutputSignalCallback OutputSignal;

        private ECGSignalGraph graph;

        public WaveformPlayerECGHandler(ref ECGSignalGraph graph) : base(1, graph)
        {
            this.graph = graph;
        }

        protected override OutputSignalCallback ChannelOutput(int channel) { return OutputSignal; }

        protected override bool IsPPGChannel(int channel) { return false; }

        protected override void ResetGraph() { graph.ResetGraph(); }
    }
}
