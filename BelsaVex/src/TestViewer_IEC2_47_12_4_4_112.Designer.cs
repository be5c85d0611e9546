namespace BelsaVex
{
    partial class TestViewer_IEC2_47_12_4_4_112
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestViewer_IEC2_47_12_4_4_112));
            this.panelRight = new System.Windows.Forms.Panel();
            this.labelPreparationText = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelSettingOutputLead = new System.Windows.Forms.Label();
            this.radioOutputLeadRA = new System.Windows.Forms.RadioButton();
            this.radioOutputLeadLA = new System.Windows.Forms.RadioButton();
            this.labelCriteriaText = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.labelPreparation = new System.Windows.Forms.Label();
            this.labelSetting = new System.Windows.Forms.Label();
            this.labelCriteria = new System.Windows.Forms.Label();
            this.panelRight.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.labelPreparationText);
            this.panelRight.Controls.Add(this.panel1);
            this.panelRight.Controls.Add(this.labelCriteriaText);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(685, 201);
            this.panelRight.TabIndex = 14;
            // 
            // labelPreparationText
            // 
            this.labelPreparationText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelPreparationText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPreparationText.Location = new System.Drawing.Point(3, 67);
            this.labelPreparationText.Name = "labelPreparationText";
            this.labelPreparationText.Size = new System.Drawing.Size(319, 25);
            this.labelPreparationText.TabIndex = 7;
            this.labelPreparationText.Text = "Setup ECG to 10 mm/mV and 25 mm/s";
            this.labelPreparationText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelSettingOutputLead);
            this.panel1.Controls.Add(this.radioOutputLeadRA);
            this.panel1.Controls.Add(this.radioOutputLeadLA);
            this.panel1.Location = new System.Drawing.Point(3, 106);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(451, 90);
            this.panel1.TabIndex = 31;
            // 
            // labelSettingOutputLead
            // 
            this.labelSettingOutputLead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSettingOutputLead.Location = new System.Drawing.Point(0, 0);
            this.labelSettingOutputLead.Name = "labelSettingOutputLead";
            this.labelSettingOutputLead.Size = new System.Drawing.Size(160, 25);
            this.labelSettingOutputLead.TabIndex = 6;
            this.labelSettingOutputLead.Text = "Output Lead: ";
            this.labelSettingOutputLead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioOutputLeadRA
            // 
            this.radioOutputLeadRA.AutoSize = true;
            this.radioOutputLeadRA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioOutputLeadRA.Location = new System.Drawing.Point(10, 25);
            this.radioOutputLeadRA.Name = "radioOutputLeadRA";
            this.radioOutputLeadRA.Size = new System.Drawing.Size(178, 21);
            this.radioOutputLeadRA.TabIndex = 28;
            this.radioOutputLeadRA.TabStop = true;
            this.radioOutputLeadRA.Text = "RA(R) - Measure lead I, III ";
            this.radioOutputLeadRA.UseVisualStyleBackColor = true;
            // 
            // radioOutputLeadLA
            // 
            this.radioOutputLeadLA.AutoSize = true;
            this.radioOutputLeadLA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioOutputLeadLA.Location = new System.Drawing.Point(10, 55);
            this.radioOutputLeadLA.Name = "radioOutputLeadLA";
            this.radioOutputLeadLA.Size = new System.Drawing.Size(167, 21);
            this.radioOutputLeadLA.TabIndex = 29;
            this.radioOutputLeadLA.TabStop = true;
            this.radioOutputLeadLA.Text = "LA(L) - Measure lead I, II";
            this.radioOutputLeadLA.UseVisualStyleBackColor = true;
            // 
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCriteriaText.Location = new System.Drawing.Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new System.Drawing.Size(666, 56);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = resources.GetString("labelCriteriaText.Text");
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelPreparation);
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(115, 201);
            this.panelLeft.TabIndex = 15;
            // 
            // labelPreparation
            // 
            this.labelPreparation.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelPreparation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPreparation.Location = new System.Drawing.Point(3, 67);
            this.labelPreparation.Name = "labelPreparation";
            this.labelPreparation.Size = new System.Drawing.Size(112, 25);
            this.labelPreparation.TabIndex = 7;
            this.labelPreparation.Text = "Preparation:";
            this.labelPreparation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSetting.Location = new System.Drawing.Point(3, 105);
            this.labelSetting.Name = "labelSetting";
            this.labelSetting.Size = new System.Drawing.Size(112, 25);
            this.labelSetting.TabIndex = 6;
            this.labelSetting.Text = "Test Parameters:";
            this.labelSetting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCriteria
            // 
            this.labelCriteria.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelCriteria.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCriteria.Location = new System.Drawing.Point(32, 8);
            this.labelCriteria.Name = "labelCriteria";
            this.labelCriteria.Size = new System.Drawing.Size(83, 25);
            this.labelCriteria.TabIndex = 3;
            this.labelCriteria.Text = "Pass Criteria:";
            this.labelCriteria.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TestViewer_IEC2_47_12_4_4_112
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TestViewer_IEC2_47_12_4_4_112";
            this.Size = new System.Drawing.Size(800, 201);
            this.panelRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Label labelPreparationText;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSettingOutputLead;
        private System.Windows.Forms.RadioButton radioOutputLeadRA;
        private System.Windows.Forms.RadioButton radioOutputLeadLA;
        private System.Windows.Forms.Label labelCriteriaText;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Label labelPreparation;
        private System.Windows.Forms.Label labelSetting;
        private System.Windows.Forms.Label labelCriteria;
    }
}
