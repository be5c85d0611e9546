using System.Linq;

namespace BelsaVex
{
    /// <summary>
    /// PWTT page player: RawData[0] is ECG and RawData[1..3] are PPG channels 1 to 3. Only channels
    /// set in Enabled are played.
    /// </summary>
    public class WaveformPlayerECGAndPPGHandler : WaveformPlayerHandler
    {
        public OutputSignalCallback ECGOutputSignal;
        public OutputSignalCallback PPGChannel1OutputSignal;
        public OutputSignalCallback PPGChannel2OutputSignal;
        public OutputSignalCallback PPGChannel3OutputSignal;

        private SignalGraph2 graph;

        public WaveformPlayerECGAndPPGHandler(ref SignalGraph2 graph) : base(4, graph)
        {
            this.graph = graph;
            Enabled = new bool[] { true, true, true, true };
        }

        public bool[] Enabled { get; private set; }

        protected override OutputSignalCallback ChannelOutput(int channel)
        {
            if (!Enabled[channel])
                return null;
            return new OutputSignalCallback[] { ECGOutputSignal, PPGChannel1OutputSignal, PPGChannel2OutputSignal, PPGChannel3OutputSignal }[channel];
        }

        protected override bool IsPPGChannel(int channel) { return channel != 0; }

        /// <summary>
        /// The page draws the PPG as AC + DC, so the PPG axis takes the range of the played PPG.
        /// </summary>
        protected override void ResetGraph()
        {
            graph.ResetGraph();
            double[] ppg = Enumerable.Range(1, 3).Where(Plays)
                .SelectMany(i => RawData[i].AC.Zip(RawData[i].DC, (ac, dc) => ac + dc)).ToArray();
            if (ppg.Length > 0)
                graph.SetY2Scale(ppg.Max(), ppg.Min());
        }
    }
}
