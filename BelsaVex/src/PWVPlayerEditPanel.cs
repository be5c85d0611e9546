using System;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Schedule view of a PWTT player file (.ppwv): the ECG and up to three PPG channels.
    /// </summary>
    public partial class PWVPlayerEditPanel : UserControl, IScheduleEditPage
    {
        private PlayerOutputSetting[] playerSettings;
        private PLAYER_WAVEFORM_SETTING[] waveformSettings;

        public PWVPlayerEditPanel(string filePath)
        {
            InitializeComponent();
            if (!PWVPlayerSetting.Load(filePath, ref playerSettings, ref waveformSettings))
            {
                throw new FormatException("invalid format");
            }
            // The file holds one setting per channel the saving device had: ECG first, then PPG.
            PlayerEditPanel[] playerEditPanels = new PlayerEditPanel[] {
                this.playerEditPanelECG,
                this.playerEditPanelPPGChannel1,
                this.playerEditPanelPPGChannel2,
                this.playerEditPanelPPGChannel3
            };
            for (int i = 0; i < playerEditPanels.Length; i++)
            {
                playerEditPanels[i].Visible = i < playerSettings.Length;
                if (i < playerSettings.Length)
                {
                    playerEditPanels[i].SetPlayerSetting(playerSettings[i]);
                }
            }
            onConnected();
        }

        public void onConnected()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(onConnected));
                return;
            }
            this.playerEditPanelPPGChannel1.GroupName = "PPG " + Utils.Channel1Text;
            this.playerEditPanelPPGChannel2.GroupName = "PPG " + Utils.Channel2Text;
            this.playerEditPanelPPGChannel3.GroupName = "PPG " + Utils.Channel3Text;
        }
    }
}
