/*
 * Runs a licence activation dialog that shows the machine's hardware ID, takes a key and closes
 * with OK when activation succeeds or the trial is chosen, or with Cancel. The constructor adjusts
 * controls that InitializeComponent creates, so that call must come first. Activation and licence
 * state come from the shared AssistantLicence class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public class AssistantActiveDlg : Form
    {
        #region Constructors
        public AssistantActiveDlg(bool showTrial = true)
        {
            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);

            textBoxID.Text = AssistantLicence.GetHardwareID();
            if (!showTrial)
            {
                // Hiding the trial button leaves a gap, so the activate button takes its place.
                btnActivate.Location = btnTrial.Location;
                btnTrial.Visible = false;
            }

            // setup activated item
            labelShowActivated.Visible = !AssistantLicence.TrialVersion;

            // These three lines make the contact label look and act like plain text by detaching
            // the click handler that InitializeComponent attached.
            labelContactSales.ForeColor = Color.Black;
            labelContactSales.Click -= onContactSalesClick;
            labelContactSales.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #region Properties
        public bool TrialEnabled
        {
            get { return btnTrial.Enabled; }
            set { btnTrial.Enabled = value; }
        }
        #endregion

        #region EventHandlers
        private void onFormLoad(object sender, EventArgs e)
        {
            this.ActiveControl = textBoxKey;
            // Making activate the accept button lets Enter in the key box try the key.
            this.AcceptButton = btnActivate;
        }

        void onActivateClick(object sender, EventArgs e)
        {
            // Surrounding spaces are trimmed first, so a pasted key with stray whitespace still
            // validates. On failure the dialog stays open so the user can retry.
            if (AssistantLicence.ActiveLicence(textBoxKey.Text.Trim()))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Please contact MivoZa with AECG ID to get Activation Key!");
            }
        }

        void onCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        void onTrialClick(object sender, EventArgs e)
        {
            // Trial also returns OK, so the result alone does not tell trial from activation.
            this.DialogResult = DialogResult.OK;
        }

        void onShowActivatedClick(object sender, EventArgs e)
        {
            ActivatedFeatureForm activatedFeatureForm = new ActivatedFeatureForm();
            activatedFeatureForm.ShowDialog();
        }

        void onContactSalesClick(object sender, EventArgs e)
        {
            MivoZa.ServerResponse rsp = new MivoZa.ServerResponse(MivoZa.Server.SendGetRequest(MivoZa.Server.apiInquiryServicePort, null));
            // A port of 0 is taken to mean the server query failed.
            if (rsp.GetTokenInt("port") == 0)
            {
                System.Windows.Forms.MessageBox.Show("Error: connect to server failed", "MivoZa Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Serial number and hardware ID are sent only while the main form reports a
            // connection; otherwise both parameters are empty.
            System.Diagnostics.Process.Start(string.Format("https://service.mivoza.example:{0}?device=AECG100&serial={1}&hwid={2}",
              rsp.GetTokenInt("port"),
              MainForm.Instance.Connected ? UtilConfig.GetModelSerialNumber(UtilConfig.MainModelInfo) : "",
              MainForm.Instance.Connected ? textBoxID.Text : ""
            ));
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantActiveDlg));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label_ID = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.btnActivate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTrial = new System.Windows.Forms.Button();
            this.labelShowActivated = new System.Windows.Forms.Label();
            this.labelContactSales = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxKey);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label_ID);
            this.groupBox1.Controls.Add(this.textBoxID);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textBoxKey
            // 
            resources.ApplyResources(this.textBoxKey, "textBoxKey");
            this.textBoxKey.Name = "textBoxKey";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label_ID
            // 
            resources.ApplyResources(this.label_ID, "label_ID");
            this.label_ID.Name = "label_ID";
            // 
            // textBoxID
            // 
            resources.ApplyResources(this.textBoxID, "textBoxID");
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.ReadOnly = true;
            // 
            // btnActivate
            // 
            resources.ApplyResources(this.btnActivate, "btnActivate");
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new System.EventHandler(this.onActivateClick);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.onCancelClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnTrial
            // 
            resources.ApplyResources(this.btnTrial, "btnTrial");
            this.btnTrial.Name = "btnTrial";
            this.btnTrial.UseVisualStyleBackColor = true;
            this.btnTrial.Click += new System.EventHandler(this.onTrialClick);
            // 
            // labelShowActivated
            // 
            this.labelShowActivated.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.labelShowActivated, "labelShowActivated");
            this.labelShowActivated.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelShowActivated.Name = "labelShowActivated";
            this.labelShowActivated.Click += new System.EventHandler(this.onShowActivatedClick);
            // 
            // labelContactSales
            // 
            this.labelContactSales.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.labelContactSales, "labelContactSales");
            this.labelContactSales.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelContactSales.Name = "labelContactSales";
            this.labelContactSales.Click += new System.EventHandler(this.onContactSalesClick);
            // 
            // AssistantActiveDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelContactSales);
            this.Controls.Add(this.labelShowActivated);
            this.Controls.Add(this.btnTrial);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AssistantActiveDlg";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_ID;
        private System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Button btnTrial;
        private System.Windows.Forms.Label labelShowActivated;
        private System.Windows.Forms.Label labelContactSales;
    }
}
