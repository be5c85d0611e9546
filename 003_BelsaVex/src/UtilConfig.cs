using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public static class UtilConfig
    {
        public static DEVICE_FEATURE DeviceFeature;
        public static HW_INFORMATION MainHWInfo;
        public static HW_INFORMATION PPGHWInfo;
        public static MODEL_INFO MainModelInfo;
        public static MODEL_INFO PPGModelInfo;
        public static PPG_LED_PULSE_GROUP_SETTING PPGLedPulseSetting;
        public static Color ECGColor;
        public static Color PPGColor;
        public static Color[] PPGGraphLineColor;
        public static string FontName;
        public static float GraphSmoothLevel;
        public static bool ECGPacingRateSync;
        public static int ECGWaveformMaxBPM;
        public static int ECGWaveformMinBPM;
        public static bool PPGChannel1Supported;
        public static bool PPGChannel2Supported;
        public static bool PPGChannel3Supported;
        public static bool PPGChannel3Simulated;
        public static ushort[] PPGLEDLevel;
        public static ushort[] PPGTriggerLevel;
        public static int PPGModel;
        public static double[] PPGNoiseFrequencyValues;
        public static bool PPGPromptActivate;
        public static bool PWVPromptActivate;
        public static bool PPGSettingInverted;
        public static bool PPGSettingSyncPulse;
        public static double SamplingPDScaleFactorChannel1;
        public static double SamplingPDScaleFactorChannel2;
        public static int TotalPPGChannelCount;
        public static bool CheckOutputChannelByPPGPulseTable(PPGChannel channel) { throw new NotImplementedException(); }
        public static PPG_WAVEFORM[] ClonePPGWaveforms(PPG_WAVEFORM[] waveforms) { throw new NotImplementedException(); }
        public static void CopyRespiration(ref ECG_WAVEFORM dst, ref ECG_WAVEFORM src) { }
        public static void CopyRespiration(ref PPG_WAVEFORM dst, ref PPG_WAVEFORM src) { }
        public static SAMPLING_SETTING GetDefaultSamplingSetting() { throw new NotImplementedException(); }
        public static ECG_WAVEFORM GetECGWaveformDefault() { throw new NotImplementedException(); }
        public static FREQUENCY_SCAN GetFrequencyScanDefault() { throw new NotImplementedException(); }
        public static string GetModelSerialNumber(MODEL_INFO info) { throw new NotImplementedException(); }
        public static PPG_WAVEFORM GetPPGChannel1WaveformDefault() { throw new NotImplementedException(); }
        public static PPG_WAVEFORM GetPPGChannel2WaveformDefault() { throw new NotImplementedException(); }
        public static PPG_WAVEFORM GetPPGChannel3WaveformDefault() { throw new NotImplementedException(); }
        public static PPG_WAVEFORM[] GetPPGWaveformDefault() { throw new NotImplementedException(); }
        public static double GetRespirationVariationMaximumValue(ECG_WAVEFORM waveform) { throw new NotImplementedException(); }
        public static double[] GetRespirationVariationMaximumValue(PPG_WAVEFORM[] waveforms) { throw new NotImplementedException(); }
        public static void ReadPPGFactorySetting() { }
    }
}
