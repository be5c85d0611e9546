/*
 * Keeps one cached settings object for each of the three standalone modes, filled from what HRS300
 * reports for that mode. The single shared handler, reached through Instance, fills a slot when it
 * is first read through the indexer, and Update re-reads one mode or all of them. DoUpdate first
 * asks HRS300 for the mode's type, then calls the read that matches that type. Any waveform fields
 * that read does not write keep their UtilConfig defaults. A failed read still fills the slot, but
 * with ModeType.Max, so callers must check Type rather than test for null.
 */
using System;
using System.Linq;

namespace BelsaVex
{
    public class StandaloneModeHandler
    {
        /// <summary>
        /// Raised after every Update call, whether or not the read worked, with null as both sender
        /// and arguments.
        /// </summary>
        public event EventHandler StandaloneModeSettingChanged;
        /// <summary>
        /// Created the first time Instance is read and reused after that; the constructor is
        /// private, so no other instance can exist.
        /// </summary>
        private static StandaloneModeHandler handler;
        /// <summary>
        /// Slot i holds the setting for the mode whose numeric value is i + 1; null means the mode
        /// has not been read yet.
        /// </summary>
        private StandaloneModeSetting[] setting = new StandaloneModeSetting[3];

        private StandaloneModeHandler() 
        {

        }

        public static StandaloneModeHandler Instance
        {
            get
            {
                if (handler == null)
                {
                    handler = new StandaloneModeHandler();
                }

                return handler;
            }
        }

        /// <summary>
        /// With the default ModeMax, all three modes are refreshed; any other value refreshes only
        /// that mode. Returns false if a read failed, and the event is raised in either case.
        /// </summary>
        public bool Update(Mode mode = Mode.ModeMax)
        {
            Boolean ret;
            if (mode == Mode.ModeMax)
            {
                ret = UpdateAll();
            }
            else
            {
                ret = DoUpdate(mode);
            }

            if (StandaloneModeSettingChanged != null)
            {
               StandaloneModeSettingChanged(null, null);
            }
           
            return ret;
        }

        /// <summary>
        /// The getter reads the mode from the device only when the slot is empty. Because DoUpdate
        /// always fills the slot, even on failure, a mode that failed once is not read again until
        /// Update is called. The setter replaces the slot without raising
        /// StandaloneModeSettingChanged.
        /// </summary>
        public StandaloneModeSetting this[int index]
        {
            get
            {
                if (setting[index] == null)
                {
                    DoUpdate((Mode) index + 1);
                }

                return setting[index];
            }

            set
            {
                setting[index] = value;
            }
        }

        /// <summary>
        /// Stops at the first mode that fails, so later modes keep their earlier settings; for
        /// example, if ModeB fails, ModeC is not refreshed.
        /// </summary>
        private Boolean UpdateAll()
        {
            if (!DoUpdate(Mode.ModeA))
                return false;

            if (!DoUpdate(Mode.ModeB))
                return false;

            if (!DoUpdate(Mode.ModeC))
                return false;

            return true;
        }

