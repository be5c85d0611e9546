using System.IO;

using Newtonsoft.Json;

namespace BelsaVex
{
    /// <summary>
    /// SpO2 player file (.pspo): the player settings and the three PPG channel recordings as JSON.
    /// </summary>
    public class SPO2PlayerSetting
    {
        static string fileSaveDescription = "SPO2Mode Player Configurations";

        private SPO2PlayerSetting()
        {
        }

        /// <summary>
        /// Like the other player files, a missing file throws instead of returning false.
        /// </summary>
        public static bool Load(string filePath, ref PlayerOutputSetting[] playerSettings, ref PLAYER_WAVEFORM_SETTING[] waveformSettings)
        {
            SPO2_SETTING spo2_setting = JsonConvert.DeserializeObject<SPO2_SETTING>(File.ReadAllText(filePath));
            if (spo2_setting.Description != fileSaveDescription)
                return false;

            playerSettings = spo2_setting.PlayerSettings;
            waveformSettings = new PLAYER_WAVEFORM_SETTING[] { spo2_setting.PPGWaveform1, spo2_setting.PPGWaveform2, spo2_setting.PPGWaveform3 };
            return true;
        }

        struct SPO2_SETTING
        {
            public string Description;
            public PlayerOutputSetting[] PlayerSettings;
            public PLAYER_WAVEFORM_SETTING PPGWaveform1;
            public PLAYER_WAVEFORM_SETTING PPGWaveform2;
            public PLAYER_WAVEFORM_SETTING PPGWaveform3;
        }
    }
}
