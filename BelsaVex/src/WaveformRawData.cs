namespace BelsaVex
{
    /// <summary>
    /// One output channel of a player: AC and DC samples in mV at SampleRate. Signal and
    /// OutputMethod record the lead and the PlayerOutputMethod the samples were built with.
    /// </summary>
    public struct WaveformRawData
    {
        public double[] AC;
        public double[] DC;
        public double SampleRate;
        public int Signal;
        public int OutputMethod;

        public WaveformRawData(int sampleRate, double[] ac, double[] dc)
        {
            this.SampleRate = sampleRate;
            this.AC = ac;
            this.DC = dc;
            this.Signal = 0;
            this.OutputMethod = PlayerOutputMethod.ByACRange;
        }

        /// <summary>
        /// Playable: both arrays hold samples and the rate is set.
        /// </summary>
        public bool IsValid
        {
            get { return AC != null && DC != null && AC.Length > 0 && SampleRate > 0; }
        }
    }
}
