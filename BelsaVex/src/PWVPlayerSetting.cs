/*
 * Saves player output settings and up to four waveform settings (one ECG, three PPG) as a JSON
 * file, and reads them back. Save packs the inputs into a private struct tagged with a fixed
 * description string and writes it. Load parses the same struct and accepts it only when that tag
 * matches, so files of other kinds are rejected.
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
    public class PWVPlayerSetting
    {
        static string fileSaveDescription = "PWVMode Player Configurations";

        // private constructor for a utility static class
        PWVPlayerSetting()
        {
        }

        struct PWV_SETTING
        {
            public string Description;
            public PlayerOutputSetting[] PlayerSettings;

            public PLAYER_WAVEFORM_SETTING ECGWaveform;
            public PLAYER_WAVEFORM_SETTING PPGWaveform1;
            public PLAYER_WAVEFORM_SETTING PPGWaveform2;
            public PLAYER_WAVEFORM_SETTING PPGWaveform3;
        }

        /// <summary>
        /// save the setting to a local file
        /// </summary>
        public static void Save(string filePath, PlayerOutputSetting[] playerSettings, PLAYER_WAVEFORM_SETTING[] waveformSettings)
        {
            PWV_SETTING pwvSetting = new PWV_SETTING();
            pwvSetting.Description = fileSaveDescription;
            pwvSetting.PlayerSettings = playerSettings;

            // Missing entries keep their default value, so two entries fill only ECG and the first
            // PPG waveform; entries past the fourth are dropped.
            if (waveformSettings.Length >= 1) pwvSetting.ECGWaveform = waveformSettings[0];
            if (waveformSettings.Length >= 2) pwvSetting.PPGWaveform1 = waveformSettings[1];
            if (waveformSettings.Length >= 3) pwvSetting.PPGWaveform2 = waveformSettings[2];
            if (waveformSettings.Length >= 4) pwvSetting.PPGWaveform3 = waveformSettings[3];

            // A write failure is shown in a message box and not thrown, so the caller cannot tell
            // it from a successful save.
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
        public static bool Load(string filePath, ref PlayerOutputSetting[] playerSettings, ref PLAYER_WAVEFORM_SETTING[] waveformSettings)
        {
            PWV_SETTING pwvSetting = new PWV_SETTING();
            // This read is outside the try, so a missing or unreadable file throws to the caller;
            // only malformed JSON returns false.
            string source = File.ReadAllText(filePath);
            try
            {
                pwvSetting = JsonConvert.DeserializeObject<PWV_SETTING>(source);
            }
            catch (JsonException)
            {
                return false;
            }

            // A different tag returns false and leaves both ref arguments as they were.
            if (pwvSetting.Description == fileSaveDescription)
            {
                playerSettings = pwvSetting.PlayerSettings;
                // The array always has four entries, whatever length was saved; slots the file
                // lacks come back as defaults.
                waveformSettings = new PLAYER_WAVEFORM_SETTING[] { pwvSetting.ECGWaveform, pwvSetting.PPGWaveform1, pwvSetting.PPGWaveform2, pwvSetting.PPGWaveform3 };
                return true;
            }

            return false;
        }

    }
}
