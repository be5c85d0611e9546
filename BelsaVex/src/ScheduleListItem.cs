/*
 * Builds the entries of a schedule list that drive HRS300 outputs, each pairing a setting panel of
 * ECG and/or PPG waveforms with a duration in seconds. The abstract ScheduleListItem supplies the
 * row controls, the duration and a ManualResetEvent shared by Play and PlayProc. Each subclass
 * adds its own auto-test queuing, direct playback, language keys and a fresh copy of its panel. A
 * standalone entry reads its type and waveforms from StandaloneModeHandler at index StandaloneMode
 * minus one, while the file entries load them from a path checked when they are built. InitPlay
 * and Reset bracket a run by locking and then unlocking the duration and remove controls, and Stop
 * ends any wait on the event.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.CodeDom;
using System.Xml.Serialization;
using System.Windows;

namespace BelsaVex
{
    /// <summary>
    /// An entry bound to one standalone mode; its type (ECG, PWV, SpO2 or PPG family) is read from
    /// StandaloneModeHandler on every call, so the entry follows changes to that mode's setting.
    /// </summary>
    public class ScheduleListItemStandalone : ScheduleListItem
    {
        /// <summary>
        /// StandaloneMode must be set before ResetMode, because the name, the panel and the
        /// language keys all index the handler by it; passing updateLanguage false leaves the panel
        /// untranslated until UpdateLanguage is called.
        /// </summary>
        public ScheduleListItemStandalone(Mode mode, bool updateLanguage = true)
        {
            StandaloneMode = mode;
            ResetMode(updateLanguage);
        }

        public override void AddAutoTestItem()
        {
            // The handler is indexed from zero while the mode's numeric value is offset by one: a
            // mode whose value is 1 reads entry 0.
            int index = (int)StandaloneMode - 1;
            ModeType workingModeType = StandaloneModeHandler.Instance[index].Type;
            // A type matched by no case adds nothing to the auto-test list.
            switch (workingModeType)
            {
                case ModeType.ECG:
                    {
                        // Each waveform is placed in memory from Utils.AllocWaveformMemory for the
                        // native call and released with FreeGlobalMemory right after it returns;
                        // the ECG slot is filled and the three PPG slots are zero.
                        IntPtr ecgWaveform = Utils.AllocWaveformMemory((SettingControl as ECGEditPanel).Waveform);
                        HRS300.AutoTestAddItem(Duration, ecgWaveform, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
                        Utils.FreeGlobalMemory(ecgWaveform);
                    }
                    break;
                case ModeType.PWV:
                case ModeType.PWV2:
                case ModeType.PWV3:
                    {
                        // PWV types pass the ECG waveform, up to three PPG channels and the
                        // handler's TimeDiffPTTPeak; channel 1 is always allocated, while channels
                        // 2 and 3 go as IntPtr.Zero when UtilConfig reports them unsupported.
                        IntPtr ecgWaveform = Utils.AllocWaveformMemory((SettingControl as PWVEditPanel).ECGWaveform);
                        IntPtr ppgWaveform1 = Utils.AllocWaveformMemory((SettingControl as PWVEditPanel).PPGWaveform[0]);
                        IntPtr ppgWaveform2 = UtilConfig.PPGChannel2Supported ? Utils.AllocWaveformMemory((SettingControl as PWVEditPanel).PPGWaveform[1]) : IntPtr.Zero;
                        IntPtr ppgWaveform3 = UtilConfig.PPGChannel3Supported ? Utils.AllocWaveformMemory((SettingControl as PWVEditPanel).PPGWaveform[2]) : IntPtr.Zero;
                        HRS300.AutoTestAddItemECGAndPPGEx(
                            Duration,
                            StandaloneModeHandler.Instance[index].TimeDiffPTTPeak,
                            ecgWaveform,
                            ppgWaveform1,
                            ppgWaveform2,
                            ppgWaveform3);
                        // All four pointers are freed after the call, including any left as
                        // IntPtr.Zero.
                        Utils.FreeGlobalMemory(ecgWaveform);
                        Utils.FreeGlobalMemory(ppgWaveform1);
                        Utils.FreeGlobalMemory(ppgWaveform2);
                        Utils.FreeGlobalMemory(ppgWaveform3);
                    }
                    break;
                case ModeType.SPO2:
                case ModeType.SPO23:
                    {
                        // SpO2 types always allocate channels 1 and 2, add channel 3 only when it
                        // is supported, and send no ECG waveform.
                        IntPtr ppgWaveform1 = Utils.AllocWaveformMemory((SettingControl as SPO2EditPanel).WaveformChannel1);
                        IntPtr ppgWaveform2 = Utils.AllocWaveformMemory((SettingControl as SPO2EditPanel).WaveformChannel2);
                        IntPtr ppgWaveform3 = UtilConfig.PPGChannel3Supported ? Utils.AllocWaveformMemory((SettingControl as SPO2EditPanel).WaveformChannel3) : IntPtr.Zero;
                        HRS300.AutoTestAddItem(Duration, IntPtr.Zero, ppgWaveform1, ppgWaveform2, ppgWaveform3);
                        Utils.FreeGlobalMemory(ppgWaveform1);
                        Utils.FreeGlobalMemory(ppgWaveform2);
                        Utils.FreeGlobalMemory(ppgWaveform3);
                    }
                    break;
                case ModeType.PPG1:
                case ModeType.PPG2:
                case ModeType.PPG3:
                    {
                        // PPG types allocate channel 1 always and channels 2 and 3 only when
                        // supported, whether the type is PPG1, PPG2 or PPG3.
                        IntPtr ppgWaveform1 = Utils.AllocWaveformMemory((SettingControl as PPGEditPanel).WaveformChannel1);
                        IntPtr ppgWaveform2 = UtilConfig.PPGChannel2Supported ? Utils.AllocWaveformMemory((SettingControl as PPGEditPanel).WaveformChannel2) : IntPtr.Zero;
                        IntPtr ppgWaveform3 = UtilConfig.PPGChannel3Supported ? Utils.AllocWaveformMemory((SettingControl as PPGEditPanel).WaveformChannel3) : IntPtr.Zero;
                        HRS300.AutoTestAddItem(Duration, IntPtr.Zero, ppgWaveform1, ppgWaveform2, ppgWaveform3);
                        Utils.FreeGlobalMemory(ppgWaveform1);
                        Utils.FreeGlobalMemory(ppgWaveform2);
                        Utils.FreeGlobalMemory(ppgWaveform3);
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a new panel from the handler's current waveforms instead of returning
        /// SettingControl, so the caller gets its own control to show and dispose without touching
        /// the entry's panel.
        /// </summary>
        public override Control DisposableSettingControl()
        {
            Control ctrl = ResetControl();
            UpdateSettingControlLanguage(ctrl);
            return ctrl;
        }

        /// <summary>
        /// Plays directly, without the auto-test list, taking the waveforms from the panel
        /// currently in SettingControl.
        /// </summary>
        protected override bool PlayProc()
        {
            int index = (int)StandaloneMode - 1;
            ECG_WAVEFORM ecgWaveform;
            PPG_WAVEFORM ppgWaveform1, ppgWaveform2, ppgWaveform3;
            bool ret = false;
            switch (StandaloneModeHandler.Instance[index].Type)
            {
                case ModeType.ECG:
                    ecgWaveform = (SettingControl as ECGEditPanel).Waveform;
                    // A nonzero RespirationMode selects OutputECG; zero selects PlayECG.
                    ret = ecgWaveform.RespirationMode != 0 ? HRS300.OutputECG(ref ecgWaveform, null) : HRS300.PlayECG(ref ecgWaveform, null);
                    break;
                case ModeType.PWV:
                case ModeType.PWV2:
                case ModeType.PWV3:
                    ecgWaveform = (SettingControl as PWVEditPanel).ECGWaveform;
                    ppgWaveform1 = (SettingControl as PWVEditPanel).PPGWaveform[0];
                    // Channel 2 is read even when unsupported; it is sent only through
                    // PlayECGAndPPGEx when UtilConfig.PPGChannel2Supported is true, otherwise
                    // PlayECGAndPPG sends the ECG and channel 1 alone.
                    ppgWaveform2 = (SettingControl as PWVEditPanel).PPGWaveform[1];
                    if (UtilConfig.PPGChannel2Supported)
                    {
                        ret = HRS300.PlayECGAndPPGEx(StandaloneModeHandler.Instance[index].TimeDiffPTTPeak,
                                                     ref ecgWaveform,
                                                     ref ppgWaveform1,
                                                     ref ppgWaveform2,
                                                     null, null, null);
                    }
                    else
                    {
                        ret = HRS300.PlayECGAndPPG(StandaloneModeHandler.Instance[index].TimeDiffPTTPeak,
                                                   ref ecgWaveform,
                                                   ref ppgWaveform1,
                                                   null, null);
                    }
                    break;
                case ModeType.SPO2:
                case ModeType.SPO23:
                    ppgWaveform1 = (SettingControl as SPO2EditPanel).WaveformChannel1;
                    ppgWaveform2 = (SettingControl as SPO2EditPanel).WaveformChannel2;
                    // Plays channels 1 and 2 only, for SPO23 as well.
                    ret = HRS300.PlayPPGEx(ref ppgWaveform1, ref ppgWaveform2, null, null);
                    break;
                // Each PPG type plays as many channels as its number: PPG1 one, PPG2 two through
                // PlayPPGEx, and PPG3 three through PlayPPG3.
                case ModeType.PPG1:
                    ppgWaveform1 = (SettingControl as PPGEditPanel).WaveformChannel1;
                    ret = HRS300.PlayPPG(PPGChannel.Channel1, ref ppgWaveform1, null);
                    break;
                case ModeType.PPG2:
                    ppgWaveform1 = (SettingControl as PPGEditPanel).WaveformChannel1;
                    ppgWaveform2 = (SettingControl as PPGEditPanel).WaveformChannel2;
                    ret = HRS300.PlayPPGEx(ref ppgWaveform1, ref ppgWaveform2, null, null);
                    break;
                case ModeType.PPG3:
                    ppgWaveform1 = (SettingControl as PPGEditPanel).WaveformChannel1;
                    ppgWaveform2 = (SettingControl as PPGEditPanel).WaveformChannel2;
                    ppgWaveform3 = (SettingControl as PPGEditPanel).WaveformChannel3;
                    ret = HRS300.PlayPPG3(ref ppgWaveform1, ref ppgWaveform2, ref ppgWaveform3, null, null, null);
                    break;
            }
            // A false return from the call ends at once without waiting; a type matched by no case
            // also leaves ret false.
            if (!ret)
            {
                return false;
            }
            // With Duration at zero or below, the wait lasts until Stop; otherwise it times out
            // after Duration seconds (10 s waits 10000 ms). True is returned whether Stop or the
            // timeout ended the wait.
            if (IsPlayInfinite)
            {
                stopEvent.WaitOne();
            }
            else
            {
                stopEvent.WaitOne(Duration * 1000);
            }
            return true;
        }
        /// <summary>
        /// Translates the control's texts with the key prefix of the panel that matches the current
        /// type.
        /// </summary>
        public override void UpdateLanguage(Control ctrl)
        {
            UpdateSettingControlLanguage(ctrl);
        }

        /// <summary>
        /// Rebuilds the name and panel after the mode's setting changes; the old SettingControl is
        /// replaced, not updated.
        /// </summary>
        public override void OnStandaloneModeSettingChanged()
        {
            ResetMode(true);
        }

        /// <summary>
        /// The language step has to come last because it works on the panel that ResetControl has
        /// just created.
        /// </summary>
        private void ResetMode(bool updateLanguage = true)
        {
            UpdateScheduleName();
            SettingControl = ResetControl();
            if (updateLanguage)
            {
                UpdateLanguage(SettingControl);
            }
        }

        /// <summary>
        /// For example, a ModeB entry whose handler type is PWV2 gets "Mode - B (PWTT)"; a type
        /// matched by no case leaves just "Mode - B ".
        /// </summary>
        private void UpdateScheduleName()
        {
            string type;
            switch (StandaloneMode)
            {
                case Mode.ModeA:
                    type = "Mode - A ";
                    break;
                case Mode.ModeB:
                    type = "Mode - B ";
                    break;
                case Mode.ModeC:
                    type = "Mode - C ";
                    break;
                default:
                    // Modes other than A, B and C throw here, before the handler is indexed.
                    throw new InvalidEnumArgumentException();
            }
            int index = (int)StandaloneMode - 1;
            switch (StandaloneModeHandler.Instance[index].Type)
            {
                case ModeType.ECG:
                    type += "(ECG)";
                    break;
                case ModeType.PWV:
                case ModeType.PWV2:
                case ModeType.PWV3:
                    type += "(PWTT)";
                    break;
                case ModeType.SPO2:
                case ModeType.SPO23:
                    type += "(SpO2)";
                    break;
                case ModeType.PPG1:
                case ModeType.PPG2:
                case ModeType.PPG3:
                    type += "(PPG)";
                    break;
            }
            ScheduleName = type;
        }

        private void UpdateSettingControlLanguage(Control ctrl)
        {
            int index = (int)StandaloneMode - 1;
            switch (StandaloneModeHandler.Instance[index].Type)
            {
                case ModeType.ECG:
                    Utils.UpdateCtrlLanguage(ctrl, "ECGEditPanel.");
                    break;
                case ModeType.PWV:
                case ModeType.PWV2:
                case ModeType.PWV3:
                    Utils.UpdateCtrlLanguage(ctrl, "PWVEditPanel.");
                    break;
                case ModeType.SPO2:
                case ModeType.SPO23:
                    Utils.UpdateCtrlLanguage(ctrl, "SPO2EditPanel.");
                    break;
                case ModeType.PPG1:
                case ModeType.PPG2:
                case ModeType.PPG3:
                    Utils.UpdateCtrlLanguage(ctrl, "PPGEditPanel.");
                    break;
            }
        }

        /// <summary>
        /// Returns a new panel seeded from the handler's stored waveforms, and PWV panels also get
        /// TimeDiffPTTPeak; a type matched by no case returns null, which then becomes
        /// SettingControl.
        /// </summary>
        private Control ResetControl()
        {
            int index = (int)StandaloneMode - 1;
            switch (StandaloneModeHandler.Instance[index].Type)
            {
                case ModeType.ECG:
                    return new ECGEditPanel(StandaloneModeHandler.Instance[index].ECGWaveform);
                case ModeType.PWV:
                case ModeType.PWV2:
                case ModeType.PWV3:
                    return new PWVEditPanel(StandaloneModeHandler.Instance[index].ECGWaveform,
                                            StandaloneModeHandler.Instance[index].PPGWaveform,
                                            StandaloneModeHandler.Instance[index].TimeDiffPTTPeak);
                case ModeType.SPO2:
                case ModeType.SPO23:
                    return new SPO2EditPanel(StandaloneModeHandler.Instance[index].PPGWaveform1,
                                             StandaloneModeHandler.Instance[index].PPGWaveform2,
                                             StandaloneModeHandler.Instance[index].PPGWaveform3);
                case ModeType.PPG1:
                case ModeType.PPG2:
                case ModeType.PPG3:
                    return new PPGEditPanel(StandaloneModeHandler.Instance[index].PPGWaveform1,
                                            StandaloneModeHandler.Instance[index].PPGWaveform2,
                                            StandaloneModeHandler.Instance[index].PPGWaveform3);
                default:
                    return null;
            }
        }
    }

    /// <summary>
    /// An entry whose ECG waveform comes from a file; FilePath is kept so that
    /// DisposableSettingControl can load the same file into a new panel.
    /// </summary>
    public class ScheduleListItemECGFile : ScheduleListItem
    {
        /// <summary>
        /// A missing file throws FileNotFoundException before any state is set; a path ending in
        /// run1.ecg gives the name "File - run1 (ECG)".
        /// </summary>
        public ScheduleListItemECGFile(string filePath, bool updateLanguage = true)
        {
            if (!System.IO.File.Exists(filePath))
            {
                throw new System.IO.FileNotFoundException("file not found", filePath);
            }
            FilePath = filePath;
            ScheduleName = "File - " + System.IO.Path.GetFileNameWithoutExtension(filePath) + " (ECG)";
            SettingControl = new ECGEditPanel(filePath);
            if (updateLanguage)
            {
                UpdateLanguage(SettingControl);
            }
        }

        public override void AddAutoTestItem()
        {
            // Queues a single ECG item, as in the standalone ECG case: one allocation, the call,
            // then the free.
            IntPtr ecgWaveform = Utils.AllocWaveformMemory((SettingControl as ECGEditPanel).Waveform);
            HRS300.AutoTestAddItem(Duration, ecgWaveform, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            Utils.FreeGlobalMemory(ecgWaveform);
        }

        public override Control DisposableSettingControl()
        {
            // The new panel is read from FilePath, so it does not reflect edits made in
            // SettingControl.
            ECGEditPanel ctrl = new ECGEditPanel(FilePath);
            Utils.UpdateCtrlLanguage(ctrl, "ECGEditPanel.");
            return ctrl;
        }

        /// <summary>
        /// Chooses between OutputECG and PlayECG on RespirationMode and waits the same way as the
        /// standalone PlayProc.
        /// </summary>
        protected override bool PlayProc()
        {
            ECG_WAVEFORM ecgWaveform = (SettingControl as ECGEditPanel).Waveform;
            if (!(ecgWaveform.RespirationMode != 0 ? HRS300.OutputECG(ref ecgWaveform, null) : HRS300.PlayECG(ref ecgWaveform, null)))
            {
                return false;
            }
            if (IsPlayInfinite)
            {
                stopEvent.WaitOne();
            }
            else
            {
                stopEvent.WaitOne(Duration * 1000);
            }
            return true;
        }
        public override void UpdateLanguage(Control ctrl)
        {
            Utils.UpdateCtrlLanguage(ctrl, "ECGEditPanel.");
        }
    }

    /// <summary>
    /// An entry whose SpO2 PPG waveforms come from a file.
    /// </summary>
    public class ScheduleListItemSPO2File : ScheduleListItem
    {
        public ScheduleListItemSPO2File(string filePath, bool updateLanguage = true)
        {
            if (!System.IO.File.Exists(filePath))
            {
                throw new System.IO.FileNotFoundException("file not found", filePath);
            }
            FilePath = filePath;
            ScheduleName = "File - " + System.IO.Path.GetFileNameWithoutExtension(filePath) + " (SpO2)";
            SettingControl = new SPO2EditPanel(filePath);
            if (updateLanguage)
            {
                UpdateLanguage(SettingControl);
            }
        }

        /// <summary>
        /// Builds the three channel pointers in a loop: a channel goes as IntPtr.Zero when
        /// UtilConfig marks it unsupported or when its Reserved array starts with the character
        /// '0', and every other channel is allocated.
        /// </summary>
        public override void AddAutoTestItem()
        {
            IntPtr[] ppgWaveforms = new IntPtr[3];
            PPG_WAVEFORM[] ppg_waveforms = new PPG_WAVEFORM[3]{
                (SettingControl as SPO2EditPanel).WaveformChannel1,
                (SettingControl as SPO2EditPanel).WaveformChannel2,
                (SettingControl as SPO2EditPanel).WaveformChannel3
            };
            bool[] channels = new bool[3] {
                UtilConfig.PPGChannel1Supported, UtilConfig.PPGChannel2Supported, UtilConfig.PPGChannel3Supported,
            };
            for (int i = 0; i < 3; ++i)
            {
                if (!channels[i])
                {
                    ppgWaveforms[i] = IntPtr.Zero;
                }
                else if (ppg_waveforms[i].Reserved != null && ppg_waveforms[i].Reserved.Length > 0 && ppg_waveforms[i].Reserved[0] == '0')
                {
                    ppgWaveforms[i] = IntPtr.Zero;
                }
                else
                {
                    ppgWaveforms[i] = Utils.AllocWaveformMemory(ppg_waveforms[i]);
                }
            }
            HRS300.AutoTestAddItem(Duration, IntPtr.Zero, ppgWaveforms[0], ppgWaveforms[1], ppgWaveforms[2]);
            // Frees all three slots after the call, whether allocated or zero.
            for (int i = 0; i < ppg_waveforms.Length; ++i)
            {
                Utils.FreeGlobalMemory(ppgWaveforms[i]);
            }
        }

        public override Control DisposableSettingControl()
        {
            SPO2EditPanel ctrl = new SPO2EditPanel(FilePath);
            Utils.UpdateCtrlLanguage(ctrl, "SPO2EditPanel.");
            return ctrl;
        }

        protected override bool PlayProc()
        {
            PPG_WAVEFORM ppgWaveform1 = (SettingControl as SPO2EditPanel).WaveformChannel1;
            PPG_WAVEFORM ppgWaveform2 = (SettingControl as SPO2EditPanel).WaveformChannel2;
            // Plays channels 1 and 2 directly; channel 3 from the file is not played here.
            if (!HRS300.PlayPPGEx(ref ppgWaveform1, ref ppgWaveform2, null, null))
            {
                return false;
            }
            if (IsPlayInfinite)
            {
                stopEvent.WaitOne();
            }
            else
            {
                stopEvent.WaitOne(Duration * 1000);
            }
            return true;
        }

        /// <summary>
        /// When the connected model reports LEDType2 equal to 3, the entry removes itself from the
        /// list; otherwise the panel is told of the connection as usual.
        /// </summary>
        public override void OnConnected()
        {
            if (UtilConfig.PPGModelInfo.LEDType2 == 3)
            {
                RemoveSelf();
            }
            else
            {
                base.OnConnected();
            }
        }

        public override void UpdateLanguage(Control ctrl)
        {
            Utils.UpdateCtrlLanguage(ctrl, "SPO2EditPanel.");
        }
    }

    /// <summary>
    /// An entry whose PWTT waveforms, ECG and PPG, come from a file; the time offset comes from the
    /// panel's GetTimeDiffPeak rather than from a handler.
    /// </summary>
    public class ScheduleListItemPWVFile : ScheduleListItem
    {
        public ScheduleListItemPWVFile(string filePath, bool updateLanguage = true)
        {
            if (!System.IO.File.Exists(filePath))
            {
                throw new System.IO.FileNotFoundException("file not found", filePath);
            }
            FilePath = filePath;
            ScheduleName = "File - " + System.IO.Path.GetFileNameWithoutExtension(filePath) + " (PWTT)";
            SettingControl = new PWVEditPanel(filePath);
            if (updateLanguage)
            {
                UpdateLanguage(SettingControl);
            }
        }

        public override void AddAutoTestItem()
        {
            // Unlike the standalone PWV case, channel 2 is allocated without checking
            // PPGChannel2Supported; only channel 3 depends on support.
            IntPtr ecgWaveform = Utils.AllocWaveformMemory((SettingControl as PWVEditPanel).ECGWaveform);
            IntPtr ppgWaveform1 = Utils.AllocWaveformMemory((SettingControl as PWVEditPanel).PPGWaveform[0]);
            IntPtr ppgWaveform2 = Utils.AllocWaveformMemory((SettingControl as PWVEditPanel).PPGWaveform[1]);
            IntPtr ppgWaveform3 = UtilConfig.PPGChannel3Supported ? Utils.AllocWaveformMemory((SettingControl as PWVEditPanel).PPGWaveform[2]) : IntPtr.Zero;
            HRS300.AutoTestAddItemECGAndPPGEx(Duration, (SettingControl as PWVEditPanel).GetTimeDiffPeak(), ecgWaveform, ppgWaveform1, ppgWaveform2, ppgWaveform3);
            Utils.FreeGlobalMemory(ecgWaveform);
            Utils.FreeGlobalMemory(ppgWaveform1);
            Utils.FreeGlobalMemory(ppgWaveform2);
            Utils.FreeGlobalMemory(ppgWaveform3);
        }

        public override Control DisposableSettingControl()
        {
            PWVEditPanel ctrl = new PWVEditPanel(FilePath);
            Utils.UpdateCtrlLanguage(ctrl, "PWVEditPanel.");
            return ctrl;
        }

        protected override bool PlayProc()
        {
            ECG_WAVEFORM ecgWaveform = (SettingControl as PWVEditPanel).ECGWaveform;
            PPG_WAVEFORM[] ppgWaveforms = (SettingControl as PWVEditPanel).PPGWaveform;
            bool ret = false;
            // Channel 2 is sent only when UtilConfig supports it; the array elements are passed by
            // ref as they stand in the array that PPGWaveform returned.
            if (UtilConfig.PPGChannel2Supported)
            {
                ret = HRS300.PlayECGAndPPGEx((SettingControl as PWVEditPanel).GetTimeDiffPeak(),
                                             ref ecgWaveform,
                                             ref ppgWaveforms[0],
                                             ref ppgWaveforms[1],
                                             null, null, null);
            }
            else
            {
                ret = HRS300.PlayECGAndPPG((SettingControl as PWVEditPanel).GetTimeDiffPeak(),
                                           ref ecgWaveform,
                                           ref ppgWaveforms[0],
                                           null, null);
            }
            if (!ret)
            {
                return false;
            }
            if (IsPlayInfinite)
            {
                stopEvent.WaitOne();
            }
            else
            {
                stopEvent.WaitOne(Duration * 1000);
            }
            return true;
        }

        /// <summary>
        /// Same removal rule as the SpO2 file entry, but keyed on LEDType1.
        /// </summary>
        public override void OnConnected()
        {
            if (UtilConfig.PPGModelInfo.LEDType1 == 3)
            {
                RemoveSelf();
            }
            else
            {
                base.OnConnected();
            }
        }

        public override void UpdateLanguage(Control ctrl)
        {
            Utils.UpdateCtrlLanguage(ctrl, "PWVEditPanel.");
        }
    }

    /// <summary>
    /// One row of ScheduleListBox: name, duration in seconds and a remove button. While the
    /// device's auto-test queue outputs the entry, Play waits on stopEvent, which Stop sets.
    /// </summary>
    public abstract class ScheduleListItem : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised with true from the thread that Play starts, so a handler that touches controls
        /// must marshal back to the UI thread.
        /// </summary>
        public delegate void PlayCompletedHandler(bool result);

        /// <summary>
        /// A public delegate field rather than an event, so any holder can assign or invoke it
        /// directly.
        /// </summary>
        public PlayCompletedHandler PlayCompleted;
        public event EventHandler DurationChanged;
        public event EventHandler Remove;
        public event EventHandler Selected;
        /// <summary>
        /// A manual-reset event: once Stop sets it, every wait returns at once until InitPlay or
        /// Play clears it; Play's thread and PlayProc both wait on it.
        /// </summary>
        protected System.Threading.ManualResetEvent stopEvent = new System.Threading.ManualResetEvent(false);
        /// <summary>
        /// Starts at 10, the spin box's default.
        /// </summary>
        private int duration = 10;
        private string scheduleName;

        protected ScheduleListItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Seconds; kept in a field so the device's callback thread can read it.
        /// </summary>
        public int Duration
        {
            get { return duration; }
            // The setter also pushes the value into the spin box, which accepts 1 to 99999 and
            // raises DurationChanged through onDurationValueChanged when the value differs.
            set { duration = value; numDuration.Value = value; }
        }

        /// <summary>
        /// Null for a standalone-mode entry.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Zero or below makes PlayProc wait for Stop with no timeout.
        /// </summary>
        public bool IsPlayInfinite
        {
            get { return Duration <= 0; }
        }

        public string ScheduleName
        {
            get { return scheduleName; }
            set { scheduleName = value; labelName.Text = value; }
        }

        /// <summary>
        /// The panel holding this entry's waveforms; each subclass casts it to its own panel type.
        /// </summary>
        public Control SettingControl { get; set; }

        /// <summary>
        /// Used only by standalone entries, to index StandaloneModeHandler.
        /// </summary>
        public Mode StandaloneMode { get; set; }

        /// <summary>
        /// Called once the entry is queued: clears the stop signal and locks duration and remove
        /// until Reset.
        /// </summary>
        public void InitPlay()
        {
            stopEvent.Reset();
            numDuration.Enabled = btnRemove.Enabled = false;
        }

        /// <summary>
        /// Returns at once; PlayCompleted(true) follows on a worker thread when Stop is called.
        /// </summary>
        public void Play()
        {
            // Enables the row and clears any earlier Stop before the waiting thread starts, so a
            // leftover signal cannot end the wait at once.
            SetEnable(true);
            stopEvent.Reset();
            // A background thread does not keep the process alive if the application exits while
            // it waits.
            new System.Threading.Thread(() =>
            {
                stopEvent.WaitOne();
                if (PlayCompleted != null)
                {
                    PlayCompleted(true);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// When called off the UI thread, Reset re-runs itself there; it then restores the default
        /// colour and unlocks duration and remove after a run.
        /// </summary>
        public void Reset()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(Reset));
                return;
            }
            SetEnable(true);
            BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            numDuration.Enabled = btnRemove.Enabled = true;
        }

        /// <summary>
        /// A disabled entry (already played) is drawn in the inactive colour.
        /// </summary>
        public void SetEnable(bool enable)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(SetEnable), enable);
                return;
            }
            // Enabling leaves the colour as it is; Reset restores it.
            Enabled = enable;
            if (!enable)
            {
                BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            }
        }

        /// <summary>
        /// Releases Play's waiting thread and any PlayProc wait; the event stays set until it is
        /// cleared.
        /// </summary>
        public void Stop()
        {
            stopEvent.Set();
        }

        /// <summary>
        /// Deferred through the message queue, so the list's loop over its items is not changed
        /// under it.
        /// </summary>
        protected void RemoveSelf()
        {
            // Raises Remove with this row as sender, just as clicking the X button does.
            BeginInvoke(new EventHandler(onRemoveClick), this, EventArgs.Empty);
        }

        public abstract void AddAutoTestItem();

        public abstract Control DisposableSettingControl();

        /// <summary>
        /// The base version forwards the connection to the panel when the panel implements
        /// IScheduleEditPage, and does nothing otherwise.
        /// </summary>
        public virtual void OnConnected()
        {
            IScheduleEditPage page = SettingControl as IScheduleEditPage;
            if (page != null)
            {
                page.onConnected();
            }
        }

        /// <summary>
        /// Empty here; only the standalone entry rebuilds when a mode setting changes.
        /// </summary>
        public virtual void OnStandaloneModeSettingChanged()
        {
        }

        /// <summary>
        /// Plays the entry directly on the device and waits out its duration; the list runs
        /// entries through the auto-test queue instead.
        /// </summary>
        protected abstract bool PlayProc();

        public abstract void UpdateLanguage(Control ctrl);

        /// <summary>
        /// Wired to MouseDown on the row and on both labels, so clicking the name or the "s" label
        /// also selects the row.
        /// </summary>
        private void onSelect(object sender, EventArgs e)
        {
            if (Selected != null)
            {
                Selected(this, e);
            }
        }

        private void onRemoveClick(object sender, EventArgs e)
        {
            if (Remove != null)
            {
                Remove(this, e);
            }
        }

        /// <summary>
        /// Keeps the field in step with the spin box, both for user edits and for values set
        /// through Duration.
        /// </summary>
        private void onDurationValueChanged(object sender, EventArgs e)
        {
            duration = (int)numDuration.Value;
            if (DurationChanged != null)
            {
                DurationChanged(this, e);
            }
        }

        /// <summary>
        /// Lays out the row's controls; the spin box is limited to 1 through 99999 with a default
        /// of 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.numDuration = new System.Windows.Forms.NumericUpDown();
            this.labelSecond = new System.Windows.Forms.Label();
            this.btnRemove = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelName.AutoEllipsis = true;
            this.labelName.Location = new System.Drawing.Point(4, 11);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(136, 18);
            this.labelName.TabIndex = 0;
            this.labelName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.onSelect);
            // 
            // numDuration
            // 
            this.numDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numDuration.Location = new System.Drawing.Point(144, 8);
            this.numDuration.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDuration.Name = "numDuration";
            this.numDuration.Size = new System.Drawing.Size(60, 23);
            this.numDuration.TabIndex = 1;
            this.numDuration.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numDuration.ValueChanged += new System.EventHandler(this.onDurationValueChanged);
            // 
            // labelSecond
            // 
            this.labelSecond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSecond.AutoSize = true;
            this.labelSecond.Location = new System.Drawing.Point(205, 11);
            this.labelSecond.Name = "labelSecond";
            this.labelSecond.Size = new System.Drawing.Size(12, 15);
            this.labelSecond.TabIndex = 2;
            this.labelSecond.Text = "s";
            this.labelSecond.MouseDown += new System.Windows.Forms.MouseEventHandler(this.onSelect);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Location = new System.Drawing.Point(220, 8);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(24, 23);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "X";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.onRemoveClick);
            // 
            // ScheduleListItem
            // 
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.labelSecond);
            this.Controls.Add(this.numDuration);
            this.Controls.Add(this.labelName);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ScheduleListItem";
            this.Size = new System.Drawing.Size(250, 40);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.onSelect);
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Created in InitializeComponent; InitPlay and Reset toggle numDuration and btnRemove.
        /// </summary>
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.NumericUpDown numDuration;
        private System.Windows.Forms.Label labelSecond;
        private System.Windows.Forms.Button btnRemove;
    }
}
