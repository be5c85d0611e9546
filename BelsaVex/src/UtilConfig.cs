using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Device state that MainForm fills on connect, the shared options of the PPG pages and the
    /// default waveforms. Before a device is connected the PPG limits are the designer ranges
    /// (AC 0-60 mV, DC 0-3000 mV, PI 0-30 %).
    /// </summary>
    public static class UtilConfig
    {
        public static DEVICE_FEATURE DeviceFeature = new DEVICE_FEATURE
        {
            PPGMaxAC = 60, PPGMaxDC = 3000, PPGMaxPI = 30,
        };
        public static HW_INFORMATION MainHWInfo;
        public static HW_INFORMATION PPGHWInfo;
        public static MODEL_INFO MainModelInfo;
        public static MODEL_INFO PPGModelInfo;
        public static int PPGModel;
        public static bool PPGChannel1Supported;
        public static bool PPGChannel2Supported;
        public static bool PPGChannel3Supported;
        public static bool PPGChannel3Simulated;
        public static int TotalPPGChannelCount;

        /// <summary>
        /// LEDs fired in turn on a 3-channel module (LEDPulse bits); by default red, infrared and
        /// green, i.e. channels 1, 2 and 3.
        /// </summary>
        public static PPG_LED_PULSE_GROUP_SETTING PPGLedPulseSetting = new PPG_LED_PULSE_GROUP_SETTING
        {
            PulseLEDTable = new byte[] { (byte)LEDPulse.LEDPulseRed, (byte)LEDPulse.LEDPulseInfrared, (byte)LEDPulse.LEDPulseGreen, 0, 0, 0, 0, 0 },
        };
        public static ushort[] PPGLEDLevel = new ushort[3];
        public static ushort[] PPGTriggerLevel = new ushort[3];

        public static bool PPGSettingInverted;
        public static bool PPGSettingSyncPulse = true;
        public static bool PPGPromptActivate;
        public static bool PWVPromptActivate;
        public static bool ECGPacingRateSync = true;
        public static double SamplingPDScaleFactorChannel1 = 1.0;
        public static double SamplingPDScaleFactorChannel2 = 1.0;

        public static int ECGWaveformMinBPM = 30;
        public static int ECGWaveformMaxBPM = 300;

        /// <summary>
        /// Hz of each PPGNoiseFrequency value (WhiteNoise has none).
        /// </summary>
        public static double[] PPGNoiseFrequencyValues = { 0, 50, 60, 1000, 5000, 100, 120, 0, 0.5, 1, 2, 3, 5, 10, 25 };

        public static string FontName = "Segoe UI";
        public static float GraphSmoothLevel = 0.5f;
        public static Color ECGColor = Color.Blue;
        public static Color PPGColor = Color.DarkViolet;
        /// <summary>
        /// Curve colour of PPG channels 1 (red), 2 (infrared) and 3 (green).
        /// </summary>
        public static Color[] PPGGraphLineColor = { Color.Red, Color.DarkMagenta, Color.Green };

        /// <summary>
        /// Whether the channel's LED (1 red, 2 infrared, 3 green) fires anywhere in the pulse table.
        /// </summary>
        public static bool CheckOutputChannelByPPGPulseTable(PPGChannel channel)
        {
            LEDPulse[] led = { LEDPulse.LEDPulseNone, LEDPulse.LEDPulseRed, LEDPulse.LEDPulseInfrared, LEDPulse.LEDPulseGreen };
            foreach (byte b in PPGLedPulseSetting.PulseLEDTable)
            {
                if ((b & (int)led[(int)channel]) != 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the LED and trigger levels of each LED channel of the module from the device.
        /// </summary>
        public static void ReadPPGFactorySetting()
        {
            for (int i = 0; i < Math.Min(3, Math.Max(1, DeviceFeature.LEDType)); i++)
            {
                HRS300.ReadPPGLedCalibrationSetting((PPGChannel)(i + 1), out PPGLEDLevel[i]);
                HRS300.ReadPPGTriggerLevelCalibrationSetting((PPGChannel)(i + 1), out PPGTriggerLevel[i]);
            }
        }

        /// <summary>
        /// Serial number of a module as printed on it: product letters and six digits, "HR300017".
        /// </summary>
        public static string GetModelSerialNumber(MODEL_INFO info)
        {
            return string.Format("{0}{1:D6}", new string(info.ProductName), info.SerialNumber);
        }

        #region Default waveforms

        /// <summary>
        /// The ECG page's start values: ECG shape, 60 BPM, 1 mV, P 0.2, T 0.2 mV, PR 160, QRS 100,
        /// QT 350 ms, right arm, no noise, pacing or respiration.
        /// </summary>
        public static ECG_WAVEFORM GetECGWaveformDefault()
        {
            return new ECG_WAVEFORM
            {
                WaveformType = (int)ECGWaveformType.ECG,
                Frequency = 1.0,
                TimePeriod = 1000,
                Amplitude = 1.0,
                Electrode = (int)Electrode.RightArm,
                PRInterval = 160,
                QRSDuration = 100,
                QTInterval = 350,
                PWave = 0.2,
                TWave = 0.2,
                PulseWidth = 100,
                PacingAmplitude = 2.0,
                PacingDuration = 2.0,
                PacingRate = 60,
                RespirationAmplitude = 1000,
                RespirationFrequency = 10,
                RespirationBaseline = 1000,
                RespirationRatio = 1,
            };
        }

        /// <summary>
        /// The PPG pages' start pulse: 60 BPM, DC 625 mV, SP 12.5 mV (PI 2 %), DN 7, DP 8 mV at
        /// 150, 360 and 460 ms, synchronised pulse on, not inverted, respiration off.
        /// </summary>
        public static PPG_WAVEFORM GetPPGChannel1WaveformDefault()
        {
            return new PPG_WAVEFORM
            {
                WaveformType = (int)PPGWaveformType.PPG,
                Frequency = 1.0,
                VolDC = 625,
                VolSP = 12.5,
                VolDN = 7,
                VolDP = 8,
                TimeSP = 150,
                TimeDN = 360,
                TimeDP = 460,
                TimePeriod = 1000,
                SyncPulse = (int)SyncPulse.Sync,
                RespirationRate = 10,
                RespirationVariation = 1,
                RespirationInExhaleRatio = 1,
                Reserved = new char[12],
            };
        }

        public static PPG_WAVEFORM GetPPGChannel2WaveformDefault()
        {
            return GetPPGChannel1WaveformDefault();
        }

        public static PPG_WAVEFORM GetPPGChannel3WaveformDefault()
        {
            return GetPPGChannel1WaveformDefault();
        }

        public static PPG_WAVEFORM[] GetPPGWaveformDefault()
        {
            return new[] { GetPPGChannel1WaveformDefault(), GetPPGChannel2WaveformDefault(), GetPPGChannel3WaveformDefault() };
        }

        /// <summary>
        /// ECG sweep: 1 mV from 0.67 Hz (40 BPM) to 150 Hz over 10 s.
        /// </summary>
        public static FREQUENCY_SCAN GetFrequencyScanDefault()
        {
            return new FREQUENCY_SCAN { Amplitude = 1.0, FrequencyStart = 0.67, FrequencyFinish = 150, Duration = 10 };
        }

        public static SAMPLING_SETTING GetDefaultSamplingSetting()
        {
            return new SAMPLING_SETTING { PeakUpper = 50000, PeakLower = 10000, TestTime = 10, MinPassCount = 8 };
        }

        /// <summary>
        /// Copies of the waveforms that share no array with them.
        /// </summary>
        public static PPG_WAVEFORM[] ClonePPGWaveforms(PPG_WAVEFORM[] waveforms)
        {
            PPG_WAVEFORM[] copy = (PPG_WAVEFORM[])waveforms.Clone();
            for (int i = 0; i < copy.Length; i++)
            {
                if (copy[i].Reserved != null)
                    copy[i].Reserved = (char[])copy[i].Reserved.Clone();
            }
            return copy;
        }

        /// <summary>
        /// Copies the respiration settings of src into dst.
        /// </summary>
        public static void CopyRespiration(ref ECG_WAVEFORM src, ref ECG_WAVEFORM dst)
        {
            dst.RespirationMode = src.RespirationMode;
            dst.RespirationAmplitude = src.RespirationAmplitude;
            dst.RespirationFrequency = src.RespirationFrequency;
            dst.RespirationBaseline = src.RespirationBaseline;
            dst.RespirationRatio = src.RespirationRatio;
            dst.RespirationApneaDuration = src.RespirationApneaDuration;
            dst.RespirationApneaCycle = src.RespirationApneaCycle;
        }

        public static void CopyRespiration(ref PPG_WAVEFORM src, ref PPG_WAVEFORM dst)
        {
            dst.RespirationMode = src.RespirationMode;
            dst.RespirationRate = src.RespirationRate;
            dst.RespirationVariation = src.RespirationVariation;
            dst.RespirationInExhaleRatio = src.RespirationInExhaleRatio;
            dst.RespirationApneaDuration = src.RespirationApneaDuration;
            dst.RespirationApneaCycle = src.RespirationApneaCycle;
        }

        #endregion

        #region Limits

        /// <summary>
        /// Largest respiration variation in % that keeps the ECG within its amplitude range (ECG
        /// shape 5.71 mV, pulse shapes 5 mV, others 10 mV), at most 16: 5 mV ECG gives 14.
        /// </summary>
        public static double GetRespirationVariationMaximumValue(ECG_WAVEFORM waveform)
        {
            double max = waveform.WaveformType == (int)ECGWaveformType.ECG ? 40.0 / 7.0 : waveform.WaveformType >= 3 ? 5.0 : 10.0;
            double amplitude = Math.Abs(waveform.Amplitude);
            return (int)Math.Min(16, (max - amplitude) / amplitude * 100);
        }

        /// <summary>
        /// The same per PPG channel, from the headroom above SP + AC offset up to the device's AC
        /// maximum: 60 mV maximum and SP 12.5 give 16, SP 55 gives 9.
        /// </summary>
        public static double[] GetRespirationVariationMaximumValue(PPG_WAVEFORM[] waveforms)
        {
            double[] limits = new double[waveforms.Length];
            for (int i = 0; i < waveforms.Length; i++)
                limits[i] = (int)Math.Min(16, (PPGDeviceLimits.Limits.PPGMaxAC - waveforms[i].ACOffset - waveforms[i].VolSP) / waveforms[i].VolSP * 100);
            return limits;
        }

        #endregion
    }
}
