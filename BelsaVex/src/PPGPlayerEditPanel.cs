using System;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Schedule view of a PPG player file (.pppg); the file has the three-channel layout of the
    /// SpO2 player file and is read by SPO2PlayerSetting.
    /// </summary>
    public partial class PPGPlayerEditPanel : UserControl, IScheduleEditPage
    {
        private PlayerOutputSetting[] playerSettings;
        private PLAYER_WAVEFORM_SETTING[] waveformSettings;

        public PPGPlayerEditPanel(string filePath)
        {
            InitializeComponent();
            if (!SPO2PlayerSetting.Load(filePath, ref playerSettings, ref waveformSettings))
            {
                throw new FormatException("invalid format");
            }
            PlayerEditPanel[] playerEditPanels = new PlayerEditPanel[] {
                this.playerEditPanelPPGChannel1,
                this.playerEditPanelPPGChannel2,
                this.playerEditPanelPPGChannel3
            };
            for (int i = 0; i < playerSettings.Length; i++)
            {
                playerEditPanels[i].SetPlayerSetting(playerSettings[i]);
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
            this.playerEditPanelPPGChannel3.Visible = UtilConfig.PPGChannel3Supported;
        }
    }
}
