namespace BelsaVex
{
    /// <summary>
    /// Device parameters; the array fields are null unless they are set.
    /// </summary>
    public struct DeviceConfig
    {
        public string name;
        /// <summary>
        /// Amplifying factor for the PD channel 1.
        /// </summary>
        public double[] pdCh1;
        /// <summary>
        /// Amplifying factor for the PD channel 2.
        /// </summary>
        public double[] pdCh2;
        /// <summary>
        /// Amplifying factor for the PD channel 3.
        /// </summary>
        public double[] pdCh3;
        /// <summary>
        /// Amplifying factor for the DC channel.
        /// </summary>
        public int[] dc;
        /// <summary>
        /// The sampling rate, unit: hz
        /// </summary>
        public double sampleRate;

        /// <summary>
        /// Returns null for any channel other than 1 to 3.
        /// </summary>
        public double[] GetPDByChannel(PPGChannel channel)
        {
            switch (channel)
            {
                case PPGChannel.Channel1:
                    return pdCh1;
                case PPGChannel.Channel2:
                    return pdCh2;
                case PPGChannel.Channel3:
                    return pdCh3;
                default:
                    return null;
            }
        }
    }
}
