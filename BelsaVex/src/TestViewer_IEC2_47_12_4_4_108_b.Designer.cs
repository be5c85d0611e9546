namespace BelsaVex
{
    partial class TestViewer_IEC2_47_12_4_4_108_b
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestViewer_IEC2_47_12_4_4_108_b));
            this.panelRight = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.radioCheckLeadII = new System.Windows.Forms.RadioButton();
            this.radioCheckLeadIII = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioFrequency55 = new System.Windows.Forms.RadioButton();
            this.radioFrequency0_05 = new System.Windows.Forms.RadioButton();
            this.radioFrequency40 = new System.Windows.Forms.RadioButton();
            this.radioFrequency20 = new System.Windows.Forms.RadioButton();
            this.radioFrequency10 = new System.Windows.Forms.RadioButton();
            this.radioFrequency2 = new System.Windows.Forms.RadioButton();
            this.radioFrequency1 = new System.Windows.Forms.RadioButton();
            this.radioFrequency0_67 = new System.Windows.Forms.RadioButton();
            this.labelSettingOutputLead = new System.Windows.Forms.Label();
            this.radioFrequency5 = new System.Windows.Forms.RadioButton();
            this.labelCriteriaText = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.labelSetting = new System.Windows.Forms.Label();
            this.labelCriteria = new System.Windows.Forms.Label();
            this.panelRight.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panel2);
            this.panelRight.Controls.Add(this.panel1);
            this.panelRight.Controls.Add(this.labelCriteriaText);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(505, 442);
            this.panelRight.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.radioCheckLeadII);
            this.panel2.Controls.Add(this.radioCheckLeadIII);
            this.panel2.Location = new System.Drawing.Point(3, 95);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(269, 50);
            this.panel2.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "Output Lead:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioCheckLeadII
            // 
            this.radioCheckLeadII.AutoSize = true;
            this.radioCheckLeadII.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioCheckLeadII.Location = new System.Drawing.Point(85, 25);
            this.radioCheckLeadII.Name = "radioCheckLeadII";
            this.radioCheckLeadII.Size = new System.Drawing.Size(58, 21);
            this.radioCheckLeadII.TabIndex = 29;
            this.radioCheckLeadII.TabStop = true;
            this.radioCheckLeadII.Text = "LA (L)";
            this.radioCheckLeadII.UseVisualStyleBackColor = true;
            // 
            // radioCheckLeadIII
            // 
            this.radioCheckLeadIII.AutoSize = true;
            this.radioCheckLeadIII.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioCheckLeadIII.Location = new System.Drawing.Point(12, 25);
            this.radioCheckLeadIII.Name = "radioCheckLeadIII";
            this.radioCheckLeadIII.Size = new System.Drawing.Size(62, 21);
            this.radioCheckLeadIII.TabIndex = 29;
            this.radioCheckLeadIII.TabStop = true;
            this.radioCheckLeadIII.Text = "RA (R)";
            this.radioCheckLeadIII.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioFrequency55);
            this.panel1.Controls.Add(this.radioFrequency0_05);
            this.panel1.Controls.Add(this.radioFrequency40);
            this.panel1.Controls.Add(this.radioFrequency20);
            this.panel1.Controls.Add(this.radioFrequency10);
            this.panel1.Controls.Add(this.radioFrequency2);
            this.panel1.Controls.Add(this.radioFrequency1);
            this.panel1.Controls.Add(this.radioFrequency0_67);
            this.panel1.Controls.Add(this.labelSettingOutputLead);
            this.panel1.Controls.Add(this.radioFrequency5);
            this.panel1.Location = new System.Drawing.Point(3, 146);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(397, 291);
            this.panel1.TabIndex = 31;
            // 
            // radioFrequency55
            // 
            this.radioFrequency55.AutoSize = true;
            this.radioFrequency55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioFrequency55.Location = new System.Drawing.Point(12, 265);
            this.radioFrequency55.Name = "radioFrequency55";
            this.radioFrequency55.Size = new System.Drawing.Size(355, 21);
            this.radioFrequency55.TabIndex = 36;
            this.radioFrequency55.TabStop = true;
            this.radioFrequency55.Text = "55 Hz (can record from infants weighing less than 10 kg)";
            this.radioFrequency55.UseVisualStyleBackColor = true;
            // 
            // radioFrequency0_05
            // 
            this.radioFrequency0_05.AutoSize = true;
            this.radioFrequency0_05.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioFrequency0_05.Location = new System.Drawing.Point(12, 235);
            this.radioFrequency0_05.Name = "radioFrequency0_05";
            this.radioFrequency0_05.Size = new System.Drawing.Size(291, 21);
            this.radioFrequency0_05.TabIndex = 36;
            this.radioFrequency0_05.TabStop = true;
            this.radioFrequency0_05.Text = "0.05 Hz (ST segment measurement capability)";
            this.radioFrequency0_05.UseVisualStyleBackColor = true;
            // 
            // radioFrequency40
            // 
            this.radioFrequency40.AutoSize = true;
            this.radioFrequency40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioFrequency40.Location = new System.Drawing.Point(12, 205);
            this.radioFrequency40.Name = "radioFrequency40";
            this.radioFrequency40.Size = new System.Drawing.Size(59, 21);
            this.radioFrequency40.TabIndex = 35;
            this.radioFrequency40.TabStop = true;
            this.radioFrequency40.Text = "40 Hz";
            this.radioFrequency40.UseVisualStyleBackColor = true;
            // 
            // radioFrequency20
            // 
            this.radioFrequency20.AutoSize = true;
            this.radioFrequency20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioFrequency20.Location = new System.Drawing.Point(12, 175);
            this.radioFrequency20.Name = "radioFrequency20";
            this.radioFrequency20.Size = new System.Drawing.Size(59, 21);
            this.radioFrequency20.TabIndex = 34;
            this.radioFrequency20.TabStop = true;
            this.radioFrequency20.Text = "20 Hz";
            this.radioFrequency20.UseVisualStyleBackColor = true;
            // 
            // radioFrequency10
            // 
            this.radioFrequency10.AutoSize = true;
            this.radioFrequency10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioFrequency10.Location = new System.Drawing.Point(12, 145);
            this.radioFrequency10.Name = "radioFrequency10";
            this.radioFrequency10.Size = new System.Drawing.Size(59, 21);
            this.radioFrequency10.TabIndex = 33;
            this.radioFrequency10.TabStop = true;
            this.radioFrequency10.Text = "10 Hz";
            this.radioFrequency10.UseVisualStyleBackColor = true;
            // 
            // radioFrequency2
            // 
            this.radioFrequency2.AutoSize = true;
            this.radioFrequency2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioFrequency2.Location = new System.Drawing.Point(12, 85);
            this.radioFrequency2.Name = "radioFrequency2";
            this.radioFrequency2.Size = new System.Drawing.Size(52, 21);
            this.radioFrequency2.TabIndex = 32;
            this.radioFrequency2.TabStop = true;
            this.radioFrequency2.Text = "2 Hz";
            this.radioFrequency2.UseVisualStyleBackColor = true;
            // 
            // radioFrequency1
            // 
            this.radioFrequency1.AutoSize = true;
            this.radioFrequency1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioFrequency1.Location = new System.Drawing.Point(12, 55);
            this.radioFrequency1.Name = "radioFrequency1";
            this.radioFrequency1.Size = new System.Drawing.Size(52, 21);
            this.radioFrequency1.TabIndex = 31;
            this.radioFrequency1.TabStop = true;
            this.radioFrequency1.Text = "1 Hz";
            this.radioFrequency1.UseVisualStyleBackColor = true;
            // 
            // radioFrequency0_67
            // 
            this.radioFrequency0_67.AutoSize = true;
            this.radioFrequency0_67.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioFrequency0_67.Location = new System.Drawing.Point(12, 25);
            this.radioFrequency0_67.Name = "radioFrequency0_67";
            this.radioFrequency0_67.Size = new System.Drawing.Size(69, 21);
            this.radioFrequency0_67.TabIndex = 30;
            this.radioFrequency0_67.TabStop = true;
            this.radioFrequency0_67.Text = "0.67 Hz";
            this.radioFrequency0_67.UseVisualStyleBackColor = true;
            // 
            // labelSettingOutputLead
            // 
            this.labelSettingOutputLead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSettingOutputLead.Location = new System.Drawing.Point(0, 0);
            this.labelSettingOutputLead.Name = "labelSettingOutputLead";
            this.labelSettingOutputLead.Size = new System.Drawing.Size(160, 25);
            this.labelSettingOutputLead.TabIndex = 6;
            this.labelSettingOutputLead.Text = "Frequency:";
            this.labelSettingOutputLead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioFrequency5
            // 
            this.radioFrequency5.AutoSize = true;
            this.radioFrequency5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioFrequency5.Location = new System.Drawing.Point(12, 115);
            this.radioFrequency5.Name = "radioFrequency5";
            this.radioFrequency5.Size = new System.Drawing.Size(52, 21);
            this.radioFrequency5.TabIndex = 29;
            this.radioFrequency5.TabStop = true;
            this.radioFrequency5.Text = "5 Hz";
            this.radioFrequency5.UseVisualStyleBackColor = true;
            // 
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCriteriaText.Location = new System.Drawing.Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new System.Drawing.Size(494, 91);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = resources.GetString("labelCriteriaText.Text");
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(115, 442);
            this.panelLeft.TabIndex = 19;
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSetting.Location = new System.Drawing.Point(3, 95);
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
            // TestViewer_IEC2_47_12_4_4_108_b
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TestViewer_IEC2_47_12_4_4_108_b";
            this.Size = new System.Drawing.Size(620, 442);
            this.panelRight.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioFrequency55;
        private System.Windows.Forms.RadioButton radioFrequency0_05;
        private System.Windows.Forms.RadioButton radioFrequency40;
        private System.Windows.Forms.RadioButton radioFrequency20;
        private System.Windows.Forms.RadioButton radioFrequency10;
        private System.Windows.Forms.RadioButton radioFrequency2;
        private System.Windows.Forms.RadioButton radioFrequency1;
        private System.Windows.Forms.RadioButton radioFrequency0_67;
        private System.Windows.Forms.Label labelSettingOutputLead;
        private System.Windows.Forms.RadioButton radioFrequency5;
        private System.Windows.Forms.Label labelCriteriaText;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Label labelSetting;
        private System.Windows.Forms.Label labelCriteria;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioCheckLeadII;
        private System.Windows.Forms.RadioButton radioCheckLeadIII;
    }
}
