namespace BelsaVex
{
    partial class TestViewer_YY0885_51_5_2
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelRight = new System.Windows.Forms.Panel();
            this.checkInputImpedance = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioDCOffsetMinus300 = new System.Windows.Forms.RadioButton();
            this.radioDCOffsetPlus300 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.radioDCOffset0 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelSettingOutputLead = new System.Windows.Forms.Label();
            this.radioOutputLeadRA = new System.Windows.Forms.RadioButton();
            this.radioOutputLeadLA = new System.Windows.Forms.RadioButton();
            this.labelCriteriaText = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.labelSetting = new System.Windows.Forms.Label();
            this.labelCriteria = new System.Windows.Forms.Label();
            this.panelRight.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.checkInputImpedance);
            this.panelRight.Controls.Add(this.label2);
            this.panelRight.Controls.Add(this.panel3);
            this.panelRight.Controls.Add(this.panel1);
            this.panelRight.Controls.Add(this.labelCriteriaText);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(613, 250);
            this.panelRight.TabIndex = 10;
            // 
            // checkInputImpedance
            // 
            this.checkInputImpedance.AutoSize = true;
            this.checkInputImpedance.Location = new System.Drawing.Point(13, 149);
            this.checkInputImpedance.Name = "checkInputImpedance";
            this.checkInputImpedance.Size = new System.Drawing.Size(82, 21);
            this.checkInputImpedance.TabIndex = 34;
            this.checkInputImpedance.Text = "加620KΩ";
            this.checkInputImpedance.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(3, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 25);
            this.label2.TabIndex = 6;
            this.label2.Text = "输入阻抗: ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioDCOffsetMinus300);
            this.panel3.Controls.Add(this.radioDCOffsetPlus300);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.radioDCOffset0);
            this.panel3.Location = new System.Drawing.Point(3, 187);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(590, 52);
            this.panel3.TabIndex = 33;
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
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 25);
            this.label3.TabIndex = 6;
            this.label3.Text = "直流偏压: ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // panel1
            // 
            this.panel1.Controls.Add(this.labelSettingOutputLead);
            this.panel1.Controls.Add(this.radioOutputLeadRA);
            this.panel1.Controls.Add(this.radioOutputLeadLA);
            this.panel1.Location = new System.Drawing.Point(3, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(590, 52);
            this.panel1.TabIndex = 31;
            // 
            // labelSettingOutputLead
            // 
            this.labelSettingOutputLead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSettingOutputLead.Location = new System.Drawing.Point(0, 0);
            this.labelSettingOutputLead.Name = "labelSettingOutputLead";
            this.labelSettingOutputLead.Size = new System.Drawing.Size(160, 25);
            this.labelSettingOutputLead.TabIndex = 6;
            this.labelSettingOutputLead.Text = "输出导联电极: ";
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
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCriteriaText.Location = new System.Drawing.Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new System.Drawing.Size(600, 44);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "对于所有的通道。在规定的测试频率下输入阻抗应高于10 MΩ。叠加±300 mV直流偏压后也应满足此规定。";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(115, 250);
            this.panelLeft.TabIndex = 11;
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSetting.Location = new System.Drawing.Point(3, 54);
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
            // TestViewer_YY0885_51_5_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TestViewer_YY0885_51_5_2";
            this.Size = new System.Drawing.Size(728, 250);
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioDCOffsetMinus300;
        private System.Windows.Forms.RadioButton radioDCOffsetPlus300;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioDCOffset0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSettingOutputLead;
        private System.Windows.Forms.RadioButton radioOutputLeadRA;
        private System.Windows.Forms.RadioButton radioOutputLeadLA;
        private System.Windows.Forms.Label labelCriteriaText;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Label labelSetting;
        private System.Windows.Forms.Label labelCriteria;
        private System.Windows.Forms.CheckBox checkInputImpedance;

    }
}
