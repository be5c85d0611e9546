using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Read-only view of one output's player setting, inside a group titled GroupName.
    /// </summary>
    public partial class PlayerEditPanel : UserControl
    {
        public PlayerEditPanel()
        {
            InitializeComponent();
        }

        public string GroupName
        {
            get { return groupPlayer.Text; }
            set { groupPlayer.Text = value; }
        }

        /// <summary>
        /// A channel the player form left without a setting (null) keeps the empty view.
        /// </summary>
        public void SetPlayerSetting(PlayerOutputSetting setting)
        {
            if (setting == null)
            {
                return;
            }
            labelFileValue.Text = setting.FilePath;
            labelSignalValue.Text = setting.Signal.ToString();
            switch (setting.OutputMethod)
            {
                case PlayerOutputMethod.ByACRange:
                    labelOutputValue.Text = "AC";
                    break;
                case PlayerOutputMethod.ByDUTSetting:
                    labelOutputValue.Text = "PD (" + setting.MappingSettingName + ")";
                    break;
                default:
                    labelOutputValue.Text = "Dynamic";
                    break;
            }
            labelACValue.Text = setting.AC + " mV";
            labelDCValue.Text = setting.DC + " mV";
        }
    }
}
