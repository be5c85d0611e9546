/*
 * Lets the user pick one of four pacing amplitude/interval pairs and reports the criteria text.
 * The constructor tags each radio button with a PacingParameter after InitializeComponent builds
 * it, then gathers the buttons into radioPacing. Pacing reads and writes the selection only
 * through those tags. All four buttons sit in panel1, so checking one unchecks the others.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public class TestViewer_YY0885_51_5_11_2 : UserControl, ITestViewer
    {
        /// <summary>
        /// Holds the tagged buttons in the order the constructor lists them; Pacing scans them in
        /// this order.
        /// </summary>
        private RadioButton[] radioPacing;

        private IContainer components;
        private Panel panelRight;
        private Panel panel1;
        private Label labelSettingOutputLead;
        private RadioButton radioPacing200_2;
        private RadioButton radioPacing2_2;
        private Label labelCriteriaText;
        private Panel panelLeft;
        private Label labelSetting;
        private Label labelCriteria;
        private RadioButton radioPacing20_01;
        private RadioButton radioPacing2_01;

        public PacingParameter Pacing
        {
            get
            {
                for (int i = 0; i < radioPacing.Length; i++)
                {
                    if (radioPacing[i].Checked)
                    {
                        return (PacingParameter)radioPacing[i].Tag;
                    }
                }
                // Returned when no button is checked, for example before any selection is made.
                return new PacingParameter(0, 0);
            }

            set
            {
                for (int i = 0; i < radioPacing.Length; i++)
                {
                    PacingParameter p;
                    p = (PacingParameter)radioPacing[i].Tag;
                    // Matching relies on PacingParameter.Equals; if no tag matches value, the
                    // current selection is left unchanged.
                    if (p.Equals(value))
                    {
                        // Because the buttons share panel1, checking this one clears whichever was
                        // checked before.
                        radioPacing[i].Checked = true;
                    }
                }
            }
        }


        public string TestCriteria
        {
            get
            {
                return labelCriteriaText.Text;
            }
        }

        public TestViewer_YY0885_51_5_11_2()
        {
            InitializeComponent();
            // Each Tag must hold a PacingParameter, since both Pacing accessors cast Tag to that
            // type.
            radioPacing2_2.Tag = new PacingParameter(2, 2);
            radioPacing200_2.Tag = new PacingParameter(200, 2);
            radioPacing20_01.Tag = new PacingParameter(20, 0.1);
            radioPacing2_01.Tag = new PacingParameter(2, 0.1);
            // With this order, a checked radioPacing20_01 is found at index 2, and the getter
            // returns PacingParameter(20, 0.1).
            radioPacing = new RadioButton[] { radioPacing2_2, radioPacing200_2, radioPacing20_01, radioPacing2_01 };
        }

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
            this.panelRight.Size = new Size(633, 223);
            this.panelRight.TabIndex = 16;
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
            this.labelSettingOutputLead.Size = new Size(160, 25);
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
            this.labelCriteriaText.Size = new Size(627, 43);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "验证四个脉冲(2 mV/2 ms, 200 mV/2 ms, 20 mV/0.1 ms及2 mV/0.1 ms)，重复率皆设置为100 bpm，至少记录30s输出，并验证所有记录到的脉冲频率为100 bpm并至少有2 mm高的标记。";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(115, 223);
            this.panelLeft.TabIndex = 17;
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
            // TestViewer_YY0885_51_5_11_2
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new Font("Segoe UI", 9.75F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "TestViewer_YY0885_51_5_11_2";
            this.Size = new Size(748, 223);
            this.panelRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
