/*
 * Declares the data blocks exchanged with native code: ECG and PPG waveform settings, LED and
 * trigger configuration, frequency scans, sampling limits, hardware versions and model identity.
 * No struct sets StructLayout, so each is laid out sequentially, and char fields marshal as one
 * byte each under the default ANSI character set. Fields marked ByValArray are fixed inline
 * arrays, and their managed arrays must hold exactly SizeConst elements when the struct is
 * marshaled.
 */
using System.Runtime.InteropServices;

namespace BelsaVex
{
    public struct AUTO_TEST_SETTING
    {
        public int SyncPulse;
        public int Inverted;
    }

    /// <summary>
    /// Marshaled size is 10 bytes: four single bytes, two TriggerLevel bytes, then two ushorts
    /// starting at offset 6, already 2-byte aligned.
    /// </summary>
    public struct AUTO_TRIGGER_STATUS
    {
        public byte Mode;
        public byte AutoStatus;
        public byte TriggerStatus;
        public byte Reserved;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] TriggerLevel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public ushort[] SignalStrength;
    }

    public struct FREQUENCY_SCAN
    {
        public double Amplitude;
        public double FrequencyStart;
        public double FrequencyFinish;
        public int Duration;
    }

    /// <summary>
    /// Adds DC and SyncPulse to the FREQUENCY_SCAN fields, but in a different order, so the two
    /// layouts cannot be reinterpreted as each other.
    /// </summary>
    public struct FREQUENCY_SCAN2
    {
        public double Amplitude;
        public double DC;
        public int SyncPulse;
        public double FrequencyStart;
        public double FrequencyFinish;
        public int Duration;
    }

    public struct HW_INFORMATION
    {
        public int FWMajorVersion;
        public int FWMinorVersion;
        public int FWBuildVersion;
        public int HWVersion;
        public int PCBVersion;
        public int FPGAMajorVersion;
        public int FPGAMinorVersion;
    }

    /// <summary>
    /// Marshaled size is 16 bytes: 2 for DCLevel, one each for LEDLevel and Enabled, and 12 for
    /// Reserved.
    /// </summary>
    public struct LED_SETTING
    {
        public ushort DCLevel;
        public byte LEDLevel;
        public byte Enabled;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)] public byte[] Reserved;
    }

    /// <summary>
    /// AC and DC carry no MarshalAs size, so their lengths are not fixed, unlike the inline arrays
    /// elsewhere in this file.
    /// </summary>
    public struct PLAYER_WAVEFORM_SETTING
    {
        public double SampleRate;
        public double[] AC;
        public double[] DC;
    }

    public struct PPG_DYNAMIC_LED_STRENGTH_ADJUSTMENT
    {
        public int Enabled;
        public int PulseWidth;
        public int TransmissionRate;
    }

    /// <summary>
    /// PulseLEDTable fills 8 bytes and PulseGroupInterval follows at offset 8, giving 10 bytes in
    /// all.
    /// </summary>
    public struct PPG_LED_PULSE_GROUP_SETTING
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] PulseLEDTable;
        public ushort PulseGroupInterval;
    }

    /// <summary>
    /// Two LED_SETTING blocks back to back, 32 bytes marshaled.
    /// </summary>
    public struct PPG_LED_SETTING
    {
        public LED_SETTING PPGChannel1;
        public LED_SETTING PPGChannel2;
    }

    /// <summary>
    /// Voltage and noise-amplitude fields are doubles and the rest are ints; with default alignment
    /// each double sits on an 8-byte boundary, so 4 padding bytes follow WaveformType and Frequency
    /// starts at offset 8.
    /// </summary>
    public struct PPG_WAVEFORM
    {
        public int WaveformType;
        public double Frequency;
        public double VolDC;
        public double VolSP;
        public double VolDN;
        public double VolDP;
        public double ACOffset;
        public int TimeSP;
        public int TimeDN;
        public int TimeDP;
        public int TimePeriod;
        public int SyncPulse;
        public int Inverted;
        public double NoiseAmplitude;
        public int NoiseFrequency;
        public int RespirationMode;
        public int RespirationRate;
        public int RespirationVariation;
        public int RespirationInExhaleRatio;
        public int RespirationApneaDuration;
        public int RespirationApneaCycle;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)] public char[] Reserved;
    }

    public struct SAMPLING_SETTING
    {
        public int PeakUpper;
        public int PeakLower;
        public int TestTime;
        public int MinPassCount;
    }

    public struct ECG_WAVEFORM
    {
        public int WaveformType;
        public double Frequency;
        public int TimePeriod;
        public double Amplitude;
        public int DCOffset;
        public int DCOffsetVariable;
        public int Electrode;
        public int Impedance;
        public double NoiseAmplitude;
        public int NoiseFrequency;
        public int PRInterval;
        public int QRSDuration;
        public int QTInterval;
        public int TDuration;
        public double PWave;
        public double TWave;
        public double STSegment;
        public int PulseWidth;
        public int PacingEnabled;
        public double PacingAmplitude;
        public double PacingDuration;
        public int PacingRate;
        public int RespirationMode;
        public int RespirationAmplitude;
        public int RespirationFrequency;
        public int RespirationBaseline;
        public int RespirationRatio;
        public int RespirationApneaDuration;
        public int RespirationApneaCycle;
    }

    /// <summary>
    /// ProductName holds exactly two letters ("HR" for the HRS300). LEDType1 and LEDType2 take
    /// LEDType values, 3 (None) meaning that LED is absent.
    /// </summary>
    public struct MODEL_INFO
    {
        /// <summary>
        /// ProductName marshals as 2 bytes, so 2 padding bytes come before SerialNumber at offset
        /// 4.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public char[] ProductName;
        public int SerialNumber;
        public int LEDType1;
        public int LEDType2;
    }
}
