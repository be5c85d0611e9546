/*
 * Shows preparation and pass-criteria text with two radio buttons for the output lead, exposing
 * the choice as an index (OutputLead) and the criteria text (TestCriteria). The index array is
 * built after InitializeComponent has created the buttons.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public class TestViewer_YY9706_2_47_12_4_4_112 : UserControl, ITestViewer
    {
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

        public TestViewer_YY9706_2_47_12_4_4_112()
        {
            InitializeComponent();
            // Index 0 is the RA button, index 1 the LA button, matching their top-to-bottom
            // placement.
            radioOutputLead = new RadioButton[] { this.radioOutputLeadRA, this.radioOutputLeadLA };
        }

        /// <summary>
        /// Get returns the first checked index, or 0 when none is checked. Set ignores values
        /// outside 0..1; both buttons share panel1, so checking one unchecks the other.
        /// </summary>
        public int OutputLead
        {
            get 
            {
                for (int i = 0; i < radioOutputLead.Length; i++)
                {
                    if (radioOutputLead[i].Checked) return i;
                }
                return 0;
            }
            set 
            {
                if (value >= radioOutputLead.Length || value < 0) return;
                radioOutputLead[value].Checked = true;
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
            this.labelPreparationText = new Label();
            this.panel1 = new Panel();
            this.labelSettingOutputLead = new Label();
            this.radioOutputLeadRA = new RadioButton();
            this.radioOutputLeadLA = new RadioButton();
            this.labelCriteriaText = new Label();
            this.panelLeft = new Panel();
            this.labelPreparation = new Label();
            this.labelSetting = new Label();
            this.labelCriteria = new Label();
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
            this.panelRight.Dock = DockStyle.Fill;
            this.panelRight.Location = new Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(685, 201);
            this.panelRight.TabIndex = 14;
            // 
            // labelPreparationText
            // 
            this.labelPreparationText.ImageAlign = ContentAlignment.TopCenter;
            this.labelPreparationText.ImeMode = ImeMode.NoControl;
            this.labelPreparationText.Location = new Point(3, 67);
            this.labelPreparationText.Name = "labelPreparationText";
            this.labelPreparationText.Size = new Size(319, 25);
            this.labelPreparationText.TabIndex = 7;
            this.labelPreparationText.Text = "设置ECG为10 mm/mV及25 mm/s";
            this.labelPreparationText.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelSettingOutputLead);
            this.panel1.Controls.Add(this.radioOutputLeadRA);
            this.panel1.Controls.Add(this.radioOutputLeadLA);
            this.panel1.Location = new Point(3, 106);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(451, 90);
            this.panel1.TabIndex = 31;
            // 
            // labelSettingOutputLead
            // 
            this.labelSettingOutputLead.ImeMode = ImeMode.NoControl;
            this.labelSettingOutputLead.Location = new Point(0, 0);
            this.labelSettingOutputLead.Name = "labelSettingOutputLead";
            this.labelSettingOutputLead.Size = new Size(160, 25);
            this.labelSettingOutputLead.TabIndex = 6;
            this.labelSettingOutputLead.Text = "输出导联电极: ";
            this.labelSettingOutputLead.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // radioOutputLeadRA
            // 
            this.radioOutputLeadRA.AutoSize = true;
            this.radioOutputLeadRA.ImeMode = ImeMode.NoControl;
            this.radioOutputLeadRA.Location = new Point(10, 25);
            this.radioOutputLeadRA.Name = "radioOutputLeadRA";
            this.radioOutputLeadRA.Size = new Size(162, 21);
            this.radioOutputLeadRA.TabIndex = 28;
            this.radioOutputLeadRA.TabStop = true;
            this.radioOutputLeadRA.Text = "RA(R) - 测量导联 I, III ";
            this.radioOutputLeadRA.UseVisualStyleBackColor = true;
            // 
            // radioOutputLeadLA
            // 
            this.radioOutputLeadLA.AutoSize = true;
            this.radioOutputLeadLA.ImeMode = ImeMode.NoControl;
            this.radioOutputLeadLA.Location = new Point(10, 55);
            this.radioOutputLeadLA.Name = "radioOutputLeadLA";
            this.radioOutputLeadLA.Size = new Size(151, 21);
            this.radioOutputLeadLA.TabIndex = 29;
            this.radioOutputLeadLA.TabStop = true;
            this.radioOutputLeadLA.Text = "LA(L) - 测量导联 I, II";
            this.radioOutputLeadLA.UseVisualStyleBackColor = true;
            // 
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = ImeMode.NoControl;
            this.labelCriteriaText.Location = new Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new Size(666, 56);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "测量导联 II/I，验证导联内信号的上昇及下降缘歪斜少于 20 ms (0.5mm)\r\n一小时内测量每一导联三个不同点。";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelPreparation);
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(115, 201);
            this.panelLeft.TabIndex = 15;
            // 
            // labelPreparation
            // 
            this.labelPreparation.ImageAlign = ContentAlignment.TopCenter;
            this.labelPreparation.ImeMode = ImeMode.NoControl;
            this.labelPreparation.Location = new Point(3, 67);
            this.labelPreparation.Name = "labelPreparation";
            this.labelPreparation.Size = new Size(112, 25);
            this.labelPreparation.TabIndex = 7;
            this.labelPreparation.Text = "準备:";
            this.labelPreparation.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = ImeMode.NoControl;
            this.labelSetting.Location = new Point(3, 105);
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
            // TestViewer_YY9706_2_47_12_4_4_112
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "TestViewer_YY9706_2_47_12_4_4_112";
            this.Size = new Size(800, 201);
            this.panelRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
