namespace BelsaVex
{
    /// <summary>
    /// One row of an SpO2 table: the SpO2 value and the AC/DC pair of each channel. Channel 3 is 0
    /// for a two-channel row.
    /// </summary>
    public class RCurveItem
    {
        public RCurveItem(int spo2, double ch1AC, int ch1DC, double ch2AC, int ch2DC)
            : this(spo2, ch1AC, ch1DC, ch2AC, ch2DC, 0, 0)
        {
        }

        public RCurveItem(int spo2, double ch1AC, int ch1DC, double ch2AC, int ch2DC, double ch3AC, int ch3DC)
        {
            SPO2 = spo2;
            Channel1AC = ch1AC;
            Channel1DC = ch1DC;
            Channel2AC = ch2AC;
            Channel2DC = ch2DC;
            Channel3AC = ch3AC;
            Channel3DC = ch3DC;
        }

        public int SPO2 { get; private set; }
        public double Channel1AC { get; private set; }
        public int Channel1DC { get; private set; }
        public double Channel2AC { get; private set; }
        public int Channel2DC { get; private set; }
        public double Channel3AC { get; private set; }
        public int Channel3DC { get; private set; }
    }
}
