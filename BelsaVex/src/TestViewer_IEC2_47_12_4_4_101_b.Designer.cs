namespace BelsaVex
{
    partial class TestViewer_IEC2_47_12_4_4_101_b
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPreparation = new System.Windows.Forms.Label();
            this.labelCriteria = new System.Windows.Forms.Label();
            this.labelCriteriaText = new System.Windows.Forms.Label();
            this.labelSetting = new System.Windows.Forms.Label();
            this.labelPreparationText = new System.Windows.Forms.Label();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioDCOffsetMinus300 = new System.Windows.Forms.RadioButton();
            this.radioDCOffsetPlus300 = new System.Windows.Forms.RadioButton();
            this.labelSettingDCOffset = new System.Windows.Forms.Label();
            this.radioDCOffset0 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioAmplitude10 = new System.Windows.Forms.RadioButton();
            this.radioAmplitude2 = new System.Windows.Forms.RadioButton();
            this.labelSettingAmplitude = new System.Windows.Forms.Label();
            this.radioAmplitude0_5 = new System.Windows.Forms.RadioButton();
            this.radioAmplitude1 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelSettingOutputLead = new System.Windows.Forms.Label();
            this.radioOutputLeadRA = new System.Windows.Forms.RadioButton();
            this.radioOutputLeadLA = new System.Windows.Forms.RadioButton();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelRight.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPreparation
            // 
            this.labelPreparation.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelPreparation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPreparation.Location = new System.Drawing.Point(3, 55);
            this.labelPreparation.Name = "labelPreparation";
            this.labelPreparation.Size = new System.Drawing.Size(112, 25);
            this.labelPreparation.TabIndex = 7;
            this.labelPreparation.Text = "Preparation:";
            this.labelPreparation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCriteriaText.Location = new System.Drawing.Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new System.Drawing.Size(686, 49);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "The output signal amplitude referred to input shall not change by more than 10 % " +
                "or 50 μV, whichever is greater \r\nRA: Measure lead II,   LA: Measure lead I";
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSetting.Location = new System.Drawing.Point(3, 90);
            this.labelSetting.Name = "labelSetting";
            this.labelSetting.Size = new System.Drawing.Size(112, 25);
            this.labelSetting.TabIndex = 6;
            this.labelSetting.Text = "Test Parameter:";
            this.labelSetting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPreparationText
            // 
            this.labelPreparationText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelPreparationText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPreparationText.Location = new System.Drawing.Point(3, 55);
            this.labelPreparationText.Name = "labelPreparationText";
            this.labelPreparationText.Size = new System.Drawing.Size(711, 25);
            this.labelPreparationText.TabIndex = 7;
            this.labelPreparationText.Text = "Setup ECG to 5mm/mV and 25mm/s";
            this.labelPreparationText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panel3);
            this.panelRight.Controls.Add(this.panel2);
            this.panelRight.Controls.Add(this.panel1);
            this.panelRight.Controls.Add(this.labelPreparationText);
            this.panelRight.Controls.Add(this.labelCriteriaText);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(692, 258);
            this.panelRight.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioDCOffsetMinus300);
            this.panel3.Controls.Add(this.radioDCOffsetPlus300);
            this.panel3.Controls.Add(this.labelSettingDCOffset);
            this.panel3.Controls.Add(this.radioDCOffset0);
            this.panel3.Location = new System.Drawing.Point(3, 196);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(590, 52);
            this.panel3.TabIndex = 34;
            // 
            // radioDCOffsetMinus300
            // 
            this.radioDCOffsetMinus300.AutoSize = true;
            this.radioDCOffsetMinus300.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioDCOffsetMinus300.Location = new System.Drawing.Point(180, 25);
            this.radioDCOffsetMinus300.Name = "radioDCOffsetMinus300";
            this.radioDCOffsetMinus300.Size = new System.Drawing.Size(75, 21);
            this.radioDCOffsetMinus300.TabIndex = 32;
            this.radioDCOffsetMinus300.TabStop = true;
            this.radioDCOffsetMinus300.Text = "-300 mV";
            this.radioDCOffsetMinus300.UseVisualStyleBackColor = true;
            // 
            // radioDCOffsetPlus300
            // 
            this.radioDCOffsetPlus300.AutoSize = true;
            this.radioDCOffsetPlus300.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioDCOffsetPlus300.Location = new System.Drawing.Point(85, 25);
            this.radioDCOffsetPlus300.Name = "radioDCOffsetPlus300";
            this.radioDCOffsetPlus300.Size = new System.Drawing.Size(79, 21);
            this.radioDCOffsetPlus300.TabIndex = 30;
            this.radioDCOffsetPlus300.TabStop = true;
            this.radioDCOffsetPlus300.Text = "+300 mV";
            this.radioDCOffsetPlus300.UseVisualStyleBackColor = true;
            // 
            // labelSettingDCOffset
            // 
            this.labelSettingDCOffset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSettingDCOffset.Location = new System.Drawing.Point(0, 0);
            this.labelSettingDCOffset.Name = "labelSettingDCOffset";
            this.labelSettingDCOffset.Size = new System.Drawing.Size(126, 25);
            this.labelSettingDCOffset.TabIndex = 6;
            this.labelSettingDCOffset.Text = "DC Offset:";
            this.labelSettingDCOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioDCOffset0
            // 
            this.radioDCOffset0.AutoSize = true;
            this.radioDCOffset0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioDCOffset0.Location = new System.Drawing.Point(10, 25);
            this.radioDCOffset0.Name = "radioDCOffset0";
            this.radioDCOffset0.Size = new System.Drawing.Size(56, 21);
            this.radioDCOffset0.TabIndex = 28;
            this.radioDCOffset0.TabStop = true;
            this.radioDCOffset0.Text = "0 mV";
            this.radioDCOffset0.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioAmplitude10);
            this.panel2.Controls.Add(this.radioAmplitude2);
            this.panel2.Controls.Add(this.labelSettingAmplitude);
            this.panel2.Controls.Add(this.radioAmplitude0_5);
            this.panel2.Controls.Add(this.radioAmplitude1);
            this.panel2.Location = new System.Drawing.Point(3, 143);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(576, 52);
            this.panel2.TabIndex = 33;
            // 
            // radioAmplitude10
            // 
            this.radioAmplitude10.AutoSize = true;
            this.radioAmplitude10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioAmplitude10.Location = new System.Drawing.Point(235, 25);
            this.radioAmplitude10.Name = "radioAmplitude10";
            this.radioAmplitude10.Size = new System.Drawing.Size(63, 21);
            this.radioAmplitude10.TabIndex = 32;
            this.radioAmplitude10.TabStop = true;
            this.radioAmplitude10.Text = "10 mV";
            this.radioAmplitude10.UseVisualStyleBackColor = true;
            // 
            // radioAmplitude2
            // 
            this.radioAmplitude2.AutoSize = true;
            this.radioAmplitude2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioAmplitude2.Location = new System.Drawing.Point(160, 25);
            this.radioAmplitude2.Name = "radioAmplitude2";
            this.radioAmplitude2.Size = new System.Drawing.Size(56, 21);
            this.radioAmplitude2.TabIndex = 30;
            this.radioAmplitude2.TabStop = true;
            this.radioAmplitude2.Text = "2 mV";
            this.radioAmplitude2.UseVisualStyleBackColor = true;
            // 
            // labelSettingAmplitude
            // 
            this.labelSettingAmplitude.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSettingAmplitude.Location = new System.Drawing.Point(0, 0);
            this.labelSettingAmplitude.Name = "labelSettingAmplitude";
            this.labelSettingAmplitude.Size = new System.Drawing.Size(160, 25);
            this.labelSettingAmplitude.TabIndex = 6;
            this.labelSettingAmplitude.Text = "Amplitude:";
            this.labelSettingAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioAmplitude0_5
            // 
            this.radioAmplitude0_5.AutoSize = true;
            this.radioAmplitude0_5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioAmplitude0_5.Location = new System.Drawing.Point(10, 25);
            this.radioAmplitude0_5.Name = "radioAmplitude0_5";
            this.radioAmplitude0_5.Size = new System.Drawing.Size(66, 21);
            this.radioAmplitude0_5.TabIndex = 28;
            this.radioAmplitude0_5.TabStop = true;
            this.radioAmplitude0_5.Text = "0.5 mV";
            this.radioAmplitude0_5.UseVisualStyleBackColor = true;
            // 
            // radioAmplitude1
            // 
            this.radioAmplitude1.AutoSize = true;
            this.radioAmplitude1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioAmplitude1.Location = new System.Drawing.Point(85, 25);
            this.radioAmplitude1.Name = "radioAmplitude1";
            this.radioAmplitude1.Size = new System.Drawing.Size(56, 21);
            this.radioAmplitude1.TabIndex = 29;
            this.radioAmplitude1.TabStop = true;
            this.radioAmplitude1.Text = "1 mV";
            this.radioAmplitude1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelSettingOutputLead);
            this.panel1.Controls.Add(this.radioOutputLeadRA);
            this.panel1.Controls.Add(this.radioOutputLeadLA);
            this.panel1.Location = new System.Drawing.Point(3, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(327, 52);
            this.panel1.TabIndex = 32;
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
            this.radioOutputLeadRA.Size = new System.Drawing.Size(62, 21);
            this.radioOutputLeadRA.TabIndex = 28;
            this.radioOutputLeadRA.TabStop = true;
            this.radioOutputLeadRA.Text = "RA (R)";
            this.radioOutputLeadRA.UseVisualStyleBackColor = true;
            // 
            // radioOutputLeadLA
            // 
            this.radioOutputLeadLA.AutoSize = true;
            this.radioOutputLeadLA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioOutputLeadLA.Location = new System.Drawing.Point(85, 25);
            this.radioOutputLeadLA.Name = "radioOutputLeadLA";
            this.radioOutputLeadLA.Size = new System.Drawing.Size(58, 21);
            this.radioOutputLeadLA.TabIndex = 29;
            this.radioOutputLeadLA.TabStop = true;
            this.radioOutputLeadLA.Text = "LA (L)";
            this.radioOutputLeadLA.UseVisualStyleBackColor = true;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelPreparation);
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(115, 258);
            this.panelLeft.TabIndex = 11;
            // 
            // TestViewer_IEC2_47_12_4_4_101_b
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TestViewer_IEC2_47_12_4_4_101_b";
            this.Size = new System.Drawing.Size(807, 258);
            this.panelRight.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton[] radioOutputLead;
        private System.Windows.Forms.RadioButton[] radioAmplitude;

        private System.Windows.Forms.Label labelPreparation;
        private System.Windows.Forms.Label labelCriteria;
        private System.Windows.Forms.Label labelCriteriaText;
        private System.Windows.Forms.Label labelSetting;
        private System.Windows.Forms.Label labelPreparationText;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSettingOutputLead;
        private System.Windows.Forms.RadioButton radioOutputLeadRA;
        private System.Windows.Forms.RadioButton radioOutputLeadLA;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelSettingAmplitude;
        private System.Windows.Forms.RadioButton radioAmplitude0_5;
        private System.Windows.Forms.RadioButton radioAmplitude1;
        private System.Windows.Forms.RadioButton radioAmplitude2;
        private System.Windows.Forms.RadioButton radioAmplitude10;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioDCOffsetMinus300;
        private System.Windows.Forms.RadioButton radioDCOffsetPlus300;
        private System.Windows.Forms.Label labelSettingDCOffset;
        private System.Windows.Forms.RadioButton radioDCOffset0;
    }
}
