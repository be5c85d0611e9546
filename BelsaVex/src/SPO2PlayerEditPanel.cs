using System;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// SPO2 Player Edit UserCtrl
    /// </summary>
    public partial class SPO2PlayerEditPanel : UserControl, IScheduleEditPage
    {
        /// <summary>
        /// File Path. The file path is relative to base path of assembly
        /// </summary>
        private string filePath;

        /// <summary>
        /// Multi Channel Settings
        /// </summary>
        private PlayerOutputSetting[] playerSettings;

        /// <summary>
        /// Waveform Settings
        /// </summary>
        private PLAYER_WAVEFORM_SETTING[] waveformSettings;

        /// <summary>
        /// Private Constructor
        /// </summary>
        private SPO2PlayerEditPanel()
        {
        }

        /// <summary>
        /// File Path.
        /// </summary>
        /// <param name="filePath">File Path</param>
        public SPO2PlayerEditPanel(string filePath)
        {
            // Initialize Components
            InitializeComponent();

            // Assign File Path
            this.filePath = filePath;
            // Load fills both arrays by ref. On false the constructor throws, so no panel exists
            // with unloaded settings.
            if (!SPO2PlayerSetting.Load(filePath, ref playerSettings, ref waveformSettings))
            {
                throw new System.FormatException("invalid format");
            }

            // Player Settings
            PlayerEditPanel[] playerEditPanels = new PlayerEditPanel[]{
                this.playerEditPanelPPGChannel1,
                this.playerEditPanelPPGChannel2,
                this.playerEditPanelPPGChannel3
            };
            // Settings map to panels by index: 0 to channel 1, 1 to channel 2, 2 to channel 3.
            // Only three panels exist for them.
            for (int i = 0; i < playerSettings.Length; i++)
            {
                playerEditPanels[i].SetPlayerSetting(playerSettings[i]);
            }

            // Channel Text
            UpdateChannelText();
        }

        /// <summary>
        /// Player Device has been Connected sucessfully
        /// </summary>
        public void onConnected()
        {
            // This may be raised off the UI thread. UpdateChannelText marshals itself.
            UpdateChannelText();
        }

        /// <summary>
        /// Delegate of UpdateChannleText
        /// </summary>
        private delegate void UpdateChannelTextCallback();

        /// <summary>
        /// Update Channel Text
        /// </summary>
        private void UpdateChannelText()
        {
            // multi-thread access
            if (this.InvokeRequired)
            {
                //create a thread to invoke play function
                UpdateChannelTextCallback d = new UpdateChannelTextCallback(UpdateChannelText);

                //Stop Run
                this.BeginInvoke(d);
                // BeginInvoke queues the update and returns at once. The text changes later on the
                // UI thread.
                return;
            }

            // PPG Channel 3
            if (UtilConfig.PPGChannel3Supported)
            {
                // Channel 3 starts hidden in the designer and is shown only when supported. Group
                // names from Utils replace the designer names at runtime.
                this.playerEditPanelPPGChannel3.GroupName = "PPG " + Utils.Channel3Text;
                this.playerEditPanelPPGChannel3.Visible = true;
            }
            else
            {
                this.playerEditPanelPPGChannel3.Visible = false;
            }

            // PPG Channel
            this.playerEditPanelPPGChannel1.GroupName = "PPG " + Utils.Channel1Text;
            this.playerEditPanelPPGChannel2.GroupName = "PPG " + Utils.Channel2Text;
        }
    }
}
