/*
 * Presents fixed pass-criteria text plus four radio buttons, each carrying a PacingParameter in
 * its Tag, and exposes the chosen pair through Pacing. The constructor attaches the tags and
 * builds the array after InitializeComponent, so every button in the array has a tag before Pacing
 * is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public class TestViewer_YY9706_2_47_12_4_4_109_2 : UserControl, ITestViewer
    {
        private RadioButton[] radioPacing;
        private IContainer components;
        private Panel panelRight;
        private Panel panel1;
        private Label labelSettingOutputLead;
        private RadioButton radioPacing2_01;
        private RadioButton radioPacing20_01;
        private RadioButton radioPacing200_2;
        private RadioButton radioPacing2_2;
        private Label labelCriteriaText;
        private Panel panelLeft;
        private Label labelSetting;
        private Label labelCriteria;

        public TestViewer_YY9706_2_47_12_4_4_109_2()
        {
            InitializeComponent();
            this.radioPacing2_2.Tag = new PacingParameter(2, 2);
            this.radioPacing200_2.Tag = new PacingParameter(200, 2);
            this.radioPacing20_01.Tag = new PacingParameter(20, 0.1);
            this.radioPacing2_01.Tag = new PacingParameter(2, 0.1);
            // Array order follows the buttons' vertical placement, top to bottom.
            radioPacing = new RadioButton[] { radioPacing2_2, radioPacing200_2, radioPacing20_01, radioPacing2_01 };
        }

        /// <summary>
        /// Get casts the Tag of the first checked button, or returns PacingParameter(0, 0) when
        /// none is checked. Set checks each button whose tag Equals the value, so a value matching
        /// no tag leaves the selection unchanged; matching relies on how PacingParameter defines
        /// Equals.
        /// </summary>
        public PacingParameter Pacing
        {
            get 
            {
                for (int i = 0; i < radioPacing.Length; i++)
                {
                    if (radioPacing[i].Checked) return (PacingParameter)(radioPacing[i].Tag); 
                }
                return new PacingParameter(0,0);
            }
            set 
            {
                for (int i = 0; i < radioPacing.Length; i++)
                {
                    if (((PacingParameter)(radioPacing[i].Tag)).Equals(value)) radioPacing[i].Checked = true;
                }
            }
        }

        public string TestCriteria
        {
            get { return this.labelCriteriaText.Text; }
        }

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
            this.panelRight = new Panel();
            this.panel1 = new Panel();
            this.labelSettingOutputLead = new Label();
            this.radioPacing2_01 = new RadioButton();
            this.radioPacing20_01 = new RadioButton();
            this.radioPacing200_2 = new RadioButton();
            this.radioPacing2_2 = new RadioButton();
            this.labelCriteriaText = new Label();
            this.panelLeft = new Panel();
            this.labelSetting = new Label();
            this.labelCriteria = new Label();
            this.panelRight.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panel1);
            this.panelRight.Controls.Add(this.labelCriteriaText);
            this.panelRight.Dock = DockStyle.Fill;
            this.panelRight.Location = new Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(648, 216);
            this.panelRight.TabIndex = 18;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelSettingOutputLead);
            this.panel1.Controls.Add(this.radioPacing2_01);
            this.panel1.Controls.Add(this.radioPacing20_01);
            this.panel1.Controls.Add(this.radioPacing200_2);
            this.panel1.Controls.Add(this.radioPacing2_2);
            this.panel1.Location = new Point(3, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(269, 148);
            this.panel1.TabIndex = 31;
            // 
            // labelSettingOutputLead
            // 
            this.labelSettingOutputLead.ImeMode = ImeMode.NoControl;
            this.labelSettingOutputLead.Location = new Point(0, 0);
            this.labelSettingOutputLead.Name = "labelSettingOutputLead";
            this.labelSettingOutputLead.Size = new Size(229, 25);
            this.labelSettingOutputLead.TabIndex = 6;
            this.labelSettingOutputLead.Text = "起搏振幅及间期: ";
            this.labelSettingOutputLead.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // radioPacing2_01
            // 
            this.radioPacing2_01.AutoSize = true;
            this.radioPacing2_01.ImeMode = ImeMode.NoControl;
            this.radioPacing2_01.Location = new Point(12, 115);
            this.radioPacing2_01.Name = "radioPacing2_01";
            this.radioPacing2_01.Size = new Size(101, 21);
            this.radioPacing2_01.TabIndex = 29;
            this.radioPacing2_01.TabStop = true;
            this.radioPacing2_01.Text = "2 mV, 0.1 ms";
            this.radioPacing2_01.UseVisualStyleBackColor = true;
            // 
            // radioPacing20_01
            // 
            this.radioPacing20_01.AutoSize = true;
            this.radioPacing20_01.ImeMode = ImeMode.NoControl;
            this.radioPacing20_01.Location = new Point(12, 85);
            this.radioPacing20_01.Name = "radioPacing20_01";
            this.radioPacing20_01.Size = new Size(108, 21);
            this.radioPacing20_01.TabIndex = 29;
            this.radioPacing20_01.TabStop = true;
            this.radioPacing20_01.Text = "20 mV, 0.1 ms";
            this.radioPacing20_01.UseVisualStyleBackColor = true;
            // 
            // radioPacing200_2
            // 
            this.radioPacing200_2.AutoSize = true;
            this.radioPacing200_2.ImeMode = ImeMode.NoControl;
            this.radioPacing200_2.Location = new Point(12, 55);
            this.radioPacing200_2.Name = "radioPacing200_2";
            this.radioPacing200_2.Size = new Size(105, 21);
            this.radioPacing200_2.TabIndex = 29;
            this.radioPacing200_2.TabStop = true;
            this.radioPacing200_2.Text = "200 mV, 2 ms";
            this.radioPacing200_2.UseVisualStyleBackColor = true;
            // 
            // radioPacing2_2
            // 
            this.radioPacing2_2.AutoSize = true;
            this.radioPacing2_2.ImeMode = ImeMode.NoControl;
            this.radioPacing2_2.Location = new Point(12, 25);
            this.radioPacing2_2.Name = "radioPacing2_2";
            this.radioPacing2_2.Size = new Size(91, 21);
            this.radioPacing2_2.TabIndex = 29;
            this.radioPacing2_2.TabStop = true;
            this.radioPacing2_2.Text = "2 mV, 2 ms";
            this.radioPacing2_2.UseVisualStyleBackColor = true;
            // 
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = ImeMode.NoControl;
            this.labelCriteriaText.Location = new Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new Size(642, 39);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "测量导联 II，当脉冲进入待测医疗设备时，验证每一脉冲在印出的纪录上，至少有2mm高，且与输入脉冲有相同的重复频率及脉冲间期。";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(115, 216);
            this.panelLeft.TabIndex = 19;
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = ImeMode.NoControl;
            this.labelSetting.Location = new Point(3, 60);
            this.labelSetting.Name = "labelSetting";
            this.labelSetting.Size = new Size(112, 25);
            this.labelSetting.TabIndex = 6;
            this.labelSetting.Text = "测试参数:";
            this.labelSetting.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelCriteria
            // 
            this.labelCriteria.ImageAlign = ContentAlignment.TopCenter;
            this.labelCriteria.ImeMode = ImeMode.NoControl;
            this.labelCriteria.Location = new Point(32, 8);
            this.labelCriteria.Name = "labelCriteria";
            this.labelCriteria.Size = new Size(83, 25);
            this.labelCriteria.TabIndex = 3;
            this.labelCriteria.Text = "通过準则:";
            this.labelCriteria.TextAlign = ContentAlignment.TopRight;
            // 
            // TestViewer_YY9706_2_47_12_4_4_109_2
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "TestViewer_YY9706_2_47_12_4_4_109_2";
            this.Size = new Size(763, 216);
            this.panelRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