        private Boolean DoUpdate(Mode mode)
        {
            // Reverses the indexer's mapping: mode value 1 goes to slot 0.
            int index = (int) mode - 1;
            setting[index] = null;
            ModeType type = (ModeType) HRS300.ReadStandaloneModeType((int) mode);
            // Defaults are loaded first because each read below fills in only the waveforms its
            // type uses; for example, a PPG1 read leaves ecgWaveform and channels 2 and 3 at their
            // defaults.
            ECG_WAVEFORM ecgWaveform = UtilConfig.GetECGWaveformDefault();
            PPG_WAVEFORM ppgWaveform1 = UtilConfig.GetPPGChannel1WaveformDefault();
            PPG_WAVEFORM ppgWaveform2 = UtilConfig.GetPPGChannel2WaveformDefault();
            PPG_WAVEFORM ppgWaveform3 = UtilConfig.GetPPGChannel3WaveformDefault();
            // Stays 0 for every type except the three PWV types, which are the only reads that
            // write it.
            int timeDiffPTTPeak = 0;
            HRSStatus ret ;

            switch(type)
            {
                case ModeType.ECG:
                    ret = HRS300.ReadECGModeFromStandaloneMode((int) mode, ref ecgWaveform
                        );
                    break;
                case ModeType.PWV:
                    ret = HRS300.ReadPWVModeFromStandaloneMode((int) mode, ref timeDiffPTTPeak, ref ecgWaveform, ref ppgWaveform1);
                    break;
                case ModeType.SPO2:
                    ret = HRS300.ReadSPO2ModeFromStandaloneMode((int) mode, ref ppgWaveform1, ref ppgWaveform2);
                    break;
                case ModeType.PPG1:
                    ret = HRS300.ReadPPGModeFromStandaloneMode((int) mode, ref ppgWaveform1);
                    break;
                case ModeType.PPG2:
                    ret = HRS300.ReadPPGModeExFromStandaloneMode((int) mode, ref ppgWaveform1, ref ppgWaveform2);
                    break;
                case ModeType.PWV2:
                    ret = HRS300.ReadPWVModeExFromStandaloneMode((int) mode, ref timeDiffPTTPeak, ref ecgWaveform, ref ppgWaveform1, ref ppgWaveform2);
                    break;
                case ModeType.PWV3:
                    ret = HRS300.ReadPWVModePPG3FromStandaloneMode((int) mode, ref timeDiffPTTPeak, ref ecgWaveform, ref ppgWaveform1, ref ppgWaveform2, ref ppgWaveform3);
                    break;
                case ModeType.SPO23:
                    ret = HRS300.ReadSPO2ModePPG3FromStandaloneMode((int) mode, ref ppgWaveform1, ref ppgWaveform2, ref ppgWaveform3);
                    break;
                case ModeType.PPG3:
                    ret = HRS300.ReadPPGModePPG3FromStandaloneMode((int) mode, ref ppgWaveform1, ref ppgWaveform2, ref ppgWaveform3);
                    break;
                // A type outside the known cases is handled like a failed read.
                default:
                    ret = HRSStatus.InvalidModeType;
                    break;
            }

            if (ret != HRSStatus.OK)
            {
                // Whatever waveforms were already set are kept, and ModeType.Max marks the result
                // as not valid.
                setting[index] = new StandaloneModeSetting(ModeType.Max, ecgWaveform, ppgWaveform1, ppgWaveform2, ppgWaveform3, timeDiffPTTPeak);
                return false;
            }

            setting[index] = new StandaloneModeSetting(type, ecgWaveform, ppgWaveform1, ppgWaveform2, ppgWaveform3, timeDiffPTTPeak);
            return true;
        }
    }

    /// <summary>
    /// Holds a plain set of values for one mode; no property is checked when it is set.
    /// </summary>
    public class StandaloneModeSetting
    {
        public StandaloneModeSetting(ModeType type, ECG_WAVEFORM ecgWaveform, PPG_WAVEFORM ppgWaveform1, PPG_WAVEFORM ppgWaveform2, PPG_WAVEFORM ppgWaveform3, int timeDiffPTTPeak)
        {
            this.Type = type;
            this.ECGWaveform = ecgWaveform;
            this.PPGWaveform1 = ppgWaveform1;
            this.PPGWaveform2 = ppgWaveform2;
            this.PPGWaveform3 = ppgWaveform3;
            this.TimeDiffPTTPeak = timeDiffPTTPeak;
        }

        public ModeType Type { get; set; }
        public ECG_WAVEFORM ECGWaveform { get; set; }
        public PPG_WAVEFORM PPGWaveform1 { get; set; }
        public PPG_WAVEFORM PPGWaveform2 { get; set; }
        public PPG_WAVEFORM PPGWaveform3 { get; set; }
        /// <summary>
        /// Builds a new three-element array of channels 1 to 3 on every read, so writing into the
        /// array does not change the properties.
        /// </summary>
        public PPG_WAVEFORM[] PPGWaveform
        {
            get
            {
                PPG_WAVEFORM[] waveforms = new PPG_WAVEFORM[3];
                waveforms[0] = PPGWaveform1;
                waveforms[1] = PPGWaveform2;
                waveforms[2] = PPGWaveform3;
                return waveforms;
            }
        }
        public int TimeDiffPTTPeak { get; set; }
    }
}
