/*
 * A Windows Forms control for one test that shows its pass criteria and preparation text. It also
 * offers three radio-button groups for the output lead, the test-signal amplitude and the DC
 * offset. The constructor builds the controls, then gathers the lead and amplitude buttons into
 * arrays and tags each amplitude button with its value in mV. The properties convert between
 * checked buttons and numbers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public class TestViewer_YY9706_2_47_12_4_4_101_a : UserControl, ITestViewer
    {
        /// <summary>
        /// Index order is the OutputLead value: 0 is RA, 1 is LA.
        /// </summary>
        private RadioButton[] radioOutputLead;
        /// <summary>
        /// Ordered from smallest to largest amplitude; each Tag holds the value as a boxed double.
        /// </summary>
        private RadioButton[] radioAmplitude;
        private IContainer components;
        private Label labelPreparation;
        private Label labelCriteria;
        private Label labelCriteriaText;
        private Label labelSetting;
        private Label labelPreparationText;
        private Panel panelRight;
        private Panel panelLeft;
        private Panel panel1;
        private Label labelSettingOutputLead;
        private RadioButton radioOutputLeadRA;
        private RadioButton radioOutputLeadLA;
        private Panel panel2;
        private Label labelSettingAmplitude;
        private RadioButton radioAmplitude0_5;
        private RadioButton radioAmplitude1;
        private RadioButton radioAmplitude2;
        private RadioButton radioAmplitude6;
        private Panel panel3;
        private RadioButton radioDCOffsetMinus300;
        private RadioButton radioDCOffsetPlus300;
        private Label labelSettingDCOffset;
        private RadioButton radioDCOffset0;

        public TestViewer_YY9706_2_47_12_4_4_101_a()
        {
            // Must run first, since the button fields are null until it creates them.
            InitializeComponent();
            this.radioOutputLead = new RadioButton[] { this.radioOutputLeadRA, this.radioOutputLeadLA };
            // Parallel to radioAmplitude: element i becomes the Tag of button i, so both lengths
            // must match.
            double[] chosenAmplitudes = new double[] { 0.5, 1, 2, 6 };
            this.radioAmplitude = new RadioButton[] { this.radioAmplitude0_5, this.radioAmplitude1, this.radioAmplitude2, this.radioAmplitude6 };
            for (int i = 0; i < this.radioAmplitude.Length; i++)
            {
                this.radioAmplitude[i].Tag = chosenAmplitudes[i];
            }
        }

        public int OutputLead
        {
            get
            {
                // Returns the index of the first checked button.
                for (int i = 0; i < this.radioOutputLead.Length; i++)
                {
                    if (this.radioOutputLead[i].Checked)
                        return i;
                }

                // No lead checked reads as 0, the same as RA.
                return 0;
            }
            set
            {
                // Out-of-range values are ignored and leave the current selection unchanged.
                if (value < this.radioOutputLead.Length && value >= 0)
                {
                    this.radioOutputLead[value].Checked = true;
                }
            }
        }

        public double Amplitude
        {
            get
            {
                foreach (RadioButton radio in this.radioAmplitude)
                {
                    // The unboxing cast relies on the constructor having stored doubles; a Tag of
                    // any other type would throw.
                    if (radio.Checked)
                        return (double)radio.Tag;
                }
                // No amplitude checked reads as 0, which is not one of the choices.
                return 0;
            }
            set
            {
                for (int i = 0; i < this.radioAmplitude.Length; i++)
                {
                    // Exact double comparison: 2 selects the 2 mV button, while 1.5 matches
                    // nothing and falls through to 0.5 mV.
                    if ((double)this.radioAmplitude[i].Tag == value)
                    {
                        this.radioAmplitude[i].Checked = true;
                        return;
                    }
                }

                // Select the smallest amplitude if the specified amplitude is not included in the choices
                this.radioAmplitude[0].Checked = true;
            }
        }

        public int DCOffset
        {
            get
            {
                // Any other state, including no button checked, reads as -300.
                if (this.radioDCOffset0.Checked)
                    return 0;
                else if (this.radioDCOffsetPlus300.Checked)
                    return 300;
                else
                    return -300;
            }
            set
            {
                // Any value other than 0 or 300, for example 150, selects -300 mV.
                if (value == 0)
                    this.radioDCOffset0.Checked = true;
                else if (value == 300)
                    this.radioDCOffsetPlus300.Checked = true;
                else
                    this.radioDCOffsetMinus300.Checked = true;
            }
        }

        /// <summary>
        /// Read-only; exposes the text of the criteria label shown in the control.
        /// </summary>
        public string TestCriteria { get { return this.labelCriteriaText.Text; } }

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
            this.radioAmplitude6 = new System.Windows.Forms.RadioButton();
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
            this.labelPreparation.Location = new System.Drawing.Point(3, 37);
            this.labelPreparation.Name = "labelPreparation";
            this.labelPreparation.Size = new System.Drawing.Size(112, 25);
            this.labelPreparation.TabIndex = 7;
            this.labelPreparation.Text = "準备:";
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
            this.labelCriteria.Text = "通过準则:";
            this.labelCriteria.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCriteriaText.Location = new System.Drawing.Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new System.Drawing.Size(686, 25);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "输出信号振幅，等效输入时，改变不应超过10%或50 μV中较大者内 。";
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSetting.Location = new System.Drawing.Point(3, 71);
            this.labelSetting.Name = "labelSetting";
            this.labelSetting.Size = new System.Drawing.Size(112, 25);
            this.labelSetting.TabIndex = 6;
            this.labelSetting.Text = "测试参数:";
            this.labelSetting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPreparationText
            // 
            this.labelPreparationText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelPreparationText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPreparationText.Location = new System.Drawing.Point(3, 37);
            this.labelPreparationText.Name = "labelPreparationText";
            this.labelPreparationText.Size = new System.Drawing.Size(686, 25);
            this.labelPreparationText.TabIndex = 7;
            this.labelPreparationText.Text = "设置ECG为5mm/mV及25mm/s";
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
            this.panel3.Location = new System.Drawing.Point(3, 177);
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
            this.labelSettingDCOffset.Text = "直流偏压: ";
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
            this.panel2.Controls.Add(this.radioAmplitude6);
            this.panel2.Controls.Add(this.radioAmplitude2);
            this.panel2.Controls.Add(this.labelSettingAmplitude);
            this.panel2.Controls.Add(this.radioAmplitude0_5);
            this.panel2.Controls.Add(this.radioAmplitude1);
            this.panel2.Location = new System.Drawing.Point(3, 124);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(576, 52);
            this.panel2.TabIndex = 33;
            // 
            // radioAmplitude6
            // 
            this.radioAmplitude6.AutoSize = true;
            this.radioAmplitude6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioAmplitude6.Location = new System.Drawing.Point(235, 25);
            this.radioAmplitude6.Name = "radioAmplitude6";
            this.radioAmplitude6.Size = new System.Drawing.Size(56, 21);
            this.radioAmplitude6.TabIndex = 31;
            this.radioAmplitude6.TabStop = true;
            this.radioAmplitude6.Text = "6 mV";
            this.radioAmplitude6.UseVisualStyleBackColor = true;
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
            this.labelSettingAmplitude.Text = "测试信号的幅度: ";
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
            this.panel1.Location = new System.Drawing.Point(3, 71);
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
            // TestViewer_YY9706_2_47_12_4_4_101_a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TestViewer_YY9706_2_47_12_4_4_101_a";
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
    }
}
