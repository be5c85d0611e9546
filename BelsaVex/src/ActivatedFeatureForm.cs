/*
 * Shows which licensed features are active: each feature row is a small panel whose background
 * image is set to a check or unchecked picture from the matching AssistantLicence flag when the
 * form is built, and each repaint draws a separator line tied to the OK button.
 */
using System.Windows.Forms;
using System.Drawing;

namespace BelsaVex
{
    public partial class ActivatedFeatureForm : Form
    {
        public ActivatedFeatureForm()
        {
            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);

            // These assignments overwrite the designer's default images, so the flags are read
            // only once here and a flag that changes while the dialog is open is not shown.
            panelCheck2_47.BackgroundImage = AssistantLicence.SupportIEC2_47 ? global::BelsaVex.Properties.Resources.check : global::BelsaVex.Properties.Resources._unchecked;
            panelCheckYY0885.BackgroundImage = AssistantLicence.SupportYY0855 ? global::BelsaVex.Properties.Resources.check : global::BelsaVex.Properties.Resources._unchecked;
            panelCheckYY9706.BackgroundImage = AssistantLicence.SupportYY9706_2_47 ? global::BelsaVex.Properties.Resources.check : global::BelsaVex.Properties.Resources._unchecked;
            panelCheckMivoZaDatabase.BackgroundImage = AssistantLicence.SupportMivoZaDatabase ? global::BelsaVex.Properties.Resources.check : global::BelsaVex.Properties.Resources._unchecked;
            panelCheckSaveWaveformRawData.BackgroundImage = AssistantLicence.SupportWaveformRawData ? global::BelsaVex.Properties.Resources.check : global::BelsaVex.Properties.Resources._unchecked;
        }
        private void onPaint(object sender, PaintEventArgs e) {
            Utils.FormDrawSeparatorLine(e.Graphics, this.btnOK);
        }
    }
}
