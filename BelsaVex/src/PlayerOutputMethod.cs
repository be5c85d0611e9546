namespace BelsaVex
{
    /// <summary>
    /// How a PPG player channel is built (PlayerOutputSetting.OutputMethod): samples scaled to an
    /// AC range over a fixed DC, samples mapped to DC levels by a DUT config table, or by a
    /// gain and offset formula.
    /// </summary>
    public static class PlayerOutputMethod
    {
        public const int ByACRange = 0;
        public const int ByDUTSetting = 1;
        public const int ByDynamic = 2;
    }
}
