/*
 * Shows a small dialog for choosing where a waveform is saved to or loaded from: a standalone
 * device slot picked in the combo box, a file on the PC, or (when saving) a raw-data text file
 * with a sample rate. One constructor ties the form to a ModeType, which fixes the file extension
 * and, when loading, limits the combo to the device slots running that type. The other constructor
 * is generic and can allow several files at once. After the dialog closes with OK, the caller
 * reads Selection, StandaloneMode, FilePath, WaveformRawFilePath and WaveformRawSampleRate.
 * Changing the radio button enables the matching group of controls, and picking raw data may
 * require a licence.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// 标准模式设置对话框
    /// </summary>
    public partial class SettingSaveForm : Form
    {
        /// <summary>
        /// True for the save dialog, false for the load dialog. It chooses Save or Open file
        /// dialogs in onBrowseClick and decides whether the raw-data row is shown.
        /// </summary>
        bool saveForm = true;
        bool hasPlayer;
        ModeType modeType;
        public enum SettingSelect
        {
            /// <summary>
            /// 设备
            /// </summary>
            Standalone,
            /// <summary>
            /// MivoZa Assistant
            /// </summary>
            LocalMachine,
            /// <summary>
            /// Waveform Raw Data
            /// </summary>
            WaveformRaw
        }
        /// <summary>
        /// Only the ModeType constructor sets this. When it stays empty, onBrowseClick offers all
        /// four waveform file types.
        /// </summary>
        string extName = "";

        ToolTip standaloneToolTip;
        public SettingSaveForm(ModeType modeType, bool save = true)
        {
            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);
            saveForm = save;
            // Any mode type not listed below throws, so the dialog never opens with an unknown
            // extension.
            switch (modeType)
            {
                case ModeType.ECG:
                    extName = "ecg";
                    break;

                case ModeType.PWV:
                case ModeType.PWV2:
                case ModeType.PWV3:
                    extName = "pwv";
                    break;

                case ModeType.SPO2:
                case ModeType.SPO23:
                    extName = "spo";
                    break;

                case ModeType.PPG1:
                case ModeType.PPG2:
                case ModeType.PPG3:
                    extName = "ppg";
                    break;

                default:
                    throw new System.ApplicationException("invalid parameter");
            }

            this.modeType = modeType;
            // When loading, the combo is rebuilt from the three device slots, keeping only those
            // whose handler type equals modeType. If only slot 1 matches, the combo holds just
            // "Mode-B". The form shrinks by 60 pixels and both buttons move to y=104 to close the
            // gap left by the hidden raw-data row.
            if (!saveForm)
            {
                this.Text = Utils.GetCtrlText("ECGPage.btnSignalLoad");
                comboStandalone.Items.Clear();
                for (int i = 0; i < 3; i++)
                {
                    if (StandaloneModeHandler.Instance[i].Type == modeType)
                    {
                        comboStandalone.Items.Add(ModeText[i]);
                    }
                }
                panelWaveformRawControl.Visible = false;
                radioWaveformRawData.Visible = false;
                this.Size = new Size(Size.Width, Size.Height - 60);
                btnOK.Location = new Point(btnOK.Location.X, 104);
                btnCancel.Location = new Point(btnCancel.Location.X, 104);
            }
            else
            {
                this.Text = Utils.GetCtrlText("ECGPage.btnSignalSave");
            }

            // An empty combo means no slot can supply this mode, so PC is preselected. Otherwise
            // the first entry is selected. When saving, the combo keeps its three designer items.
            if (comboStandalone.Items.Count == 0)
            {
                radioPC.Checked = true;
            }
            else
            {
                comboStandalone.SelectedIndex = 0;
            }
            // The stored setting must fall within the control's designer range of 25 to 10000.
            numWaveformRawSampleRate.Value = Properties.Settings.Default.WaveformRawSampleRate;

            InitStandaloneToolTip();
        }
        bool multiSelect = false;
        public SettingSaveForm(bool save = true, bool multiSelect = false, bool hasPlayer = false)
        {
            InitializeComponent();
            saveForm = save;
            this.hasPlayer = hasPlayer;
            comboStandalone.SelectedIndex = 0;
            this.multiSelect = multiSelect;
            // The generic constructor checks no radio button, so each group keeps its designer
            // enabled state until the user picks one.
            if (!saveForm)
            {
                panelWaveformRawControl.Visible = false;
                radioWaveformRawData.Visible = false;
                this.Size = new Size(Size.Width, Size.Height - 60);
                btnOK.Location = new Point(btnOK.Location.X, 104);
                btnCancel.Location = new Point(btnCancel.Location.X, 104);
            }
            InitStandaloneToolTip();
        }
        /// <summary>
        /// 当前选择类型
        /// </summary>
        public SettingSelect Selection
        {
            get
            {
                // The buttons are tested in order. If none is checked, the getter reports
                // WaveformRaw.
                if (radioStandalone.Checked)
                {
                    return SettingSelect.Standalone;
                }
                else if (radioPC.Checked)
                {
                    return SettingSelect.LocalMachine;
                }
                else
                {
                    return SettingSelect.WaveformRaw;
                }
            }
            set
            {
                // Setting Checked raises onRadioCheckedChanged, so the enabled states and the
                // licence check run as if the user had clicked.
                if (value == SettingSelect.Standalone)
                {
                    radioStandalone.Checked = true;
                }
                else if (value == SettingSelect.LocalMachine)
                {
                    radioPC.Checked = true;
                }
                else
                {
                    radioWaveformRawData.Checked = true;
                }
            }
        }

        string[] ModeText = new string[] { "Mode-A", "Mode-B", "Mode-C" };

        public Mode StandaloneMode
        {
            get
            {
                // The combo text is mapped back to its position in ModeText, then 1 is added. For
                // example, "Mode-C" gives index 2 and (Mode)3. Because the lookup goes by text, a
                // filtered combo still maps to the right slot. Text with no match falls back to
                // (Mode)1.
                int index = 0;
                for (int i = 0; i < ModeText.Length; i++)
                {
                    if (ModeText[i] == comboStandalone.Text)
                    {
                        index = i;
                        break;
                    }
                }
                return (Mode)(index + 1);
            }
        }
        /// <summary>
        /// 导出文件路径
        /// </summary>
        public string FilePath
        {
            get => textFilePath.Text;
            set => textFilePath.Text = value;

        }

        public string WaveformRawFilePath
        {
            get => textWaveformRawFilePath.Text;
            set => textWaveformRawFilePath.Text = value;
        }

        /// <summary>
        /// WaveformRawSampleRate
        /// </summary>
        public int WaveformRawSampleRate => (int)numWaveformRawSampleRate.Value;

        void InitStandaloneToolTip()
        {
            // The table is indexed by the handler's Type minus one, so a type value of 1 maps to
            // "ECG".
            string[] shortHardwareNames = new string[10]
            {
                "ECG", "PWTT (G)", "SpO2 (R/IR)", "PPG (G)",
                "PPG (R/IR)","PWTT (R/IR)", "PWTT (R/IR/G)", "SpO2 (R/IR/G)",
                "PPG (R/IR/G)", "N/A"
            };
            string tooltipStr = "";
            for (int i = 0; i < 3; i++)
            {
                // Builds one line per slot, for example "Mode-A: ECG" followed by CRLF.
                tooltipStr += ModeText[i] + ": " + shortHardwareNames[(int)StandaloneModeHandler.Instance[i].Type - 1] + "\r\n";
            }
            standaloneToolTip = new ToolTip();
            standaloneToolTip.SetToolTip(comboStandalone, tooltipStr);
            standaloneToolTip.SetToolTip(radioStandalone, tooltipStr);
        }

        /// <summary>
        /// Remembers the last radio button that was accepted, so a cancelled licence prompt can
        /// restore it.
        /// </summary>
        private RadioButton LastSelected
        {
            get;
            set;
        }
        private void onOKClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void onCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void onBrowseClick(object sender, EventArgs e)
        {
            string filter;
            if (extName == "")
            {
                filter = "ECG Waveform File|*.ecg";
                filter += "|SpO2 Waveform File|*.spo";
                filter += "|PWTT Waveform File|*.pwv";
                filter += "|PPG Waveform File|*.ppg";
                // The catch-all entry is only offered when several files may be opened.
                if (multiSelect)
                {
                    filter += "|Waveform File|*.*";
                }
            }
            else
            {
                filter = "Waveform File|*." + extName;
            }

            if (saveForm)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = filter;
                dlg.Title = "Save Configuration";
                // The expression compares the result with OK and then compares that bool with
                // true, so it is the same as a plain check for OK.
                if (dlg.ShowDialog() == DialogResult.OK == true)
                {
                    textFilePath.Text = dlg.FileName;
                }
            }
            else
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = filter;
                dlg.Title = "Load Configuration";
                dlg.Multiselect = multiSelect;
                if (dlg.ShowDialog() == DialogResult.OK == true)
                {
                    if (multiSelect)
                    {
                        // Several files are packed into one semicolon-separated string, which the
                        // caller has to split.
                        textFilePath.Text = string.Join(";", dlg.FileNames);
                    }
                    else
                    {
                        textFilePath.Text = dlg.FileName;
                    }

                }
            }
        }

        private void onOpenWaveformRawFilePathClick(object sender, EventArgs e)
        {
            // The raw-data path is always picked through a save dialog, because this row only
            // appears when saving.
            string filter = "MivoZa Raw Data File|*.txt";

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = filter;
            dlg.Title = "Save Waveform Raw Data";
            if (dlg.ShowDialog() == DialogResult.OK == true)
            {
                textWaveformRawFilePath.Text = dlg.FileName;
            }
        }

        private void onRadioCheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button losing its check and for the one gaining
            // it. Ignoring the unchecked event keeps each change from being handled twice.
            if (((RadioButton)sender).Checked == false)
            {
                return;
            }
            // Each group of controls is enabled only while its own radio button is the checked
            // one.
            comboStandalone.Enabled = sender == radioStandalone;
            textFilePath.Enabled = btnBrowse.Enabled = sender == radioPC;
            panelWaveformRawControl.Enabled = sender == radioWaveformRawData;

            if (sender == radioWaveformRawData)
            {
                // Without raw-data licence support, the activation dialog is shown. Cancel reverts
                // to the previous button, or to Standalone if there was none. That assignment
                // re-enters this handler for the restored button, which updates the enabled states
                // and LastSelected. The early return keeps the raw-data button from being
                // recorded. Any other result accepts the selection.
                if (!AssistantLicence.SupportWaveformRawData)
                {
                    using AssistantActiveDlg dlg = new AssistantActiveDlg(true)
                    {
                        TrialEnabled = false,
                    };
                    if (dlg.ShowDialog() == DialogResult.Cancel)
                    {
                        if (LastSelected == null)
                        {
                            radioStandalone.Checked = true;
                        }
                        else
                        {
                            LastSelected.Checked = true;
                        }

                        return;
                    }
                }
            }

            LastSelected = sender as RadioButton;
        }

        /// <summary>
        /// The separator is drawn relative to the OK button on every paint, so it follows the
        /// button after the constructors move it.
        /// </summary>
        private void onPaint(object sender, PaintEventArgs e)
        {
            Utils.FormDrawSeparatorLine(e.Graphics, btnOK);
        }
    }
}
