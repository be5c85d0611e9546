/*
 * Event payloads that MainForm raises to the pages: an FPGA sample report and the PPG menu
 * settings.
 */
using System;

namespace BelsaVex
{
    public class FPGASamplingEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the FPGA_PD_REPORT that onFPGASampling passes on, which it receives by ref from
        /// the device callback.
        /// </summary>
        public FPGASamplingEventArgs(FPGA_PD_REPORT report) { Report = report; }
        public FPGA_PD_REPORT Report { get; }
    }

    public class PPGSettingInvertedEventArgs : EventArgs
    {
        public PPGSettingInvertedEventArgs(bool inverted) { Inverted = inverted; }
        public bool Inverted { get; }
    }

    public class PPGSettingSyncPulseEventArgs : EventArgs
    {
        public PPGSettingSyncPulseEventArgs(bool syncPulse) { SyncPulse = syncPulse; }
        public bool SyncPulse { get; }
    }

    /// <summary>
    /// Mode is a PPGAmbientLightMode value.
    /// </summary>
    public class PPGSettingAmbientLightEventArgs : EventArgs
    {
        /// <summary>
        /// onAmbientLightClick fills this from the menu item's Tag, so it matches a listed mode
        /// other than PPGAmbientLightMax.
        /// </summary>
        public PPGSettingAmbientLightEventArgs(int mode) { Mode = mode; }
        public int Mode { get; }
    }
}
