/*
 * Loads output and waveform settings from the file in the constructor, then shows only the first
 * output setting in the embedded editor; a failed load throws, so no panel is returned.
 */
using System;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Schedule view of an ECG player file (.pecg).
    /// </summary>
    public partial class ECGPlayerEditPanel : UserControl, IScheduleEditPage
    {
        private PlayerOutputSetting[] playerSettings;
        private PLAYER_WAVEFORM_SETTING[] waveformSettings;

        public ECGPlayerEditPanel(string filePath)
        {
            InitializeComponent();
            if (!ECGPlayerSetting.Load(filePath, ref playerSettings, ref waveformSettings))
            {
                throw new FormatException("invalid format");
            }
            // Assumes a successful Load leaves at least one element in playerSettings.
            playerEditPanelECG.SetPlayerSetting(playerSettings[0]);
        }

        public void onConnected()
        {
        }
    }
}
