/*
 * A Windows Forms user control that shows a test's pass criteria and preparation text in fixed
 * labels and lets the user pick one of two output lead electrodes with radio buttons. The
 * constructor builds the layout, then gathers the two buttons into an index-ordered array that
 * OutputLead reads and writes, so the lead value is the position of the checked button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Implements ITestViewer
    /// </summary>
    public class TestViewer_YY0885_51_5_15 : UserControl, ITestViewer
    {
        /// <summary>
        /// Index 0 is the RA button and index 1 the LA button; filled only after
        /// InitializeComponent has created them.
        /// </summary>
        private RadioButton[] radioOutputLead;
        private IContainer components;
        private Panel panelRight;
        private Label labelPreparationText;
        private Panel panel1;
        private Label labelSettingOutputLead;
        private RadioButton radioOutputLeadRA;
        private RadioButton radioOutputLeadLA;
        private Label labelCriteriaText;
        private Panel panelLeft;
        private Label labelPreparation;
        private Label labelSetting;
        private Label labelCriteria;

        /// <summary>
        /// Initializes a new instance of the test viewer
        /// </summary>
        public TestViewer_YY0885_51_5_15()
        {
            this.InitializeComponent();

            // Must follow InitializeComponent, or the array would hold nulls and OutputLead would
            // throw.
            this.radioOutputLead = new RadioButton[2] { radioOutputLeadRA, radioOutputLeadLA };
        }

        /// <summary>
        /// Get/set Output lead Electrode
        /// </summary>
        public int OutputLead
        {
            get
            {
                for (int i = 0; i < this.radioOutputLead.Length; i++)
                {
                    if (this.radioOutputLead[i].Checked)
                    {
                        return i;
                    }
                }
                // Reached when no button is checked, so an unset choice reads the same as RA
                // (index 0).
                return 0;
            }
            set
            {
                // Values such as 2 or -1 are ignored, leaving the current choice unchanged;
                // checking one button unchecks the other because both sit in panel1.
                if (value >= this.radioOutputLead.Length || value < 0)
                {
                    return;
                }
                this.radioOutputLead[value].Checked = true;
            }
        }

        /// <summary>
        /// Gets the test criteria
        /// </summary>
        public string TestCriteria
        {
            get
            {
                return this.labelCriteriaText.Text;
            }
        }

        /// <summary>
        /// Release the unmanaged resources owned by this instance and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"> true to release both managed and unmanaged resources; false to release unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose and only when it exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds and initializes the software controls owned by this instance.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.panelRight.Size = new System.Drawing.Size(685, 205);
            this.panelRight.TabIndex = 12;
            // 
            // labelPreparationText
            // 
            this.labelPreparationText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelPreparationText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPreparationText.Location = new System.Drawing.Point(3, 67);
            this.labelPreparationText.Name = "labelPreparationText";
            this.labelPreparationText.Size = new System.Drawing.Size(638, 25);
            this.labelPreparationText.TabIndex = 7;
            this.labelPreparationText.Text = "设置待测设备走速为25 mm/s，增益为10mm/mV";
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
            this.labelSettingOutputLead.Text = "输出导联电极: ";
            this.labelSettingOutputLead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioOutputLeadRA
            // 
            this.radioOutputLeadRA.AutoSize = true;
            this.radioOutputLeadRA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioOutputLeadRA.Location = new System.Drawing.Point(10, 25);
            this.radioOutputLeadRA.Name = "radioOutputLeadRA";
            this.radioOutputLeadRA.Size = new System.Drawing.Size(334, 21);
            this.radioOutputLeadRA.TabIndex = 28;
            this.radioOutputLeadRA.TabStop = true;
            this.radioOutputLeadRA.Text = "RA(R) - 测量导联I, III 通道与通道间的时间差异";
            this.radioOutputLeadRA.UseVisualStyleBackColor = true;
            // 
            // radioOutputLeadLA
            // 
            this.radioOutputLeadLA.AutoSize = true;
            this.radioOutputLeadLA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioOutputLeadLA.Location = new System.Drawing.Point(10, 55);
            this.radioOutputLeadLA.Name = "radioOutputLeadLA";
            this.radioOutputLeadLA.Size = new System.Drawing.Size(369, 21);
            this.radioOutputLeadLA.TabIndex = 29;
            this.radioOutputLeadLA.TabStop = true;
            this.radioOutputLeadLA.Text = "LA(L) - 测量导联I, II, V1~V6通道与通道间的时间差异";
            this.radioOutputLeadLA.UseVisualStyleBackColor = true;
            // 
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCriteriaText.Location = new System.Drawing.Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new System.Drawing.Size(658, 56);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "当所有通道的放大器都被设置为同一频率响应限值时，通道与通道间的时间差异应小于20 ms或者0.5 mm " +
    "(走纸速度为25 mm/s 时)。如果差异超出规定的限值，在记录中应出现适当的警告以指示不建议通道间的时间对照。";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelPreparation);
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(115, 205);
            this.panelLeft.TabIndex = 13;
            // 
            // labelPreparation
            // 
            this.labelPreparation.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelPreparation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPreparation.Location = new System.Drawing.Point(3, 67);
            this.labelPreparation.Name = "labelPreparation";
            this.labelPreparation.Size = new System.Drawing.Size(112, 25);
            this.labelPreparation.TabIndex = 7;
            this.labelPreparation.Text = "準备:";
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
            // TestViewer_YY0885_51_5_15
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TestViewer_YY0885_51_5_15";
            this.Size = new System.Drawing.Size(800, 205);
            this.panelRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
