/*
 * Shows the identity details of a connected device's main module and PPG module in a 430 by 330
 * panel of labels. The constructor creates the labels and then fills the value labels once from
 * UtilConfig, so they show the state at construction time; no other method here refreshes them.
 * The Paint handler, wired in the designer, draws a grey rule under each of the two section
 * headings on every repaint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class DevInfo100 : UserControl
    {
        public DevInfo100()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes to the label fields that call
            // creates.
            UpdateDeviceInformation();
        }

        private void UpdateDeviceInformation()
        {
            // With no main form or no connection, every value label keeps the empty text it was
            // created with.
            if ((MainForm.Instance == null) || !MainForm.Instance.Connected)
                return;

            // ProductName is a char array, so it is turned into a string for the switch; any code
            // other than these three leaves the main model name blank.
            switch (new string(UtilConfig.MainModelInfo.ProductName))
            {
            case "HR":
                labelMainModuleModelNameText.Text = "HRS300";                
                break;
            case "AT":
                labelMainModuleModelNameText.Text = "ATE200PE"; 
                break;
            case "AE":
                labelMainModuleModelNameText.Text = "AECG100";
                break; 
            }
            // Both serial numbers are set before the PPG switch, so the default branch can blank
            // the PPG one again.
            labelMainModuleSerialNumberText.Text = UtilConfig.GetModelSerialNumber(UtilConfig.MainModelInfo);
            labelPPGModuleSerialNumberText.Text = UtilConfig.GetModelSerialNumber(UtilConfig.PPGModelInfo);
          
            // Maps the numeric PPG model code to a display name and an LED description; some codes
            // share a branch, for example 0x1001 and 0x1121 both show PPG-1R-525.
            switch (UtilConfig.PPGModel)
            {
                case 0x1001:
                case 0x1121:
                    labelPPGModuleModelNameText.Text = "PPG-1R-525";
                    labelPPGModuleLEDText.Text = "Green(525nm)";
                    break;
                case 0x2001:
                case 0x2009:
                        labelPPGModuleModelNameText.Text = "PPG-2R-880";
                    // The reflective or transmissive word comes from Utils.GetCtrlText by key and
                    // fills the braces, giving the wavelengths followed by that word in
                    // parentheses.
                    labelPPGModuleLEDText.Text = string.Format("R(660nm)/ IR(880nm) ({0})", Utils.GetCtrlText("reflective"));
                    break;
                case 0x2002:
                    labelPPGModuleModelNameText.Text = "PPG-2T-880";
                    labelPPGModuleLEDText.Text = string.Format("R(660nm)/ IR(880nm) ({0})", Utils.GetCtrlText("transmissive"));
                    break;
                case 0x2003:
                case 0x2010:
                        labelPPGModuleModelNameText.Text = "PPG-2R-940";
                        labelPPGModuleLEDText.Text = string.Format("R(660nm)/ IR(940nm) ({0})", Utils.GetCtrlText("reflective"));
                        break;
               case 0x2004:
                        labelPPGModuleModelNameText.Text = "PPG-2T-940";
                    labelPPGModuleLEDText.Text = string.Format("R(660nm)/ IR(940nm) ({0})", Utils.GetCtrlText("transmissive"));
                    break;
                case 0x2005:
                        labelPPGModuleModelNameText.Text = "PPG-1R-660";
                        labelPPGModuleLEDText.Text = string.Format("R(660nm) ({0})", Utils.GetCtrlText("reflective"));
                        break;
                case 0x2006:
                        labelPPGModuleModelNameText.Text = "PPG-1T-660";
                        labelPPGModuleLEDText.Text = string.Format("R(660nm) ({0})", Utils.GetCtrlText("transmissive"));
                        break;
               case 0x2007:
               case 0x2013:
                        labelPPGModuleModelNameText.Text = "PPG-2RS-880";
                        labelPPGModuleLEDText.Text = string.Format("R(660nm)/ IR(880nm) ({0})", Utils.GetCtrlText("reflective"));
                        break;
                case 0x2008:
                case 0x2014:
                        labelPPGModuleModelNameText.Text = "PPG-2RS-940";
                        labelPPGModuleLEDText.Text = string.Format("R(660nm)/ IR(940nm) ({0})", Utils.GetCtrlText("reflective"));
                        break;
		        case 0x2012:
                        labelPPGModuleModelNameText.Text = "PPG-2TF-660";
                        labelPPGModuleLEDText.Text = string.Format("R(660nm) ({0})", Utils.GetCtrlText("transmissive"));
                        break;
                case 0x2112:
                        labelPPGModuleModelNameText.Text = "PPG-2TF-660 2.0";
                        labelPPGModuleLEDText.Text = string.Format("R(660nm) ({0})", Utils.GetCtrlText("transmissive"));
                        break;
                case 0x2015:
                        labelPPGModuleModelNameText.Text = "PPG-1RF-660";
                        labelPPGModuleLEDText.Text = string.Format("R(660nm) ({0})", Utils.GetCtrlText("reflective"));
                        break;
                case 0x2016:

                        labelPPGModuleModelNameText.Text = "PPG-1TF-660";
                        labelPPGModuleLEDText.Text = string.Format("R(660nm) ({0})", Utils.GetCtrlText("transmissive"));
                        break;
                case 0x3001:
                        labelPPGModuleModelNameText.Text = "PPG-3R-880";
                        labelPPGModuleLEDText.Text = string.Format("G(525nm)/ R(660nm)/ IR(880nm) ({0})", Utils.GetCtrlText("reflective"));
                        break;
                case 0x3121:
                        labelPPGModuleModelNameText.Text = "PPG-3R-880";
                        labelPPGModuleLEDText.Text = string.Format("R(880nm) ({0})", Utils.GetCtrlText("reflective"));
                        break;
                case 0x3301:
                case 0x3311:
                        labelPPGModuleModelNameText.Text = "PPG-3RR-660";
                        labelPPGModuleLEDText.Text = string.Format("G(525nm)/ R(660nm)/ IR(880nm) ({0})", Utils.GetCtrlText("reflective"));
                        break;
                // An unknown code clears the LED text and the serial number set above; the PPG
                // model name label is not written and stays empty.
                default:
                    labelPPGModuleLEDText.Text = "";
                    labelPPGModuleSerialNumberText.Text = "";
                    break;
            }
            // Joins the PCB version, a dot and the hardware version, so values 2 and 1 display as
            // 2.1.
            labelMainModuleHWVersionText.Text = UtilConfig.MainHWInfo.PCBVersion.ToString() + "." + UtilConfig.MainHWInfo.HWVersion.ToString();
            // Otherwise the PPG hardware version label stays empty.
            if (UtilConfig.PPGChannel1Supported)
            {
                labelPPGModuleHWVersionText.Text = UtilConfig.PPGHWInfo.PCBVersion.ToString() + "." + UtilConfig.PPGHWInfo.HWVersion.ToString();
               
            }
          
        }

        /// <summary>
        /// Draws a grey rule two pixels thick beneath the given control, inset 20 pixels from each
        /// side of the client area.
        /// </summary>
        private void DrawUnderline(Graphics g, Control ctrl)
        {
            // For labelMainModule at Y 16 with height 23 this gives Y 42; with a 430-wide client
            // area the rule runs from X 20 to X 410.
            var nTop = ctrl.Location.Y + ctrl.Size.Height + 3;
            var pA = new Point(20, nTop);
            var pB = new Point(this.ClientRectangle.Width - 20, nTop);
            var p = new Pen(Color.FromArgb(212, 212, 212));

            g.DrawLine(p, pA, pB);
            // Shifting both ends down one pixel and drawing again gives the second pixel of
            // thickness.
            pA.Offset(0, 1);
            pB.Offset(0, 1);
            g.DrawLine(p, pA, pB);
        }

        /// <summary>
        /// For the PPG heading at Y 168 the rule lands at Y 194, just above the model name row at Y
        /// 198.
        /// </summary>
        private void onPaint(object sender, PaintEventArgs e)
        {
            DrawUnderline(e.Graphics, labelMainModule);
            DrawUnderline(e.Graphics, labelPPGModule);
        }
    }
}
