using System;

namespace BelsaVex
{
    public class FPGASamplingEventArgs : System.EventArgs
    {
        public FPGA_PD_REPORT Report { get; }
    }
    public class PPGSettingInvertedEventArgs : System.EventArgs
    {
        public bool Inverted { get; }
    }
    public class PPGSettingSyncPulseEventArgs : System.EventArgs
    {
        public bool SyncPulse { get; }
    }
    public class PPGSettingAmbientLightEventArgs : System.EventArgs
    {
        public int Mode { get; }
    }
}
