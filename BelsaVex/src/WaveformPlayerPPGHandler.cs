namespace BelsaVex
{
    /// <summary>
    /// PPG player for PPGDatabasePlayerForm: RawData[0..2] are PPG channels 1 to 3. No page
    /// creates it yet, so it has no graph and no page callbacks; every valid channel is played.
    /// </summary>
    public class WaveformPlayerPPGHandler : WaveformPlayerHandler
    {
        public WaveformPlayerPPGHandler() : base(3, null)
        {
        }

        protected override OutputSignalCallback ChannelOutput(int channel) { return delegate { }; }
    }
}
