// Stands in for the HRS300 device's driver library: a simulated device that keeps what it is told in
// memory and computes its output signals itself, calling back from background threads.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace BelsaVex
{
    public static class HRS300
    {
        private class Run { public volatile bool Stop; public Thread Thread; public int Ended; public Action End; }
        private class Feed { public OutputSignalCallback Cb; public Func<double, int> Ac; public int Dc; public double PeakMs; }
        private class Item { public Feed[] Feeds; public double Ms; public int PerMs = 1; }
        private class Slot { public ModeType Type; public int TimeDiff; public ECG_WAVEFORM Ecg; public PPG_WAVEFORM[] Ppg = new PPG_WAVEFORM[3]; }

        private static readonly double[] ecgNoiseHz = { 0, 50, 60, 100, 120 };
        private static readonly double[] ppgNoiseHz = { 0, 50, 60, 1000, 5000, 100, 120, -1, 0.5, 1, 2, 3, 5, 10, 25 };
        private static readonly Random random = new Random();

        private static volatile bool connected;
        private static ConnectedCallback connectedCb;
        private static Run output, sampling, fpga;
        private static bool outputIsAutoTest;
        private static double pulseRate = 60;
        private static readonly Slot[] slots = new Slot[3];
        private static readonly List<Func<OutputSignalCallback[], Item>> autoTest = new List<Func<OutputSignalCallback[], Item>>();
        private static AUTO_TEST_SETTING autoTestSetting;
        private static readonly SamplingCallback[] samplingCb = new SamplingCallback[4];
        private static readonly byte[] licenseKey = Enumerable.Repeat((byte)0xFF, 256).ToArray();
        private static PPG_LED_PULSE_GROUP_SETTING pulseGroup = new PPG_LED_PULSE_GROUP_SETTING { PulseLEDTable = new byte[] { 2, 4, 0, 0, 0, 0, 0, 0 } };
        private static readonly Dictionary<int, short> calibration = new Dictionary<int, short>();
        private static readonly ushort[] ledLevel = { 128, 128, 128, 128 }, triggerLevel = { 512, 512, 512, 512 };
        private static int dacLevel = 2048, dcOffset, transmissionRate;
        private static Electrode electrode;
        private static ECGImpedanceEnable impedance;
        private static ECGPacingEnable pacing;
        private static RespirationMode respiration;
        private static bool rld, autoTriggerLevel, dynamicLEDStrength;
        private static byte[] firmware;

        // Connection and device information, used by MainForm (no other caller).
        public static bool Init(ConnectedCallback cb)
        {
            connectedCb = cb;
            connected = true;
            if (cb != null)
                new Thread(() => cb(true)) { IsBackground = true, Name = "HRS300 connect" }.Start();
            return true;
        }

        public static void Free()
        {
            StopOutputWaveform();
            DisableSampling();
            FPGADisableSampling();
            if (!connected)
                return;
            connected = false;
            if (connectedCb != null)
                connectedCb(false);
        }

        public static HRSStatus ReadHWInformation(ref HW_INFORMATION mainInfo, ref HW_INFORMATION ppgInfo)
        {
            if (!connected)
                return HRSStatus.DeviceNotConnected;
            mainInfo = new HW_INFORMATION { FWMajorVersion = 2, FWMinorVersion = 6, FWBuildVersion = 12, HWVersion = 2, PCBVersion = 8, FPGAMajorVersion = 1, FPGAMinorVersion = 3 };
            ppgInfo = new HW_INFORMATION { FWMajorVersion = 1, FWMinorVersion = 2, FWBuildVersion = 0, HWVersion = 1, PCBVersion = 3 };
            return HRSStatus.OK;
        }

        public static HRSStatus ReadDeviceFeature(ref DEVICE_FEATURE feature)
        {
            if (!connected)
                return HRSStatus.DeviceNotConnected;
            feature = new DEVICE_FEATURE
            {
                ECGModule = 1, PPGModule = 0x3001, FPGAModule = 1, LEDType = 3, PPGSampling = 1, PPGFeature = 1,
                PPGMinAC = 0.1, PPGMaxAC = 60, PPGMinDC = 10, PPGMaxDC = 3000, PPGMinPI = 0.01, PPGMaxPI = 30,
                LEDLevelBits = 8, TriggerLevelBits = 10,
            };
            return HRSStatus.OK;
        }

        public static HRSStatus ReadModelInfo(ref MODEL_INFO mainModel, ref MODEL_INFO ppgModel)
        {
            if (!connected)
                return HRSStatus.DeviceNotConnected;
            mainModel = new MODEL_INFO { ProductName = "HR".ToCharArray(), SerialNumber = 300017, LEDType1 = (int)LEDType.None, LEDType2 = (int)LEDType.None };
            ppgModel = new MODEL_INFO { ProductName = "PG".ToCharArray(), SerialNumber = 301042, LEDType1 = (int)LEDType.Green, LEDType2 = (int)LEDType.Red };
            return HRSStatus.OK;
        }

        public static string ReadHardwareID()
        {
            return connected ? "USB\\VID_0483&PID_5750\\HRS300-0017" : "";
        }

        public static HRSStatus ReadLicenseKey(byte[] key, int length, int offset)
        {
            HRSStatus status = CheckLicenseRange(key, length, offset);
            if (status == HRSStatus.OK)
                Array.Copy(licenseKey, offset, key, 0, length);
            return status;
        }

        public static HRSStatus WriteLicenseKey(byte[] key, int length, int offset)
        {
            HRSStatus status = CheckLicenseRange(key, length, offset);
            if (status == HRSStatus.OK)
                Array.Copy(key, 0, licenseKey, offset, length);
            return status;
        }

        private static HRSStatus CheckLicenseRange(byte[] key, int length, int offset)
        {
            if (!connected)
                return HRSStatus.DeviceNotConnected;
            if (key == null || length < 0 || offset < 0 || length > key.Length || offset + length > licenseKey.Length)
                return HRSStatus.InvalidParameter;
            return HRSStatus.OK;
        }

        public static bool FPGAEnableSampling(FPGASamplingCallback cb)
        {
            if (!connected || cb == null)
                return false;
            Halt(ref fpga);
            fpga = Every(500, r =>
            {
                FPGA_PD_REPORT pd = new FPGA_PD_REPORT();
                pd.Init();
                for (int i = 0; i < pd.status.Length; i++)
                    pd.status[i] = 1;
                pd.ch1 = new double[] { 1000, 95, 1 };
                pd.ch2 = new double[] { 1000, 95, 1 };
                pd.cal_ch1 = new double[] { pulseRate, 0, 100 };
                pd.cal_ch2 = new double[] { pulseRate, 0, 100 };
                cb(ref pd);
            });
            return true;
        }

        public static void FPGADisableSampling() { Halt(ref fpga); }

        // Auto test: a queue of items run one after another, each for its duration in seconds.
        public static void AutoTestAddItem(int duration, IntPtr ecg, IntPtr ppg1, IntPtr ppg2, IntPtr ppg3) { AutoTestAddItemECGAndPPGEx(duration, 0, ecg, ppg1, ppg2, ppg3); }

        public static void AutoTestAddItemECGAndPPGEx(int duration, int timeDiff, IntPtr ecg, IntPtr ppg1, IntPtr ppg2, IntPtr ppg3)
        {
            ECG_WAVEFORM? e = ecg == IntPtr.Zero ? (ECG_WAVEFORM?)null : (ECG_WAVEFORM)Marshal.PtrToStructure(ecg, typeof(ECG_WAVEFORM));
            PPG_WAVEFORM?[] p = new[] { ppg1, ppg2, ppg3 }.Select(x => x == IntPtr.Zero ? (PPG_WAVEFORM?)null : (PPG_WAVEFORM)Marshal.PtrToStructure(x, typeof(PPG_WAVEFORM))).ToArray();
            autoTest.Add(cb =>
            {
                Feed ef = (e.HasValue ? EcgFeed(e.Value, cb[0]) : null) ?? Flat(cb[0]);
                List<Feed> feeds = new List<Feed> { ef };
                for (int i = 0; i < 3; i++)
                    if (p[i].HasValue)
                        feeds.Add(PpgFeed(p[i].Value, cb[i + 1], e.HasValue ? ef.PeakMs + timeDiff : double.NaN) ?? Flat(cb[i + 1]));
                return new Item { Feeds = feeds.ToArray(), Ms = duration * 1000.0 };
            });
        }

        public static void AutoTestAddItemPlayRaw(int duration, string filePath)
        {
            autoTest.Add(cb => new Item { Feeds = new[] { RawFeed(filePath, cb[0]) }, Ms = duration * 1000.0, PerMs = 10 });
        }

        public static void AutoTestClear() { autoTest.Clear(); }
        public static void AutoTestSetSetting(ref AUTO_TEST_SETTING setting) { autoTestSetting = setting; }

        public static void AutoTestStartOutput(OutputSignalCallback cb1, OutputSignalCallback cb2, OutputSignalCallback cb3, OutputSignalCallback cb4)
        {
            OutputSignalCallback[] cb = { cb1, cb2, cb3, cb4 };
            Start(true, true, autoTest.Select(a => a(cb)).ToArray());
        }

        // Device settings it keeps.
        public static void ConfigureTransmissionRate(int rate) { transmissionRate = rate; }
        public static double ConvertAutoDCToFixedDC(PPGChannel channel, int volDC, int measuredDC) { return Math.Min(volDC, measuredDC); }
        public static void DeviceEnableImpedance(ECGImpedanceEnable enable) { impedance = enable; }
        public static void DeviceEnablePacing(ECGPacingEnable enable) { pacing = enable; }
        public static void DeviceEnableRespiration(RespirationMode mode) { respiration = mode; }
        public static void DeviceSetDCOffset(int offset) { dcOffset = offset; }
        public static void DeviceSetElectrode(Electrode electrode) { HRS300.electrode = electrode; }
        public static void EnableAutoTriggerLevel(bool enable) { autoTriggerLevel = enable; }
        public static void EnableDynamicLEDStrength(bool enable) { dynamicLEDStrength = enable; }
        public static void EnableRLD(bool enable) { rld = enable; }

        public static bool ReadRLD(ref double n1, ref double n2)
        {
            if (!connected || !rld)
                return false;
            n1 = 1.65 + dcOffset / 1000.0;
            n2 = 1.65 - dcOffset / 1000.0;
            return true;
        }

        public static bool GetAutoTriggerLevelStatus(out AUTO_TRIGGER_STATUS status)
        {
            ushort strength = (ushort)(output != null ? 900 : 0);
            status = new AUTO_TRIGGER_STATUS
            {
                Mode = (byte)(autoTriggerLevel ? 1 : 0), AutoStatus = 3,
                TriggerLevel = new[] { (byte)(triggerLevel[1] >> 2), (byte)(triggerLevel[2] >> 2) },
                SignalStrength = new[] { strength, strength },
            };
            return connected && autoTriggerLevel;
        }

        // PD sampling: 50 kHz samples of the DUT's LED pulses, sent run-length coded every 10 ms.
        public static void EnableSampling(PPGSampling channel, SamplingCallback cb)
        {
            if (channel >= PPGSampling.Channel1PD && channel < PPGSampling.Max)
                samplingCb[(int)channel] = cb;
        }

        public static bool StartSampling(SamplingErrorCallback cb)
        {
            if (!connected || samplingCb.All(c => c == null))
                return false;
            Halt(ref sampling);
            SamplingCallback[] cbs = (SamplingCallback[])samplingCb.Clone();
            sampling = Every(10, r =>
            {
                for (int c = 0; c < cbs.Length && !r.Stop; c++)
                {
                    if (cbs[c] == null)
                        continue;
                    int offset = c % 2 * 250;
                    cbs[c](0, offset);
                    cbs[c](c < 2 ? 800 : 1000, 50);
                    cbs[c](0, 450 - offset);
                }
            });
            return true;
        }

        public static void DisableSampling()
        {
            Halt(ref sampling);
            Array.Clear(samplingCb, 0, samplingCb.Length);
        }

        // A running output reports its end to its callbacks, as at its natural end, before the
        // caller goes on.
        public static void StopOutputWaveform()
        {
            Run r = Halt(ref output);
            if (r != null && r.End != null)
                r.End();
        }

        // One period of samples: ECG in µV (mV × 1000), PPG in thousandths of the waveform's unit.
        public static int[] GetECGWaveform(ECG_WAVEFORM waveform) { return EcgData(waveform, 1); }

        public static int[] GetECGWaveformEx(ECG_WAVEFORM waveform, out double scale)
        {
            scale = PerMs(Period(waveform.TimePeriod, waveform.Frequency));
            return EcgData(waveform, scale);
        }

        public static int[] GetECGWaveformEx2(ECG_WAVEFORM waveform, int n) { return EcgData(waveform, n); }
        public static int[] GetPPGWaveform(PPG_WAVEFORM waveform) { return PpgData(waveform, 1, true); }
        public static int[] GetPPGWaveformEx2(PPG_WAVEFORM waveform, int n) { return PpgData(waveform, n, true); }

        // Outputs (device generator) report 1 sample per ms; plays (computed stream) 10.
        public static bool OutputECG(ref ECG_WAVEFORM waveform, OutputSignalCallback cb) { return Start(1, EcgFeed(waveform, cb)); }
        public static bool OutputECGAndPPG(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg, OutputSignalCallback cbECG, OutputSignalCallback cbPPG) { return Start(1, Pwv(timeDiff, ecg, cbECG, new[] { ppg }, cbPPG)); }
        public static bool OutputECGAndPPGEx(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, OutputSignalCallback cbECG, OutputSignalCallback cb1, OutputSignalCallback cb2) { return Start(1, Pwv(timeDiff, ecg, cbECG, new[] { ppg1, ppg2 }, cb1, cb2)); }
        public static bool OutputECGAndPPG3(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3, OutputSignalCallback cbECG, OutputSignalCallback cb1, OutputSignalCallback cb2, OutputSignalCallback cb3) { return Start(1, Pwv(timeDiff, ecg, cbECG, new[] { ppg1, ppg2, ppg3 }, cb1, cb2, cb3)); }

        public static bool OutputFrequencyScan(ref FREQUENCY_SCAN scan, OutputSignalCallback cb)
        {
            FREQUENCY_SCAN s = scan;
            if (s.Duration <= 0 || s.FrequencyStart <= 0 || s.FrequencyFinish <= 0)
                return false;
            // Linear chirp from FrequencyStart to FrequencyFinish over Duration seconds; t is in ms.
            Feed f = new Feed { Cb = cb, Ac = t => (int)Math.Round(s.Amplitude * 500 * Math.Sin(2 * Math.PI * (s.FrequencyStart * t / 1000 + (s.FrequencyFinish - s.FrequencyStart) * t * t / 2e6 / s.Duration))) };
            return Start(false, false, new Item { Feeds = new[] { f }, Ms = s.Duration * 1000.0 });
        }

        public static bool OutputPPG(PPGChannel channel, ref PPG_WAVEFORM waveform, OutputSignalCallback cb)
        {
            return channel >= PPGChannel.Channel1 && channel <= PPGChannel.Channel3 && Start(1, PpgFeed(waveform, cb, double.NaN));
        }

        public static bool OutputPPGEx(ref PPG_WAVEFORM w1, ref PPG_WAVEFORM w2, OutputSignalCallback cb1 = null, OutputSignalCallback cb2 = null) { return Start(1, PpgFeed(w1, cb1, double.NaN), PpgFeed(w2, cb2, double.NaN)); }
        public static bool OutputPPG3(ref PPG_WAVEFORM w1, ref PPG_WAVEFORM w2, ref PPG_WAVEFORM w3, OutputSignalCallback cb1, OutputSignalCallback cb2, OutputSignalCallback cb3) { return Start(1, PpgFeed(w1, cb1, double.NaN), PpgFeed(w2, cb2, double.NaN), PpgFeed(w3, cb3, double.NaN)); }
        public static bool PlayECG(ref ECG_WAVEFORM waveform, OutputSignalCallback cb) { return Start(10, EcgFeed(waveform, cb)); }
        public static bool PlayECGAndPPG(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg, OutputSignalCallback cbECG, OutputSignalCallback cbPPG) { return Start(10, Pwv(timeDiff, ecg, cbECG, new[] { ppg }, cbPPG)); }
        public static bool PlayECGAndPPGEx(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, OutputSignalCallback cbECG, OutputSignalCallback cb1, OutputSignalCallback cb2) { return Start(10, Pwv(timeDiff, ecg, cbECG, new[] { ppg1, ppg2 }, cb1, cb2)); }
        public static bool PlayECGAndPPG3(int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3, OutputSignalCallback cbECG, OutputSignalCallback cb1, OutputSignalCallback cb2, OutputSignalCallback cb3) { return Start(10, Pwv(timeDiff, ecg, cbECG, new[] { ppg1, ppg2, ppg3 }, cb1, cb2, cb3)); }
        public static bool PlayPPG(PPGChannel channel, ref PPG_WAVEFORM waveform, OutputSignalCallback cb) { return channel >= PPGChannel.Channel1 && channel <= PPGChannel.Channel3 && Start(10, PpgFeed(waveform, cb, double.NaN)); }
        public static bool PlayPPGEx(ref PPG_WAVEFORM w1, ref PPG_WAVEFORM w2, OutputSignalCallback cb1 = null, OutputSignalCallback cb2 = null) { return Start(10, PpgFeed(w1, cb1, double.NaN), PpgFeed(w2, cb2, double.NaN)); }
        public static bool PlayPPG3(ref PPG_WAVEFORM w1, ref PPG_WAVEFORM w2, ref PPG_WAVEFORM w3, OutputSignalCallback cb1 = null, OutputSignalCallback cb2 = null, OutputSignalCallback cb3 = null) { return Start(10, PpgFeed(w1, cb1, double.NaN), PpgFeed(w2, cb2, double.NaN), PpgFeed(w3, cb3, double.NaN)); }

        // Raw-data play (waveform players): each channel's AC and DC (mV at its SampleRate) sent in µV until the
        // longest channel ends, then the end marker; a shorter channel holds its last sample.
        public static bool PlayRawData(PLAY_RAW_DATA[] channels)
        {
            if (channels.Length == 0 || channels.Any(c => c.Size <= 0 || c.SampleRate <= 0))
                return false;
            return Start(false, false, new Item { Feeds = channels.Select(RawFeed).ToArray(), Ms = channels.Max(c => c.Size * 1000.0 / c.SampleRate), PerMs = 10 });
        }

        // Standalone modes: three slots (mode 1 to 3) in the device's memory.
        public static int ReadStandaloneModeType(int mode)
        {
            Slot s = connected && mode >= 1 && mode <= 3 ? slots[mode - 1] : null;
            return s == null ? 0 : (int)s.Type;
        }

        public static HRSStatus ReadECGModeFromStandaloneMode(int mode, ref ECG_WAVEFORM ecg)
        {
            Slot s;
            HRSStatus r = Read(mode, ModeType.ECG, out s);
            if (r == HRSStatus.OK)
                ecg = s.Ecg;
            return r;
        }

        public static HRSStatus ReadPPGModeFromStandaloneMode(int mode, ref PPG_WAVEFORM ppg)
        {
            PPG_WAVEFORM p2 = new PPG_WAVEFORM(), p3 = new PPG_WAVEFORM();
            return ReadPpg(mode, ModeType.PPG1, ref ppg, ref p2, ref p3);
        }

        public static HRSStatus ReadPPGModeExFromStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2)
        {
            PPG_WAVEFORM p3 = new PPG_WAVEFORM();
            return ReadPpg(mode, ModeType.PPG2, ref ppg1, ref ppg2, ref p3);
        }

        public static HRSStatus ReadPPGModePPG3FromStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3) { return ReadPpg(mode, ModeType.PPG3, ref ppg1, ref ppg2, ref ppg3); }

        public static HRSStatus ReadPWVModeFromStandaloneMode(int mode, ref int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg)
        {
            PPG_WAVEFORM p2 = new PPG_WAVEFORM(), p3 = new PPG_WAVEFORM();
            return ReadPwv(mode, ModeType.PWV, ref timeDiff, ref ecg, ref ppg, ref p2, ref p3);
        }

        public static HRSStatus ReadPWVModeExFromStandaloneMode(int mode, ref int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2)
        {
            PPG_WAVEFORM p3 = new PPG_WAVEFORM();
            return ReadPwv(mode, ModeType.PWV2, ref timeDiff, ref ecg, ref ppg1, ref ppg2, ref p3);
        }

        public static HRSStatus ReadPWVModePPG3FromStandaloneMode(int mode, ref int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3) { return ReadPwv(mode, ModeType.PWV3, ref timeDiff, ref ecg, ref ppg1, ref ppg2, ref ppg3); }

        public static HRSStatus ReadSPO2ModeFromStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2)
        {
            PPG_WAVEFORM p3 = new PPG_WAVEFORM();
            return ReadPpg(mode, ModeType.SPO2, ref ppg1, ref ppg2, ref p3);
        }

        public static HRSStatus ReadSPO2ModePPG3FromStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3) { return ReadPpg(mode, ModeType.SPO23, ref ppg1, ref ppg2, ref ppg3); }
        public static HRSStatus WriteECGModeToStandaloneMode(int mode, ref ECG_WAVEFORM ecg) { return Write(mode, ModeType.ECG, 0, ecg); }
        public static HRSStatus WritePWVModeToStandaloneMode(int mode, int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg) { return Write(mode, ModeType.PWV, timeDiff, ecg, ppg); }
        public static HRSStatus WritePWVModeExToStandaloneMode(int mode, int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2) { return Write(mode, ModeType.PWV2, timeDiff, ecg, ppg1, ppg2); }
        public static HRSStatus WritePWVModePPG3ToStandaloneMode(int mode, int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3) { return Write(mode, ModeType.PWV3, timeDiff, ecg, ppg1, ppg2, ppg3); }
        public static HRSStatus WriteSPO2ModeToStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2) { return Write(mode, ModeType.SPO2, 0, new ECG_WAVEFORM(), ppg1, ppg2); }
        public static HRSStatus WriteSPO2ModePPG3ToStandaloneMode(int mode, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3) { return Write(mode, ModeType.SPO23, 0, new ECG_WAVEFORM(), ppg1, ppg2, ppg3); }

        private static HRSStatus Write(int mode, ModeType type, int timeDiff, ECG_WAVEFORM ecg, params PPG_WAVEFORM[] ppg)
        {
            if (!connected)
                return HRSStatus.DeviceNotConnected;
            if (mode < 1 || mode > 3)
                return HRSStatus.InvalidParameter;
            Slot s = new Slot { Type = type, TimeDiff = timeDiff, Ecg = ecg };
            for (int i = 0; i < ppg.Length; i++)
                s.Ppg[i] = CopyPpg(ppg[i]);
            slots[mode - 1] = s;
            return HRSStatus.OK;
        }

        private static HRSStatus Read(int mode, ModeType type, out Slot s)
        {
            s = null;
            if (!connected)
                return HRSStatus.DeviceNotConnected;
            if (mode < 1 || mode > 3)
                return HRSStatus.InvalidParameter;
            s = slots[mode - 1];
            return s != null && s.Type == type ? HRSStatus.OK : HRSStatus.InvalidModeType;
        }

        private static HRSStatus ReadPpg(int mode, ModeType type, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3)
        {
            Slot s;
            HRSStatus r = Read(mode, type, out s);
            if (r == HRSStatus.OK)
            {
                ppg1 = CopyPpg(s.Ppg[0]);
                ppg2 = CopyPpg(s.Ppg[1]);
                ppg3 = CopyPpg(s.Ppg[2]);
            }
            return r;
        }

        private static HRSStatus ReadPwv(int mode, ModeType type, ref int timeDiff, ref ECG_WAVEFORM ecg, ref PPG_WAVEFORM ppg1, ref PPG_WAVEFORM ppg2, ref PPG_WAVEFORM ppg3)
        {
            HRSStatus r = ReadPpg(mode, type, ref ppg1, ref ppg2, ref ppg3);
            if (r == HRSStatus.OK)
            {
                timeDiff = slots[mode - 1].TimeDiff;
                ecg = slots[mode - 1].Ecg;
            }
            return r;
        }

        private static PPG_WAVEFORM CopyPpg(PPG_WAVEFORM w)
        {
            if (w.Reserved != null)
                w.Reserved = (char[])w.Reserved.Clone();
            return w;
        }

        // PPG module settings it keeps.
        public static decimal GetPPGDacLevel() { return dacLevel; }
        public static void SetPPGDacLevel(int level) { dacLevel = level; }

        public static void ReadLEDPulseGroupSetting(out PPG_LED_PULSE_GROUP_SETTING setting)
        {
            setting = pulseGroup;
            setting.PulseLEDTable = (byte[])pulseGroup.PulseLEDTable.Clone();
        }

        public static void WriteLEDPulseGroupSetting(ref PPG_LED_PULSE_GROUP_SETTING setting)
        {
            pulseGroup = setting;
            pulseGroup.PulseLEDTable = new byte[8];
            if (setting.PulseLEDTable != null)
                Array.Copy(setting.PulseLEDTable, pulseGroup.PulseLEDTable, Math.Min(8, setting.PulseLEDTable.Length));
        }

        public static void ReadPPGCalibrationSetting(int index, out short value) { calibration.TryGetValue(index, out value); }
        public static void WritePPGCalibrationSetting(int index, short value) { calibration[index] = value; }
        public static void ReadPPGLedCalibrationSetting(PPGChannel channel, out ushort value) { value = ledLevel[(int)channel & 3]; }
        public static void WritePPGLedCalibrationSetting(PPGChannel channel, ushort value) { ledLevel[(int)channel & 3] = value; }
        public static void ReadPPGTriggerLevelCalibrationSetting(PPGChannel channel, out ushort value) { value = triggerLevel[(int)channel & 3]; }
        public static void WritePPGTriggerLevelCalibrationSetting(PPGChannel channel, ushort value) { triggerLevel[(int)channel & 3] = value; }

        // Firmware update: an image file is loaded, then burnt with progress reports.
        public static int UpdateFwLoadBinFile(string filePath, ref int major, ref int minor, ref int build)
        {
            byte[] bin;
            try
            {
                bin = File.ReadAllBytes(filePath);
            }
            catch (Exception)
            {
                return -1;
            }
            if (bin.Length == 0)
                return -3;
            // An image carries no version the stand-in can read, so it reports the running firmware's.
            firmware = bin;
            major = 2;
            minor = 6;
            build = 12;
            return 0;
        }

        public static int UpdateFwBurnBinFile(IntPtr progressCallback)
        {
            if (progressCallback == IntPtr.Zero)
                return -1;
            MivoZa.UpdateFWDlg.ProgressCallback progress = (MivoZa.UpdateFWDlg.ProgressCallback)Marshal.GetDelegateForFunctionPointer(progressCallback, typeof(MivoZa.UpdateFWDlg.ProgressCallback));
            if (firmware == null)
            {
                progress((int)UpdateFWState.BurnCompleted, -1);
                return -1;
            }
            for (int state = (int)UpdateFWState.Erase; state <= (int)UpdateFWState.ReadWord; state++)
                for (int percent = 0; percent <= 100; percent += 10)
                {
                    progress(state, percent);
                    Thread.Sleep(20);
                }
            progress((int)UpdateFWState.BurnCompleted, 0);
            firmware = null;
            return 0;
        }

        // Output threads: samples at 1 kHz (plays at 10 kHz), sent in batches every 10 ms with time in
        // seconds.
        private static bool Start(int perMs, params Feed[] feeds) { return Start(false, false, new Item { Feeds = feeds, PerMs = perMs }); }

        private static bool Start(bool loop, bool isAutoTest, params Item[] items)
        {
            if (!connected || items.Any(i => i.Feeds.Contains(null)))
                return false;
            bool silent = items.All(i => i.Feeds.All(f => f.Cb == null));
            // A queued item's own play (no callbacks) leaves a running auto test alone.
            if (!(silent && !isAutoTest && output != null && outputIsAutoTest))
                Halt(ref output);
            if (silent)
                return true;
            Stopwatch watch = Stopwatch.StartNew();
            // k and start count tenths of a millisecond.
            long k = 0, start = 0;
            int index = 0;
            outputIsAutoTest = isAutoTest;
            Run run = new Run();
            // The end marker goes once to the first callback of the playing item.
            run.End = () =>
            {
                if (Interlocked.Exchange(ref run.Ended, 1) == 0)
                    items[Math.Min(index, items.Length - 1)].Feeds.First(f => f.Cb != null).Cb(k / 10000.0, int.MinValue, int.MinValue);
            };
            output = Every(10, r =>
            {
                for (long now = watch.ElapsedMilliseconds * 10; k <= now && !r.Stop; k++)
                {
                    Item item = items[index];
                    if (item.Ms > 0 && k - start >= item.Ms * 10)
                    {
                        if (++index == items.Length && !loop)
                        {
                            r.Stop = true;
                            r.End();
                            return;
                        }
                        index %= items.Length;
                        start = k;
                        item = items[index];
                    }
                    if ((k - start) % (10 / item.PerMs) == 0)
                        foreach (Feed f in item.Feeds)
                            if (f.Cb != null)
                                f.Cb(k / 10000.0, f.Ac((k - start) / 10.0), f.Dc);
                }
            }, run);
            return true;
        }

        private static Run Every(int ms, Action<Run> step, Run r = null)
        {
            r = r ?? new Run();
            r.Thread = new Thread(() =>
            {
                while (!r.Stop)
                {
                    Thread.Sleep(ms);
                    if (!r.Stop)
                        step(r);
                }
            }) { IsBackground = true, Name = "HRS300" };
            r.Thread.Start();
            return r;
        }

        private static Run Halt(ref Run run)
        {
            Run r = Interlocked.Exchange(ref run, null);
            if (r == null)
                return null;
            r.Stop = true;
            if (Thread.CurrentThread != r.Thread)
                r.Thread.Join(200);
            return r;
        }

        private static Feed Flat(OutputSignalCallback cb) { return new Feed { Cb = cb, Ac = t => 0 }; }

        private static Feed EcgFeed(ECG_WAVEFORM w, OutputSignalCallback cb)
        {
            if (w.WaveformType < 0 || w.WaveformType > (int)ECGWaveformType.ECG || Period(w.TimePeriod, w.Frequency) <= 0)
                return null;
            double t = Period(w.TimePeriod, w.Frequency);
            return Periodic(EcgData(w, PerMs(t)), t, cb, w.DCOffsetVariable != 0 ? w.DCOffset * 1000 : 0, Table(ecgNoiseHz, w.NoiseFrequency), w.NoiseAmplitude * 500, double.NaN);
        }

        private static Feed PpgFeed(PPG_WAVEFORM w, OutputSignalCallback cb, double peakAt)
        {
            bool dc = w.WaveformType == (int)PPGWaveformType.DC;
            if (!dc && (w.WaveformType < 0 || w.WaveformType > (int)PPGWaveformType.PPG || Period(w.TimePeriod, w.Frequency) <= 0))
                return null;
            double t = dc ? 1000 : Period(w.TimePeriod, w.Frequency);
            if (!dc)
                pulseRate = 60000 / t;
            return Periodic(PpgData(w, PerMs(t), false), t, cb, (int)Math.Round(w.VolDC * 1000), Table(ppgNoiseHz, w.NoiseFrequency), w.NoiseAmplitude * 1000, peakAt);
        }

        private static Feed[] Pwv(int timeDiff, ECG_WAVEFORM ecg, OutputSignalCallback cbECG, PPG_WAVEFORM[] ppg, params OutputSignalCallback[] cb)
        {
            Feed[] feeds = new Feed[ppg.Length + 1];
            feeds[0] = EcgFeed(ecg, cbECG);
            // Each pulse peak follows the ECG peak by timeDiff ms.
            for (int i = 0; i < ppg.Length; i++)
                feeds[i + 1] = PpgFeed(ppg[i], cb[i], feeds[0] == null ? double.NaN : feeds[0].PeakMs + timeDiff);
            return feeds;
        }

        private static Feed Periodic(int[] d, double period, OutputSignalCallback cb, int dc, double noiseHz, double noiseAmp, double peakAt)
        {
            double perMs = d.Length / period;
            int peak = Array.IndexOf(d, d.Max());
            double shift = double.IsNaN(peakAt) ? 0 : peakAt - peak / perMs;
            return new Feed
            {
                Cb = cb, Dc = dc, PeakMs = peak / perMs + shift,
                Ac = t => d[Math.Min(d.Length - 1, (int)((((t - shift) % period) + period) % period * perMs))] + Noise(t, noiseHz, noiseAmp),
            };
        }

        private static Feed RawFeed(PLAY_RAW_DATA c)
        {
            double[] ac = new double[c.Size], dc = new double[c.Size];
            Marshal.Copy(c.AC, ac, 0, c.Size);
            Marshal.Copy(c.DC, dc, 0, c.Size);
            Func<double, int> at = ms => Math.Min(c.Size - 1, (int)(ms * c.SampleRate / 1000));
            OutputSignalCallback cb = c.cb;
            return new Feed
            {
                Ac = ms => (int)Math.Round(ac[at(ms)] * 1000),
                Cb = cb == null ? null : (OutputSignalCallback)((time, a, d) => cb(time, a, a == int.MinValue ? d : (int)Math.Round(dc[at(time * 1000)] * 1000))),
            };
        }

        // Plays the first column of a raw data file (rate, count, channels, names, then rows).
        private static Feed RawFeed(string path, OutputSignalCallback cb)
        {
            List<int> v = new List<int>();
            double rate = 0;
            try
            {
                string[] lines = File.ReadAllLines(path);
                rate = double.Parse(lines[0], CultureInfo.InvariantCulture);
                for (int i = 4; i < lines.Length; i++)
                    v.Add((int)Math.Round(double.Parse(lines[i].Split(',')[0], CultureInfo.InvariantCulture) * 1000));
            }
            catch (Exception)
            {
                v.Clear();
            }
            if (rate <= 0 || v.Count == 0)
                return Flat(cb);
            return new Feed { Cb = cb, Ac = t => v[(int)(t * rate / 1000) % v.Count] };
        }

        private static int Noise(double t, double hz, double amp)
        {
            if (hz == 0 || amp == 0)
                return 0;
            if (hz < 0)
                lock (random)
                    return (int)((random.NextDouble() * 2 - 1) * amp);
            return (int)(amp * Math.Sin(2 * Math.PI * hz * t / 1000));
        }

        private static double Table(double[] table, int index) { return index > 0 && index < table.Length ? table[index] : 0; }
        private static double Period(int timePeriod, double frequency) { return timePeriod > 0 ? timePeriod : frequency > 0 ? 1000 / frequency : 0; }
        // Short periods get more than one sample per ms, so a period always has at least 200 samples.
        private static double PerMs(double period) { return period > 0 && period < 200 ? 200 / period : 1; }
        private static double Tri(double u) { return u < 0.25 ? 4 * u : u < 0.75 ? 2 - 4 * u : 4 * u - 4; }
        private static double Bump(double t, double c, double h) { return c < 0 || h <= 0 || Math.Abs(t - c) >= h ? 0 : (1 + Math.Cos(Math.PI * (t - c) / h)) / 2; }

        private static double Lerp(double x, double[] xs, double[] ys, bool smooth)
        {
            for (int j = 1; j < xs.Length; j++)
            {
                if (x < xs[j - 1] || x >= xs[j])
                    continue;
                double f = (x - xs[j - 1]) / (xs[j] - xs[j - 1]);
                if (smooth)
                    f = (1 - Math.Cos(Math.PI * f)) / 2;
                return ys[j - 1] + (ys[j] - ys[j - 1]) * f;
            }
            return 0;
        }

        // ECG beat layout follows ECGPreview/PWVPreviewGraph: P at 50 ms, QRS start and T placement by
        // how much of the period the QRS leaves; pacing adds a spike at 0 and shifts the beat by 30 ms.
        private static int[] EcgData(ECG_WAVEFORM w, double perMs)
        {
            double T = Period(w.TimePeriod, w.Frequency), a = w.Amplitude, q = w.QRSDuration;
            if (T <= 0)
                T = 1000;
            bool nsr = w.WaveformType == (int)ECGWaveformType.ECG;
            bool pace = w.PacingEnabled != 0 && w.PacingAmplitude != 0 && (!nsr || T >= w.PRInterval + w.QTInterval + 30);
            double p = pace && nsr ? 30 : 0, qs = 0, pc = -1, ph = 50, ts = -1, te = -1;
            if (T <= q + 100) { }
            else if (T < q + 260) { qs = 100; pc = 50; }
            else if (T < q + 280) { qs = 100; pc = 50; ts = 100 + q; te = T; }
            else if (T < q + 380) { qs = T - q - 180; pc = 50; ts = qs + q; te = ts + 180; }
            else
            {
                qs = w.PRInterval;
                pc = 50;
                ph = Math.Min(50, w.PRInterval / 2.0);
                te = w.PRInterval + w.QTInterval;
                // TDuration is not set by the pages; the T wave then lasts 180 ms, peaking 90 ms before QT ends.
                ts = Math.Max(te - (w.TDuration > 0 ? w.TDuration : 180), qs + q);
                if (te <= qs + q || te > T)
                    ts = te = -1;
            }
            qs += p;
            if (pc >= 0)
                pc += p;
            if (ts >= 0)
            {
                ts += p;
                te += p;
            }
            double st = ts >= 0 ? w.STSegment : 0;
            double[] qx = { qs, qs + q * 0.1, qs + q * 0.4375, qs + q * 0.9375, qs + q }, qy = { 0, -0.1 * a, a, -0.25 * a, st };
            int[] d = new int[Math.Max(1, (int)Math.Round(T * perMs))];
            for (int i = 0; i < d.Length; i++)
            {
                double t = i / perMs, u = t / T, v;
                switch (w.WaveformType)
                {
                    case (int)ECGWaveformType.Sine: v = a / 2 * Math.Sin(2 * Math.PI * u); break;
                    case (int)ECGWaveformType.Triangle: v = a / 2 * Tri(u); break;
                    case (int)ECGWaveformType.Square: v = u < 0.5 ? a / 2 : -a / 2; break;
                    case (int)ECGWaveformType.RectanglePulse: v = t < w.PulseWidth ? a : 0; break;
                    case (int)ECGWaveformType.TrianglePulse: v = t < w.PulseWidth ? a * (1 - Math.Abs(2 * t / w.PulseWidth - 1)) : 0; break;
                    case (int)ECGWaveformType.Exponential: v = a * Math.Exp(-5 * u); break;
                    case (int)ECGWaveformType.ECG:
                        v = w.PWave * Bump(t, pc, ph) + Lerp(t, qx, qy, false);
                        if (ts >= 0 && t >= qs + q && t < te)
                            v = t < ts ? st : st * (te - t) / (te - ts) + w.TWave * Math.Sin(Math.PI * (t - ts) / (te - ts));
                        break;
                    default: v = 0; break;
                }
                if (pace && t < Math.Max(w.PacingDuration, 1 / perMs))
                    v = w.PacingAmplitude;
                d[i] = (int)Math.Round(v * 1000);
            }
            return d;
        }

        // PPG: the pulse runs 0 -> SP -> DN -> DP -> 0 over the period; the other shapes span 0 to
        // 2 x VolSP with their peak at 3/4 of the period (square: high in the first half).
        private static int[] PpgData(PPG_WAVEFORM w, double perMs, bool inverted)
        {
            double T = Period(w.TimePeriod, w.Frequency), sp = w.VolSP;
            if (T <= 0)
                T = 1000;
            double[] xs = { 0, w.TimeSP, w.TimeDN, w.TimeDP, T }, ys = { 0, sp, w.VolDN, w.VolDP, 0 };
            int[] d = new int[Math.Max(1, (int)Math.Round(T * perMs))];
            for (int i = 0; i < d.Length; i++)
            {
                double t = i / perMs, u = t / T, s;
                switch (w.WaveformType)
                {
                    case (int)PPGWaveformType.Sine: s = sp * (1 - Math.Sin(2 * Math.PI * u)); break;
                    case (int)PPGWaveformType.Triangle: s = sp * (1 - Tri(u)); break;
                    case (int)PPGWaveformType.Square: s = u < 0.5 ? 2 * sp : 0; break;
                    case (int)PPGWaveformType.PPG: s = Lerp(t, xs, ys, true); break;
                    default: s = 0; break;
                }
                if (inverted && w.Inverted != 0 && w.WaveformType <= (int)PPGWaveformType.PPG)
                    s = (w.WaveformType == (int)PPGWaveformType.PPG ? sp : 2 * sp) - s;
                d[i] = (int)Math.Round((s + w.ACOffset) * 1000);
            }
            return d;
        }
    }
}
