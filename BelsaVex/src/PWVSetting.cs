/*
 * Saves one ECG waveform, three PPG waveforms and a PTT peak time difference as tagged JSON, and
 * loads files written under three successive tags. Save always writes the newest tag. Load patches
 * the text of the oldest format before parsing, picks a branch by the tag it finds, and copies
 * fields into the caller's variables. For the oldest format it also renumbers one waveform type.
 */
namespace BelsaVex
{
    using System;
    using System.Linq;
    using System.IO;
    using Newtonsoft.Json;

    /// <summary>
    /// PWV setting to/from a file
    /// </summary>
    public class PWVSetting
    {
        static string fileSaveDescription = "PWVMode Page Configurations";
        static string fileSaveDescription2 = "PWVMode Page Configurations v2";
        static string fileSaveDescription3 = "PWVMode Page Configurations v3";

        // private constructor for a utility static class
        PWVSetting()
        {
        }

        struct PWV_SETTING
        {
            public string Description;

            public ECG_WAVEFORM ECGWaveform;
            public PPG_WAVEFORM PPGWaveform1;
            public PPG_WAVEFORM PPGWaveform2;
            public PPG_WAVEFORM PPGWaveform3;

            public int TimeDiffPTTPeak;

        }

        /// <summary>
        /// save the setting to a local file
        /// </summary>
        public static void Save(string filePath, ECG_WAVEFORM ecgWaveform, PPG_WAVEFORM[] ppgWaveform, int timeDiffPTTPeak)
        {
            PWV_SETTING pwvSetting = new PWV_SETTING();
            pwvSetting.Description = fileSaveDescription3;

            pwvSetting.ECGWaveform = ecgWaveform;

            // ppgWaveform needs at least three elements; a shorter array throws here, before the
            // try, so no message box is shown.
            pwvSetting.PPGWaveform1 = ppgWaveform[0];
            pwvSetting.PPGWaveform2 = ppgWaveform[1];
            pwvSetting.PPGWaveform3 = ppgWaveform[2];

            pwvSetting.TimeDiffPTTPeak = timeDiffPTTPeak;

            try
            {
                File.WriteAllText(filePath, JsonConvert.SerializeObject(pwvSetting));
            }
            catch (Exception x)
            {
                string strShow = string.Format("Error: save file failed ({0})", x.Message);
                Program.ShowMessageBox(null, strShow, "Setting Save", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// load the setting from a local file
        /// </summary>
        /// <returns></returns>
        public static bool Load(string filePath, ref ECG_WAVEFORM ecgWaveform, ref PPG_WAVEFORM[] ppgWaveform, ref int timeDiffPTTPeak)
        {
            // A null, empty or absent path returns false before anything is read, leaving every
            // ref argument unchanged.
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath)) return false;

            PWV_SETTING pwvSetting = new PWV_SETTING();
            string source = File.ReadAllText(filePath);
            // The quoted match finds only the first format: in a v2 or v3 file the text after
            // "Configurations" is " v2" or " v3", not a closing quote, so the patch is skipped
            // there.
            if (source.IndexOf("\"" + fileSaveDescription + "\"") != -1)
            {
                //Note: the first file version contains the error value RespirationRate=0.0, we replace it into 0
                source = source.Replace("\"RespirationRate\":0.0", "\"RespirationRate\":0");  // (RespirationRate is INT variable)
            }
            try
            {
                pwvSetting = JsonConvert.DeserializeObject<PWV_SETTING>(source);
            }
            catch (JsonException)
            {
                return false;
            }

            // ppgWaveform is filled in place, so it must already hold at least two elements, or
            // three for the newest tag; the two older tags leave ppgWaveform[2] as it was.
            if (pwvSetting.Description == fileSaveDescription)
            {
                ecgWaveform = pwvSetting.ECGWaveform;

                ppgWaveform[0] = pwvSetting.PPGWaveform1;
                ppgWaveform[1] = pwvSetting.PPGWaveform2;

                timeDiffPTTPeak = pwvSetting.TimeDiffPTTPeak;

                // Example: a first-format file with WaveformType 2 in a PPG slot loads with 3;
                // files under the later tags are taken as already using the new numbering.
                if (ppgWaveform[0].WaveformType == 2) ppgWaveform[0].WaveformType = 3;        // Update WaveformType: 2 => 3 (as pulse analysis changed from Left/Right to Head/Toe)
                if (ppgWaveform[1].WaveformType == 2) ppgWaveform[1].WaveformType = 3;

                return true;
            }
            else if (pwvSetting.Description == fileSaveDescription2)
            {
                ecgWaveform = pwvSetting.ECGWaveform;

                ppgWaveform[0] = pwvSetting.PPGWaveform1;
                ppgWaveform[1] = pwvSetting.PPGWaveform2;

                timeDiffPTTPeak = pwvSetting.TimeDiffPTTPeak;

                return true;
            }
            else if (pwvSetting.Description == fileSaveDescription3)
            {
                ecgWaveform = pwvSetting.ECGWaveform;

                ppgWaveform[0] = pwvSetting.PPGWaveform1;
                ppgWaveform[1] = pwvSetting.PPGWaveform2;
                ppgWaveform[2] = pwvSetting.PPGWaveform3;

                timeDiffPTTPeak = pwvSetting.TimeDiffPTTPeak;

                return true;
            }

            // An unknown tag returns false with every ref argument untouched.
            return false;
        }
    }
}
