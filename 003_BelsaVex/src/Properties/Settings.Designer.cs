using System;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex.Properties
{
    public class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance;
        public static Settings Default { get; }
        public decimal AutoPWTTInterval { get; set; }
        public int AutoPWTTOpiton { get; set; }
        public decimal AutoPWTTRangeFrom { get; set; }
        public decimal AutoPWTTRangeTo { get; set; }
        public decimal AutoPWTTStep { get; set; }
        public string ECGPagePlayerFilePath { get; set; }
        public bool ECGPagePlayerLoop { get; set; }
        public StringCollection HeartRateAmplitude { get; set; }
        public StringCollection HeartRateBPM { get; set; }
        public StringCollection HeartRateDuration { get; set; }
        public bool PPGAdvPageRespirationSync { get; set; }
        public int PPGFrequencyScanSelected { get; set; }
        public bool PWVPagePlayerLoop { get; set; }
        public string PWVPagePlayerPPGCh1FilePath { get; set; }
        public string PWVPagePlayerPPGCh2FilePath { get; set; }
        public string PWVPagePlayerPPGCh3FilePath { get; set; }
        public bool PWVPageSignalOutputECG { get; set; }
        public bool PWVPageSignalOutputPPG { get; set; }
        public string PlayerOutputSetting { get; set; }
        public bool SPO2PageSamplingChannel1 { get; set; }
        public bool SPO2PageSamplingChannel2 { get; set; }
        public bool SPO2PageSwitchSamplingChannel1 { get; set; }
        public bool SPO2PageSwitchSamplingChannel2 { get; set; }
        public int WaveformRawSampleRate { get; set; }
    }
}
