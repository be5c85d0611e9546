using FormControlEx;

namespace BelsaVex
{
    partial class ECGDatabasePlayer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECGDatabasePlayer));
            this.btnPlay = new System.Windows.Forms.Button();
            this.listRecordId = new System.Windows.Forms.ListBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.groupParameter = new GroupBoxEx();
            this.comboOutputLead = new System.Windows.Forms.ComboBox();
            this.labelLead = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numLength = new System.Windows.Forms.NumericUpDown();
            this.labelLength = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numStart = new System.Windows.Forms.NumericUpDown();
            this.labelStart = new System.Windows.Forms.Label();
            this.labelTotalLengthValue = new System.Windows.Forms.Label();
            this.labelTotalLength = new System.Windows.Forms.Label();
            this.groupDatabase = new GroupBoxEx();
            this.labelLicense = new System.Windows.Forms.Label();
            this.radioDatabaseESC = new System.Windows.Forms.RadioButton();
            this.radioDatabaseNST = new System.Windows.Forms.RadioButton();
            this.radioDatabaseCU = new System.Windows.Forms.RadioButton();
            this.radioDatabaseMIT_BIH = new System.Windows.Forms.RadioButton();
            this.radioDatabaseAHA = new System.Windows.Forms.RadioButton();
            this.groupParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
            this.groupDatabase.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPlay
            // 
            resources.ApplyResources(this.btnPlay, "btnPlay");
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.onPlayClick);
            // 
            // listRecordId
            // 
            resources.ApplyResources(this.listRecordId, "listRecordId");
            this.listRecordId.BackColor = System.Drawing.SystemColors.Control;
            this.listRecordId.FormattingEnabled = true;
            this.listRecordId.Name = "listRecordId";
            this.listRecordId.SelectedIndexChanged += new System.EventHandler(this.onRecordIdSelectedIndexChanged);
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.onDownloadClick);
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.onLoadClick);
            // 
            // groupParameter
            // 
            resources.ApplyResources(this.groupParameter, "groupParameter");
            this.groupParameter.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.groupParameter.Controls.Add(this.comboOutputLead);
            this.groupParameter.Controls.Add(this.labelLead);
            this.groupParameter.Controls.Add(this.label4);
            this.groupParameter.Controls.Add(this.numLength);
            this.groupParameter.Controls.Add(this.labelLength);
            this.groupParameter.Controls.Add(this.label3);
            this.groupParameter.Controls.Add(this.numStart);
            this.groupParameter.Controls.Add(this.labelStart);
            this.groupParameter.Controls.Add(this.labelTotalLengthValue);
            this.groupParameter.Controls.Add(this.labelTotalLength);
            this.groupParameter.IsCollapsible = false;
            this.groupParameter.IsExpanded = true;
            this.groupParameter.Name = "groupParameter";
            this.groupParameter.TabStop = false;
            // 
            // comboOutputLead
            // 
            resources.ApplyResources(this.comboOutputLead, "comboOutputLead");
            this.comboOutputLead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutputLead.FormattingEnabled = true;
            this.comboOutputLead.Name = "comboOutputLead";
            // 
            // labelLead
            // 
            resources.ApplyResources(this.labelLead, "labelLead");
            this.labelLead.Name = "labelLead";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numLength
            // 
            resources.ApplyResources(this.numLength, "numLength");
            this.numLength.Name = "numLength";
            // 
            // labelLength
            // 
            resources.ApplyResources(this.labelLength, "labelLength");
            this.labelLength.Name = "labelLength";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numStart
            // 
            resources.ApplyResources(this.numStart, "numStart");
            this.numStart.Name = "numStart";
            this.numStart.ValueChanged += new System.EventHandler(this.onStartValueChanged);
            // 
            // labelStart
            // 
            resources.ApplyResources(this.labelStart, "labelStart");
            this.labelStart.Name = "labelStart";
            // 
            // labelTotalLengthValue
            // 
            resources.ApplyResources(this.labelTotalLengthValue, "labelTotalLengthValue");
            this.labelTotalLengthValue.Name = "labelTotalLengthValue";
            // 
            // labelTotalLength
            // 
            resources.ApplyResources(this.labelTotalLength, "labelTotalLength");
            this.labelTotalLength.Name = "labelTotalLength";
            // 
            // groupDatabase
            // 
            resources.ApplyResources(this.groupDatabase, "groupDatabase");
            this.groupDatabase.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.groupDatabase.Controls.Add(this.labelLicense);
            this.groupDatabase.Controls.Add(this.radioDatabaseESC);
            this.groupDatabase.Controls.Add(this.radioDatabaseNST);
            this.groupDatabase.Controls.Add(this.radioDatabaseCU);
            this.groupDatabase.Controls.Add(this.radioDatabaseMIT_BIH);
            this.groupDatabase.Controls.Add(this.radioDatabaseAHA);
            this.groupDatabase.IsCollapsible = false;
            this.groupDatabase.IsExpanded = true;
            this.groupDatabase.Name = "groupDatabase";
            this.groupDatabase.TabStop = false;
            // 
            // labelLicense
            // 
            resources.ApplyResources(this.labelLicense, "labelLicense");
            this.labelLicense.ForeColor = System.Drawing.Color.Blue;
            this.labelLicense.Name = "labelLicense";
            this.labelLicense.Click += new System.EventHandler(this.onLicenseClick);
            this.labelLicense.MouseEnter += new System.EventHandler(this.onLicenseMouseEnter);
            this.labelLicense.MouseLeave += new System.EventHandler(this.onLicenseMouseLeave);
            // 
            // radioDatabaseESC
            // 
            resources.ApplyResources(this.radioDatabaseESC, "radioDatabaseESC");
            this.radioDatabaseESC.Name = "radioDatabaseESC";
            this.radioDatabaseESC.UseVisualStyleBackColor = true;
            this.radioDatabaseESC.CheckedChanged += new System.EventHandler(this.onDatabaseCheckedChanged);
            // 
            // radioDatabaseNST
            // 
            resources.ApplyResources(this.radioDatabaseNST, "radioDatabaseNST");
            this.radioDatabaseNST.Name = "radioDatabaseNST";
            this.radioDatabaseNST.UseVisualStyleBackColor = true;
            this.radioDatabaseNST.CheckedChanged += new System.EventHandler(this.onDatabaseCheckedChanged);
            // 
            // radioDatabaseCU
            // 
            resources.ApplyResources(this.radioDatabaseCU, "radioDatabaseCU");
            this.radioDatabaseCU.Name = "radioDatabaseCU";
            this.radioDatabaseCU.UseVisualStyleBackColor = true;
            this.radioDatabaseCU.CheckedChanged += new System.EventHandler(this.onDatabaseCheckedChanged);
            // 
            // radioDatabaseMIT_BIH
            // 
            resources.ApplyResources(this.radioDatabaseMIT_BIH, "radioDatabaseMIT_BIH");
            this.radioDatabaseMIT_BIH.Name = "radioDatabaseMIT_BIH";
            this.radioDatabaseMIT_BIH.UseVisualStyleBackColor = true;
            this.radioDatabaseMIT_BIH.CheckedChanged += new System.EventHandler(this.onDatabaseCheckedChanged);
            // 
            // radioDatabaseAHA
            // 
            resources.ApplyResources(this.radioDatabaseAHA, "radioDatabaseAHA");
            this.radioDatabaseAHA.Checked = true;
            this.radioDatabaseAHA.Name = "radioDatabaseAHA";
            this.radioDatabaseAHA.TabStop = true;
            this.radioDatabaseAHA.UseVisualStyleBackColor = true;
            this.radioDatabaseAHA.CheckedChanged += new System.EventHandler(this.onDatabaseCheckedChanged);
            // 
            // ECGDatabasePlayer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupParameter);
            this.Controls.Add(this.listRecordId);
            this.Controls.Add(this.groupDatabase);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnDownload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ECGDatabasePlayer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onFormClosing);
            this.Load += new System.EventHandler(this.onFormLoad);
            this.groupParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
            this.groupDatabase.ResumeLayout(false);
            this.groupDatabase.PerformLayout();
            this.ResumeLayout(false);
        }

        private GroupBoxEx groupDatabase;
        private System.Windows.Forms.RadioButton radioDatabaseESC;
        private System.Windows.Forms.RadioButton radioDatabaseNST;
        private System.Windows.Forms.RadioButton radioDatabaseCU;
        private System.Windows.Forms.RadioButton radioDatabaseMIT_BIH;
        private System.Windows.Forms.RadioButton radioDatabaseAHA;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.ListBox listRecordId;
        private GroupBoxEx groupParameter;
        private System.Windows.Forms.Label labelTotalLength;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numStart;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.Label labelTotalLengthValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numLength;
        private System.Windows.Forms.Label labelLength;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.ComboBox comboOutputLead;
        private System.Windows.Forms.Label labelLead;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Label labelLicense;
    }
}
