using System;
using System.IO;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace BelsaVex
{
    /// <summary>
    /// SpO2 waveform file (.spo): the three channel waveforms as JSON.
    /// </summary>
    public static class SPO2Setting
    {
        /// <summary>
        /// Load compares this text with the file's Description.
        /// </summary>
        static string fileSaveDescription = "SPO2Mode Page Configurations";

        public static void Save(string filePath, PPG_WAVEFORM w1, PPG_WAVEFORM w2, PPG_WAVEFORM w3)
        {
            SPO2_SETTING setting = new SPO2_SETTING();
            setting.Description = fileSaveDescription;
            setting.PPGWaveform1 = w1;
            setting.PPGWaveform2 = w2;
            setting.PPGWaveform3 = w3;

            try
            {
                File.WriteAllText(filePath, JsonConvert.SerializeObject(setting));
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
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                return false;

            SPO2_SETTING setting = JsonConvert.DeserializeObject<SPO2_SETTING>(File.ReadAllText(filePath));
            if (setting.Description != fileSaveDescription)
                return false;

            w1 = setting.PPGWaveform1;
            w2 = setting.PPGWaveform2;
            w3 = setting.PPGWaveform3;
            return true;
        }

        /// <summary>
        /// Field names are the JSON keys.
        /// </summary>
        struct SPO2_SETTING
        {
            public string Description;
            public PPG_WAVEFORM PPGWaveform1;
            public PPG_WAVEFORM PPGWaveform2;
            public PPG_WAVEFORM PPGWaveform3;
        }
    }
}
