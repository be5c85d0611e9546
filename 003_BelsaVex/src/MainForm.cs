using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        public static MainForm Instance { get; }
        public static void PageStopOutputting(IPageUserControl page) { }
        public event EventHandler ACPositionChanged;
        public event EventHandler<FPGASamplingEventArgs> FPGASamplingUpdated;
        public event EventHandler<PPGSettingAmbientLightEventArgs> PPGAmbientLightChanged;
        public event EventHandler<PPGSettingInvertedEventArgs> PPGSettingInvertedChanged;
        public event EventHandler<PPGSettingSyncPulseEventArgs> PPGSettingSyncPulseChanged;
        public event EventHandler<FileSystemEventArgs> SpO2TableFolderChanged;
        public event EventHandler<FileSystemEventArgs> SpO2TableFolderCreated;
        public event EventHandler<FileSystemEventArgs> SpO2TableFolderDeleted;
        public event EventHandler<RenamedEventArgs> SpO2TableFolderFileRenamed;
        public bool Connected { get; }
        public string FPGAMainVer { get; }
        public string FPGAVersion { get; }
        public string FWMajorVersion { get; }
        public string FWMinorVersion { get; }
        public string FWBuildVersion { get; }
        public string HWInfo { get; }
        public string HWVer { get; }
        public byte[] LicenseKey { get; }
        public void ECGPageEnableOutputByPlayRawData() { }
        public void ECGPageInvokeOutputting(bool output) { }
        public void ECGPageSetWaveform(ECG_WAVEFORM waveform) { }
        public void EnableBusyStatus(bool busy) { }
        public void FGPADisableSampling() { }
        public void FPGAEnableSampling() { }
        public void PWVPageEnableOutputByPlayRawData(bool enable) { }
        public void PWVPageEnableSignalOutputECG(bool enable) { }
        public void PWVPageEnableSignalOutputPPG(bool enable) { }
        public void PWVPageInvokeOutputting(bool output) { }
        public void PWVPageSetTimeDiffFoot(int time) { }
        public void PWVPageSetTimeDiffPeak(int time) { }
        public void ReconnectUSB() { }
        public void ResetUSB() { }
        public void SchedulePageLoadFile(string filePath) { }
        public void ShowMivoZaFormatForm() { }
        public void StopAllOutputting() { }
        public void WriteLicenseKey(byte[] key, int length, int offset) { }
    }
}
