namespace BelsaVex
{
    partial class TestViewer_YY9706_2_47_12_4_4_108_c
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panelRight = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.radioCheckLeadII = new System.Windows.Forms.RadioButton();
            this.radioCheckLeadIII = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioPulseWidth40 = new System.Windows.Forms.RadioButton();
            this.labelSettingOutputLead = new System.Windows.Forms.Label();
            this.radioPulseWidth200 = new System.Windows.Forms.RadioButton();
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
            this.panelRight.Size = new System.Drawing.Size(505, 221);
            this.panelRight.TabIndex = 20;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.radioCheckLeadII);
            this.panel2.Controls.Add(this.radioCheckLeadIII);
            this.panel2.Location = new System.Drawing.Point(3, 75);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(269, 50);
            this.panel2.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "输出导联电极: ";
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
            this.panel1.Controls.Add(this.radioPulseWidth40);
            this.panel1.Controls.Add(this.labelSettingOutputLead);
            this.panel1.Controls.Add(this.radioPulseWidth200);
            this.panel1.Location = new System.Drawing.Point(3, 126);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 88);
            this.panel1.TabIndex = 31;
            // 
            // radioPulseWidth40
            // 
            this.radioPulseWidth40.AutoSize = true;
            this.radioPulseWidth40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioPulseWidth40.Location = new System.Drawing.Point(12, 55);
            this.radioPulseWidth40.Name = "radioPulseWidth40";
            this.radioPulseWidth40.Size = new System.Drawing.Size(61, 21);
            this.radioPulseWidth40.TabIndex = 30;
            this.radioPulseWidth40.TabStop = true;
            this.radioPulseWidth40.Text = "40 ms";
            this.radioPulseWidth40.UseVisualStyleBackColor = true;
            // 
            // labelSettingOutputLead
            // 
            this.labelSettingOutputLead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSettingOutputLead.Location = new System.Drawing.Point(0, 0);
            this.labelSettingOutputLead.Name = "labelSettingOutputLead";
            this.labelSettingOutputLead.Size = new System.Drawing.Size(160, 25);
            this.labelSettingOutputLead.TabIndex = 6;
            this.labelSettingOutputLead.Text = "脉冲宽:";
            this.labelSettingOutputLead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioPulseWidth200
            // 
            this.radioPulseWidth200.AutoSize = true;
            this.radioPulseWidth200.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioPulseWidth200.Location = new System.Drawing.Point(12, 25);
            this.radioPulseWidth200.Name = "radioPulseWidth200";
            this.radioPulseWidth200.Size = new System.Drawing.Size(104, 21);
            this.radioPulseWidth200.TabIndex = 29;
            this.radioPulseWidth200.TabStop = true;
            this.radioPulseWidth200.Text = "200 ms (Vref)";
            this.radioPulseWidth200.UseVisualStyleBackColor = true;
            // 
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCriteriaText.Location = new System.Drawing.Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new System.Drawing.Size(478, 58);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "测量 \"200ms 脉冲宽\" Vpp (导联II/I)定义为Vref\r\n比较\"40 ms\" Vpp, 0.7Vref < Vpp < 1.1Vref \r\n如果心电图机可记录婴儿低于10公斤，0.8Vref < Vpp < 1.1Vref.";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(115, 221);
            this.panelLeft.TabIndex = 21;
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSetting.Location = new System.Drawing.Point(3, 75);
            this.labelSetting.Name = "labelSetting";
            this.labelSetting.Size = new System.Drawing.Size(112, 25);
            this.labelSetting.TabIndex = 6;
            this.labelSetting.Text = "测试参数:";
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
            this.labelCriteria.Text = "通过準则:";
            this.labelCriteria.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TestViewer_YY9706_2_47_12_4_4_108_c
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TestViewer_YY9706_2_47_12_4_4_108_c";
            this.Size = new System.Drawing.Size(620, 221);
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
        private System.Windows.Forms.RadioButton radioPulseWidth40;
        private System.Windows.Forms.Label labelSettingOutputLead;
        private System.Windows.Forms.RadioButton radioPulseWidth200;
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
