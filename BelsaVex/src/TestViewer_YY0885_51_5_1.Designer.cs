using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    partial class TestViewer_YY0885_51_5_1
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSettingOutputLead;
        private System.Windows.Forms.RadioButton radioOutputLeadRA;
        private System.Windows.Forms.RadioButton radioOutputLeadLA;
        private System.Windows.Forms.Label labelCriteriaText;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Label labelSetting;
        private System.Windows.Forms.Label labelCriteria;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelRight = new System.Windows.Forms.Panel();
            this.labelPreparationText = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioDCOffsetMinus300 = new System.Windows.Forms.RadioButton();
            this.radioDCOffsetPlus300 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.radioDCOffset0 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.radioAmplitude6 = new System.Windows.Forms.RadioButton();
            this.radioAmplitude10 = new System.Windows.Forms.RadioButton();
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
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.labelPreparationText);
            this.panelRight.Controls.Add(this.panel3);
            this.panelRight.Controls.Add(this.panel2);
            this.panelRight.Controls.Add(this.panel1);
            this.panelRight.Controls.Add(this.labelCriteriaText);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(738, 290);
            this.panelRight.TabIndex = 8;
            // 
            // labelPreparationText
            // 
            this.labelPreparationText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelPreparationText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPreparationText.Location = new System.Drawing.Point(3, 70);
            this.labelPreparationText.Name = "labelPreparationText";
            this.labelPreparationText.Size = new System.Drawing.Size(711, 25);
            this.labelPreparationText.TabIndex = 7;
            this.labelPreparationText.Text = "待测设备增益设置为5 mm/mV";
            this.labelPreparationText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioDCOffsetMinus300);
            this.panel3.Controls.Add(this.radioDCOffsetPlus300);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.radioDCOffset0);
            this.panel3.Location = new System.Drawing.Point(3, 224);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(708, 52);
            this.panel3.TabIndex = 33;
            // 
            // radioDCOffsetMinus300
            // 
            this.radioDCOffsetMinus300.AutoSize = true;
            this.radioDCOffsetMinus300.Location = new System.Drawing.Point(235, 25);
            this.radioDCOffsetMinus300.Name = "radioDCOffsetMinus300";
            this.radioDCOffsetMinus300.Size = new System.Drawing.Size(149, 21);
            this.radioDCOffsetMinus300.TabIndex = 32;
            this.radioDCOffsetMinus300.TabStop = true;
            this.radioDCOffsetMinus300.Text = "-300 mV (等待30秒)";
            this.radioDCOffsetMinus300.UseVisualStyleBackColor = true;
            // 
            // radioDCOffsetPlus300
            // 
            this.radioDCOffsetPlus300.AutoSize = true;
            this.radioDCOffsetPlus300.Location = new System.Drawing.Point(85, 25);
            this.radioDCOffsetPlus300.Name = "radioDCOffsetPlus300";
            this.radioDCOffsetPlus300.Size = new System.Drawing.Size(153, 21);
            this.radioDCOffsetPlus300.TabIndex = 30;
            this.radioDCOffsetPlus300.TabStop = true;
            this.radioDCOffsetPlus300.Text = "+300 mV (等待30秒)";
            this.radioDCOffsetPlus300.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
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
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.radioAmplitude6);
            this.panel2.Controls.Add(this.radioAmplitude10);
            this.panel2.Location = new System.Drawing.Point(3, 166);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(708, 52);
            this.panel2.TabIndex = 32;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 25);
            this.label2.TabIndex = 6;
            this.label2.Text = "测试信号的幅度: ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioAmplitude6
            // 
            this.radioAmplitude6.AutoSize = true;
            this.radioAmplitude6.Location = new System.Drawing.Point(10, 25);
            this.radioAmplitude6.Name = "radioAmplitude6";
            this.radioAmplitude6.Size = new System.Drawing.Size(148, 21);
            this.radioAmplitude6.TabIndex = 28;
            this.radioAmplitude6.TabStop = true;
            this.radioAmplitude6.Text = "6 mV (模凝记录仪)";
            this.radioAmplitude6.UseVisualStyleBackColor = true;
            // 
            // radioAmplitude10
            // 
            this.radioAmplitude10.AutoSize = true;
            this.radioAmplitude10.Location = new System.Drawing.Point(235, 25);
            this.radioAmplitude10.Name = "radioAmplitude10";
            this.radioAmplitude10.Size = new System.Drawing.Size(159, 21);
            this.radioAmplitude10.TabIndex = 30;
            this.radioAmplitude10.TabStop = true;
            this.radioAmplitude10.Text = "10 mV (数字记录仪) ";
            this.radioAmplitude10.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelSettingOutputLead);
            this.panel1.Controls.Add(this.radioOutputLeadRA);
            this.panel1.Controls.Add(this.radioOutputLeadLA);
            this.panel1.Location = new System.Drawing.Point(3, 108);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(732, 52);
            this.panel1.TabIndex = 31;
            // 
            // labelSettingOutputLead
            // 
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
            this.labelCriteriaText.Location = new System.Drawing.Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new System.Drawing.Size(732, 57);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "对于叠加了±300 mV直流偏压，以125 mV/s的速率变化的，幅度为6 mV (模凝记录仪)/ " +
    "10 mV (数字记录仪) (峰-谷值)的差模电压，模凝/数字记录仪应具备响应和显示的能力。时变输出信号的幅度等效到输入的变化不应超过10%或者50 µV取大者。";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelPreparation);
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(115, 290);
            this.panelLeft.TabIndex = 9;
            // 
            // labelPreparation
            // 
            this.labelPreparation.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelPreparation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPreparation.Location = new System.Drawing.Point(3, 70);
            this.labelPreparation.Name = "labelPreparation";
            this.labelPreparation.Size = new System.Drawing.Size(112, 25);
            this.labelPreparation.TabIndex = 7;
            this.labelPreparation.Text = "準备:";
            this.labelPreparation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelSetting.Location = new System.Drawing.Point(3, 108);
            this.labelSetting.Name = "labelSetting";
            this.labelSetting.Size = new System.Drawing.Size(112, 25);
            this.labelSetting.TabIndex = 6;
            this.labelSetting.Text = "测试参数:";
            this.labelSetting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCriteria
            // 
            this.labelCriteria.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelCriteria.Location = new System.Drawing.Point(32, 8);
            this.labelCriteria.Name = "labelCriteria";
            this.labelCriteria.Size = new System.Drawing.Size(83, 25);
            this.labelCriteria.TabIndex = 3;
            this.labelCriteria.Text = "通过準则:";
            this.labelCriteria.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TestViewer_YY0885_51_5_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TestViewer_YY0885_51_5_1";
            this.Size = new System.Drawing.Size(853, 290);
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

        private Label labelPreparationText;
        private Panel panel3;
        private RadioButton radioDCOffsetMinus300;
        private RadioButton radioDCOffsetPlus300;
        private Label label3;
        private RadioButton radioDCOffset0;
        private Panel panel2;
        private Label label2;
        private RadioButton radioAmplitude6;
        private RadioButton radioAmplitude10;
        private Label labelPreparation;
    }
}
