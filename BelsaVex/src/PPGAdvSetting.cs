/*
 * Stores three PPG waveforms as a JSON file and reads them back. A fixed Description string marks
 * the file, and Load accepts only files that carry it. Save and Load are static, and the private
 * constructor keeps the class from being created.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace BelsaVex
{
    /// <summary>
    /// PPG waveform file (.ppg): the three channel waveforms as JSON.
    /// </summary>
    public class PPGAdvSetting
    {
        /// <summary>
        /// This is written into every saved file and must match exactly on load, so changing it
        /// makes earlier files be rejected.
        /// </summary>
        static string fileSaveDescription = "PPGMode Page Configurations";

        private PPGAdvSetting()
        {
        }

        public static void Save(string filePath, PPG_WAVEFORM w1, PPG_WAVEFORM w2, PPG_WAVEFORM w3)
        {
            PPG_SETTING ppg_setting = new PPG_SETTING();
            ppg_setting.Description = fileSaveDescription;
            ppg_setting.PPGWaveform1 = w1;
            ppg_setting.PPGWaveform2 = w2;
            ppg_setting.PPGWaveform3 = w3;

            // A write error is shown in a message box and not rethrown, so the caller cannot tell
            // from the return value whether the save succeeded.
            try
            {
                File.WriteAllText(filePath, JsonConvert.SerializeObject(ppg_setting));
            }
            catch (Exception ex)
            {
                string msg = string.Format("Error: save file failed ({0})", ex.Message);
                Program.ShowMessageBox(null, msg, "Setting Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false for a null or empty path, a missing file or another Description, leaving
        /// the waveforms unchanged.
        /// </summary>
        public static bool Load(string filePath, ref PPG_WAVEFORM w1, ref PPG_WAVEFORM w2, ref PPG_WAVEFORM w3)
        {
            if (String.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                return false;

            // Read and parse errors are not caught here and reach the caller, unlike in Save.
            PPG_SETTING ppg_setting = JsonConvert.DeserializeObject<PPG_SETTING>(File.ReadAllText(filePath));
            if (ppg_setting.Description != fileSaveDescription)
                return false;

            w1 = ppg_setting.PPGWaveform1;
            w2 = ppg_setting.PPGWaveform2;
            w3 = ppg_setting.PPGWaveform3;
            return true;
        }

        /// <summary>
        /// Json.NET writes the public fields under their names, so renaming a field changes the
        /// JSON key, and files written before no longer fill it.
        /// </summary>
        struct PPG_SETTING
        {
            public string Description;
            public PPG_WAVEFORM PPGWaveform1;
            public PPG_WAVEFORM PPGWaveform2;
            public PPG_WAVEFORM PPGWaveform3;
        }
    }
}
