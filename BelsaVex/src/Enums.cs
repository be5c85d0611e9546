/*
 * Defines the integer codes for modes, waveform and noise choices, LED and respiration options,
 * sampling channels, status results and firmware update steps. Several enums use single-bit values
 * so members combine as flags. Three two-state enums use 255 for their second value. Five end with
 * a Max or ModeMax member one past the last real value, usable to bound loops or size arrays.
 */
namespace BelsaVex
{
    /// <summary>
    /// Each value is a single bit, so a feature set is their OR: YY0885 | WaveformRawData is 9.
    /// Unknown, 3840, is 0xF00 and shares no bit with the other members.
    /// </summary>
    public enum AssistantFeature
    {
        None = 0,
        YY0885 = 1,
        IEC2_47 = 2,
        MivoZaDatabase = 4,
        WaveformRawData = 8,
        YY9706_247 = 16,
        Unknown = 3840,
    }

    public enum AssistantStandard
    {
        IEC2_47_2012 = 0,
        YY0885_2013 = 1,
        YY9706_2_47_2021 = 2,
        Max = 3,
    }

    /// <summary>
    /// Normal is 0, the empty flag set, and the rest are single bits, so AF | VPC is 5; testing for
    /// Normal needs a compare to 0, since HasFlag with a 0 argument is true for every value.
    /// </summary>
    public enum Disease
    {
        Normal = 0,
        AF = 1,
        APC = 2,
        VPC = 4,
        FirstAVBlock = 8,
    }

    public enum ECGImpedanceEnable
    {
        Off = 0,
        On = 255,
    }

    public enum ECGNoiseFrequency
    {
        Off = 0,
        _50Hz = 1,
        _60Hz = 2,
        _100Hz = 3,
        _120Hz = 4,
    }

    public enum ECGPacingEnable
    {
        Off = 0,
        On = 255,
    }

    public enum ECGWaveformType
    {
        Sine = 0,
        Triangle = 1,
        Square = 2,
        RectanglePulse = 3,
        TrianglePulse = 4,
        Exponential = 5,
        ECG = 6,
    }

