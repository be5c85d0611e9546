using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public static class HRS300
    {
        // Connection and device information, used by MainForm (no other caller).
        public static bool Init(ConnectedCallback cb) { throw new NotImplementedException(); }
        public static void Free() { }
        public static HRSStatus ReadHWInformation(ref HW_INFORMATION mainInfo, ref HW_INFORMATION ppgInfo) { throw new NotImplementedException(); }
        public static HRSStatus ReadDeviceFeature(ref DEVICE_FEATURE feature) { throw new NotImplementedException(); }
        public static HRSStatus ReadModelInfo(ref MODEL_INFO mainModel, ref MODEL_INFO ppgModel) { throw new NotImplementedException(); }
        public static string ReadHardwareID() { throw new NotImplementedException(); }
        public static HRSStatus ReadLicenseKey(byte[] key, int length, int offset) { throw new NotImplementedException(); }
        public static HRSStatus WriteLicenseKey(byte[] key, int length, int offset) { throw new NotImplementedException(); }
        public static bool FPGAEnableSampling(FPGASamplingCallback cb) { throw new NotImplementedException(); }
        public static void FPGADisableSampling() { }
        public static void AutoTestAddItem(int duration, IntPtr ecg, IntPtr ppg1, IntPtr ppg2, IntPtr ppg3) { }
        public static void AutoTestAddItemECGAndPPGEx(int duration, int timeDiff, IntPtr ecg, IntPtr ppg1, IntPtr ppg2, IntPtr ppg3) { }
        public static void AutoTestAddItemPlayRaw(int duration, string filePath) { }
        public static void AutoTestClear() { }
        public static void AutoTestSetSetting(ref AUTO_TEST_SETTING setting) { }
        public static void AutoTestStartOutput(OutputSignalCallback cb1, OutputSignalCallback cb2, OutputSignalCallback cb3, OutputSignalCallback cb4) { }
        public static void ConfigureTransmissionRate(int rate) { }
        public static double ConvertAutoDCToFixedDC(PPGChannel channel, int volDC, int measuredDC) { throw new NotImplementedException(); }
        public static void DeviceEnableImpedance(ECGImpedanceEnable enable) { }
        public static void DeviceEnablePacing(ECGPacingEnable enable) { }
        public static void DeviceEnableRespiration(RespirationMode mode) { }
        public static void DeviceSetDCOffset(int offset) { }
        public static void DeviceSetElectrode(Electrode electrode) { }
        public static void DisableSampling() { }
        public static void EnableAutoTriggerLevel(bool enable) { }
        public static void EnableDynamicLEDStrength(bool enable) { }
        public static void EnableRLD(bool enable) { }
        public static void EnableSampling(PPGSampling channel, SamplingCallback cb) { }
        public static bool GetAutoTriggerLevelStatus(out AUTO_TRIGGER_STATUS status) { throw new NotImplementedException(); }
        public static bool StartSampling(SamplingErrorCallback cb) { throw new NotImplementedException(); }
        public static bool ReadRLD(ref double n1, ref double n2) { throw new NotImplementedException(); }
        public static void StopOutputWaveform() { }
        public static int[] GetECGWaveform(ECG_WAVEFORM waveform) { throw new NotImplementedException(); }
        public static int[] GetECGWaveformEx(ECG_WAVEFORM waveform, out double scale) { throw new NotImplementedException(); }
        public static int[] GetECGWaveformEx2(ECG_WAVEFORM waveform, int n) { throw new NotImplementedException(); }
        public static int[] GetPPGWaveform(PPG_WAVEFORM waveform) { throw new NotImplementedException(); }
        public static int[] GetPPGWaveformEx2(PPG_WAVEFORM waveform, int n) { throw new NotImplementedException(); }
        public static bool OutputECG(ref ECG_WAVEFORM waveform, OutputSignalCallback cb) { throw new NotImplementedException(); }
        public static bool OutputECGAndPPG(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg, OutputSignalCallback cbECG, OutputSignalCallback cbPPG) { throw new NotImplementedException(); }
        public static bool OutputECGAndPPGEx(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, OutputSignalCallback cbECG, OutputSignalCallback cb1, OutputSignalCallback cb2) { throw new NotImplementedException(); }
        public static bool OutputECGAndPPG3(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3, OutputSignalCallback cbECG, OutputSignalCallback cb1, OutputSignalCallback cb2, OutputSignalCallback cb3) { throw new NotImplementedException(); }
        public static bool OutputFrequencyScan(ref FREQUENCY_SCAN scan, OutputSignalCallback cb) { throw new NotImplementedException(); }
        public static bool OutputPPG(PPGChannel channel, ref PPG_WAVEFORM waveform, OutputSignalCallback cb) { throw new NotImplementedException(); }
        public static bool OutputPPGEx(ref PPG_WAVEFORM w1, ref PPG_WAVEFORM w2, OutputSignalCallback cb1 = null, OutputSignalCallback cb2 = null) { throw new NotImplementedException(); }
        public static bool OutputPPG3(ref PPG_WAVEFORM w1, ref PPG_WAVEFORM w2, ref PPG_WAVEFORM w3, OutputSignalCallback cb1, OutputSignalCallback cb2, OutputSignalCallback cb3) { throw new NotImplementedException(); }
        public static bool PlayECG(ref ECG_WAVEFORM waveform, OutputSignalCallback cb) { throw new NotImplementedException(); }
        public static bool PlayECGAndPPG(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg, OutputSignalCallback cbECG, OutputSignalCallback cbPPG) { throw new NotImplementedException(); }
        public static bool PlayECGAndPPGEx(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, OutputSignalCallback cbECG, OutputSignalCallback cb1, OutputSignalCallback cb2) { throw new NotImplementedException(); }
        public static bool PlayECGAndPPG3(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3, OutputSignalCallback cbECG, OutputSignalCallback cb1, OutputSignalCallback cb2, OutputSignalCallback cb3) { throw new NotImplementedException(); }
        public static bool PlayPPG(PPGChannel channel, ref PPG_WAVEFORM waveform, OutputSignalCallback cb) { throw new NotImplementedException(); }
        public static bool PlayPPGEx(ref PPG_WAVEFORM w1, ref PPG_WAVEFORM w2, OutputSignalCallback cb1 = null, OutputSignalCallback cb2 = null) { throw new NotImplementedException(); }
        public static bool PlayPPG3(ref PPG_WAVEFORM w1, ref PPG_WAVEFORM w2, ref PPG_WAVEFORM w3, OutputSignalCallback cb1 = null, OutputSignalCallback cb2 = null, OutputSignalCallback cb3 = null) { throw new NotImplementedException(); }
        public static int ReadStandaloneModeType(int mode) { throw new NotImplementedException(); }
        public static HRSStatus ReadECGModeFromStandaloneMode(int mode, ref ECG_WAVEFORM ecg) { throw new NotImplementedException(); }
        public static HRSStatus ReadPPGModeFromStandaloneMode(int mode, ref PPG_WAVEFORM ppg) { throw new NotImplementedException(); }
        public static HRSStatus ReadPPGModeExFromStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2) { throw new NotImplementedException(); }
        public static HRSStatus ReadPPGModePPG3FromStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3) { throw new NotImplementedException(); }
        public static HRSStatus ReadPWVModeFromStandaloneMode(int mode, ref int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg) { throw new NotImplementedException(); }
        public static HRSStatus ReadPWVModeExFromStandaloneMode(int mode, ref int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2) { throw new NotImplementedException(); }
        public static HRSStatus ReadPWVModePPG3FromStandaloneMode(int mode, ref int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3) { throw new NotImplementedException(); }
        public static HRSStatus ReadSPO2ModeFromStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2) { throw new NotImplementedException(); }
        public static HRSStatus ReadSPO2ModePPG3FromStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3) { throw new NotImplementedException(); }
        public static HRSStatus WriteECGModeToStandaloneMode(int mode, ref ECG_WAVEFORM ecg) { throw new NotImplementedException(); }
        public static HRSStatus WritePWVModeToStandaloneMode(int mode, int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg) { throw new NotImplementedException(); }
        public static HRSStatus WritePWVModeExToStandaloneMode(int mode, int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2) { throw new NotImplementedException(); }
        public static HRSStatus WritePWVModePPG3ToStandaloneMode(int mode, int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3) { throw new NotImplementedException(); }
        public static HRSStatus WriteSPO2ModeToStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2) { throw new NotImplementedException(); }
        public static HRSStatus WriteSPO2ModePPG3ToStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3) { throw new NotImplementedException(); }
        public static decimal GetPPGDacLevel() { throw new NotImplementedException(); }
        public static void SetPPGDacLevel(int level) { }
        public static void ReadLEDPulseGroupSetting(out PPG_LED_PULSE_GROUP_SETTING setting) { throw new NotImplementedException(); }
        public static void WriteLEDPulseGroupSetting(ref PPG_LED_PULSE_GROUP_SETTING setting) { }
        public static void ReadPPGCalibrationSetting(int index, out short value) { throw new NotImplementedException(); }
        public static void WritePPGCalibrationSetting(int index, short value) { }
        public static void ReadPPGLedCalibrationSetting(PPGChannel channel, out ushort value) { throw new NotImplementedException(); }
        public static void WritePPGLedCalibrationSetting(PPGChannel channel, ushort value) { }
        public static void ReadPPGTriggerLevelCalibrationSetting(PPGChannel channel, out ushort value) { throw new NotImplementedException(); }
        public static void WritePPGTriggerLevelCalibrationSetting(PPGChannel channel, ushort value) { }
        public static int UpdateFwLoadBinFile(string filePath, ref int major, ref int minor, ref int build) { throw new NotImplementedException(); }
        public static int UpdateFwBurnBinFile(IntPtr progressCallback) { throw new NotImplementedException(); }
    }
}
