/*
 * Saves and restores ECG configuration as JSON files. Each file is tagged with a fixed description
 * string, so a file written by one class is rejected when loaded by the other. ECGSignalSetting
 * stores a single ECG_WAVEFORM, and ECGPlayerSetting stores player output settings plus one
 * waveform. Save wraps the data in a private struct, serializes it with Newtonsoft.Json and shows
 * write failures in a message box instead of throwing. Load deserializes the file, checks the
 * description and only then assigns the ref arguments.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace BelsaVex
{
    public class ECGSignalSetting
    {
        /// <summary>
        /// Written into every saved file and compared on load, so changing this text makes files
        /// saved with the old text fail to load.
        /// </summary>
        static string fileSaveDescription = "ECGMode Page Configurations";

        /// <summary>
        /// Private, so the class is used only through its static methods.
        /// </summary>
        private ECGSignalSetting()
        {
        }

        public static void Save(string filePath, ECG_WAVEFORM ecgWaveform)
        {
            ECG_SETTING ecg_setting = new ECG_SETTING();
            ecg_setting.Description = fileSaveDescription;
            ecg_setting.ECGWaveform = ecgWaveform;

            try
            {
                File.WriteAllText(filePath, JsonConvert.SerializeObject(ecg_setting));
            }
            catch (Exception ex)
            {
                string msg = string.Format("Error: save file failed ({0})", ex.Message);
                Program.ShowMessageBox(null, msg, "Setting Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false for a null or empty path, a missing file, malformed JSON or another
        /// Description, leaving ecgWaveform unchanged.
        /// </summary>
        public static bool Load(string filePath, ref ECG_WAVEFORM ecgWaveform)
        {
            if (String.IsNullOrEmpty(filePath))
                return false;
            else if (!File.Exists(filePath))
                return false;

            ECG_SETTING ecg_setting = new ECG_SETTING();
            try
            {
                ecg_setting = JsonConvert.DeserializeObject<ECG_SETTING>(File.ReadAllText(filePath));
            }
            catch (JsonException)
            {
                return false;
            }
            // A file saved by ECGPlayerSetting carries a different description and is rejected
            // here.
            if (ecg_setting.Description != fileSaveDescription)
                return false;

            // A PacingRate of 0, such as when the field is absent from the JSON, is derived as
            // Frequency times 60, truncated: 1.25 gives 75, and 1.26 gives 75.6, which becomes 75.
            if (ecg_setting.ECGWaveform.PacingRate == 0)
            {
                ecg_setting.ECGWaveform.PacingRate = (int)(ecg_setting.ECGWaveform.Frequency * 60);
            }
            ecgWaveform = ecg_setting.ECGWaveform;

            return true;
        }

        /// <summary>
        /// Defines the JSON shape of the file: the Description tag plus the waveform.
        /// </summary>
        struct ECG_SETTING
        {
            public string Description;
            public ECG_WAVEFORM ECGWaveform;
        }
    }

    public class ECGPlayerSetting
    {
        static string fileSaveDescription = "ECGMode Player Configurations";

        private ECGPlayerSetting()
        {
        }

        public static void Save(string filePath, PlayerOutputSetting[] playerSettings, PLAYER_WAVEFORM_SETTING[] waveform)
        {
            ECG_SETTING ecg_setting = new ECG_SETTING();
            ecg_setting.Description = fileSaveDescription;
            ecg_setting.PlayerSettings = playerSettings;
            // Only the first waveform is stored, and a null or empty array leaves ECGWaveform at
            // its default value.
            if (waveform != null && waveform.Length >= 1)
                ecg_setting.ECGWaveform = waveform[0];

            try
            {
                File.WriteAllText(filePath, JsonConvert.SerializeObject(ecg_setting));
            }
            catch (Exception ex)
            {
                string msg = string.Format("Error: save file failed ({0})", ex.Message);
                Program.ShowMessageBox(null, msg, "Setting Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static bool Load(string filePath, ref PlayerOutputSetting[] playerSettings, ref PLAYER_WAVEFORM_SETTING[] waveformSettings)
        {
            // There is no path or existence check here, and only JsonException is caught, so a
            // missing file throws from File.ReadAllText.
            ECG_SETTING ecg_setting = new ECG_SETTING();
            try
            {
                ecg_setting = JsonConvert.DeserializeObject<ECG_SETTING>(File.ReadAllText(filePath));
            }
            catch (JsonException)
            {
                return false;
            }
            if (ecg_setting.Description == fileSaveDescription)
            {
                playerSettings = ecg_setting.PlayerSettings;
                // Rebuilds a one-element array, matching Save, which keeps only element 0.
                waveformSettings = new PLAYER_WAVEFORM_SETTING[] { ecg_setting.ECGWaveform };
                return true;
            }

            return false;
        }

        struct ECG_SETTING
        {
            public string Description;
            public PlayerOutputSetting[] PlayerSettings;
            public PLAYER_WAVEFORM_SETTING ECGWaveform;
        }
    }
}