    public enum Electrode
    {
        RightArm = 0,
        LeftArm = 255,
    }

    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2,
    }

    public enum HRSStatus
    {
        OK = 0,
        DeviceNotConnected = 1,
        DeviceError = 2,
        InvalidParameter = 3,
        InvalidModeType = 4,
    }

    public enum LEDMode
    {
        Off = 0,
        On = 1,
    }

    public enum LEDPulse
    {
        LEDPulseNone = 0,
        LEDPulseGreen = 1,
        LEDPulseRed = 2,
        LEDPulseInfrared = 4,
    }

    public enum LEDType
    {
        Green = 0,
        Red = 1,
        IR = 2,
        None = 3,
    }

    public enum Mode
    {
        ModeA = 1,
        ModeB = 2,
        ModeC = 3,
        ModeMax = 4,
    }

    /// <summary>
    /// Values start at 1 with Max = 10, so an array indexed directly by ModeType needs 10 slots,
    /// with index 0 unused.
    /// </summary>
    public enum ModeType
    {
        ECG = 1,
        PWV = 2,
        SPO2 = 3,
        PPG1 = 4,
        PPG2 = 5,
        PWV2 = 6,
        PWV3 = 7,
        SPO23 = 8,
        PPG3 = 9,
        Max = 10,
    }

    public enum PPGAmbientLightMode
    {
        PPGAmbientLightOff = 0,
        PPGAmbientLight50Hz = 1,
        PPGAmbientLight60Hz = 2,
        PPGAmbientLight1KHz = 3,
        PPGAmbientLight2KHz = 4,
        PPGAmbientLight3KHz = 5,
        PPGAmbientLight4KHz = 6,
        PPGAmbientLight5KHz = 7,
        PPGAmbientLight6KHz = 8,
        PPGAmbientLight7KHz = 9,
        PPGAmbientLight8KHz = 10,
        PPGAmbientLight9KHz = 11,
        PPGAmbientLight10KHz = 12,
        PPGAmbientLightDirectCurrent = 13,
        PPGAmbientLightSunLight = 14,
        PPGAmbientLightMax = 15,
    }

    public enum PPGChannel
    {
        Channel1 = 1,
        Channel2 = 2,
        Channel3 = 3,
    }

    public enum PPGInverted
    {
        Off = 0,
        On = 1,
    }

    /// <summary>
    /// Values are not in frequency order: _100Hz is 5 and _0_5Hz is 8, so members should be
    /// compared by identity, not by numeric size.
    /// </summary>
    public enum PPGNoiseFrequency
    {
        Off = 0,
        _50Hz = 1,
        _60Hz = 2,
        _1KHz = 3,
        _5KHz = 4,
        _100Hz = 5,
        _120Hz = 6,
        WhiteNoise = 7,
        _0_5Hz = 8,
        _1Hz = 9,
        _2Hz = 10,
        _3Hz = 11,
        _5Hz = 12,
        _10Hz = 13,
        _25Hz = 14,
    }

    /// <summary>
    /// The four real members are 0 to 3, so they can index an array sized by Max.
    /// </summary>
    public enum PPGSampling
    {
        Channel1PD = 0,
        Channel2PD = 1,
        Channel1Switch = 2,
        Channel2Switch = 3,
        Max = 4,
    }

    public enum PPGSettingType
    {
        LEDLevel = 0,
        TriggerLevel = 1,
        All = 2,
    }

    public enum PPGWaveformType
    {
        Sine = 0,
        Triangle = 1,
        Square = 2,
        PPG = 3,
        DC = 255,
    }

    /// <summary>
    /// Modes are single bits, Resistance being 128, so they can be combined with OR; Off is the
    /// empty set.
    /// </summary>
    public enum RespirationMode
    {
        Off = 0,
        BaselineModulation = 1,
        AmplitudeModulation = 2,
        FrequencyModulation = 4,
        Resistance = 128,
    }

    /// <summary>
    /// All is 3, which equals Channel1 | Channel2.
    /// </summary>
    public enum SamplingChannel
    {
        None = 0,
        Channel1 = 1,
        Channel2 = 2,
        All = 3,
    }

    public enum SamplingStatus
    {
        Channel1PacketLost = 16,
        Channel2PacketLost = 17,
    }

    public enum SettingSelect
    {
        Standalone = 0,
        LocalMachine = 1,
        WaveformRaw = 2,
    }

    public enum SyncPulse
    {
        LEDOff = 0,
        Sync = 1,
        SyncOff = 2,
    }

    public enum UpdateFWState
    {
        Erase = 1,
        WriteWord = 2,
        ReadWord = 3,
        Update = 4,
        WaitReconnect = 5,
        BurnCompleted = 6,
    }

    public enum VoltageUnit
    {
        Unit5 = 0,
        Unit10 = 1,
        Unit20 = 2,
    }

    /// <summary>
    /// Unsupport is the only member and is 0, so default(DeviceStatus) is Unsupport.
    /// </summary>
    public enum DeviceStatus
    {
        Unsupport = 0,
    }

    /// <summary>
    /// The three enums below name ECGWaveformType values as the tests and ECGPreview use them.
    /// </summary>
    public enum ECGSignal
    {
        SINE = 0,
    }

    /// <summary>
    /// Each member equals the ECGWaveformType value with the matching number, ECGWAVE_NSR matching
    /// ECG at 6.
    /// </summary>
    public enum EWaveformType
    {
        ECGWAVE_TRIANGLE = 1,
        ECGWAVE_SQUARE = 2,
        ECGWAVE_RECTANATE = 3,
        ECGWAVE_NSR = 6,
    }

    public enum Enum_HeartDataGenerateFunc
    {
        Func_SineWithBaseline = 0,
        Func_StepPulse = 3,
    }

    /// <summary>
    /// PPGWave has the same value, 3, as PPGWaveformType.PPG.
    /// </summary>
    public enum PPGWaveType
    {
        PPGWave = 3,
    }
}
