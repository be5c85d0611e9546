/*
 * Shows a single-module device's model name, serial number, hardware version and LED description
 * in a 430 by 148 panel of labels. The constructor fills them once from UtilConfig; with no main
 * form or no connection they stay empty. Unlike the two-module panel, the model name comes from
 * the PPG model code, not the product name.
 */
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class DevInfo400 : UserControl
    {

        public DevInfo400()
        {
            InitializeComponent();
            UpdateDeviceInformation();
        }

        private void UpdateDeviceInformation()
        {
            if ((MainForm.Instance == null) || !MainForm.Instance.Connected)
                return;            

            // Each listed code sets both the model name and the LED text; an unlisted code leaves
            // both labels empty.
            switch (UtilConfig.PPGModel)
            {
                case (0x4001):
                    labelMainModuleModelNameText.Text = "AECG400-1R-525";
                    labelPPGModuleLEDText.Text = "Green(525nm)";
                    break;
                case (0x4011):
                    labelMainModuleModelNameText.Text = "AECG400-1RS-525";
                    labelPPGModuleLEDText.Text = string.Format("Green(525nm) ({0})", Utils.GetCtrlText("reflective"));
                    break;
                case (0x4021):
                    labelMainModuleModelNameText.Text = "AECG400-1R-660";
                    labelPPGModuleLEDText.Text = string.Format("R(660nm) ({0})", Utils.GetCtrlText("reflective"));
                    break;
                case (0x4031):
                    labelMainModuleModelNameText.Text = "AECG400-2R-880";
                    labelPPGModuleLEDText.Text = string.Format("R(660nm)/ IR(880nm) ({0})", Utils.GetCtrlText("reflective"));
                    break;
                case (0x4041):
                    labelMainModuleModelNameText.Text = "AECG400-2R-940";
                    labelPPGModuleLEDText.Text = string.Format("R(660nm)/ IR(940nm) ({0})", Utils.GetCtrlText("reflective"));
                    break;
                case (0x4051):
                    // The designer turns UseMnemonic off on this label, so the ampersand is shown
                    // literally instead of marking an access key.
                    labelMainModuleModelNameText.Text = "AECG400-2RS-660&880";
                    labelPPGModuleLEDText.Text = string.Format("R(660nm)/ IR(880nm) ({0})", Utils.GetCtrlText("reflective"));
                    break;
                 case (0x4061):
                    labelMainModuleModelNameText.Text = "AECG400-2RS-660&940";
                    labelPPGModuleLEDText.Text = string.Format("R(660nm)/ IR(940nm) ({0})", Utils.GetCtrlText("reflective"));
                    break;
            }
            labelMainModuleSerialNumberText.Text = UtilConfig.GetModelSerialNumber(UtilConfig.MainModelInfo);           
            // Same format as in the two-module panel: PCB version, a dot, then hardware version,
            // so 3 and 0 display as 3.0.
            labelMainModuleHWVersionText.Text = UtilConfig.MainHWInfo.PCBVersion.ToString() + "." + UtilConfig.MainHWInfo.HWVersion.ToString();
        }

    }
}
