/*
 * Presents fixed pass-criteria text plus two radio buttons, exposing the chosen button as an index
 * (CheckLead) and the criteria text (TestCriteria). The constructor builds the index array after
 * InitializeComponent, since the buttons exist only then.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public class TestViewer_YY9706_2_47_12_4_4_109_1 : UserControl, ITestViewer
    {
        /// <summary>
        /// Index 0 is radioCheckLeadIII (labelled RA), index 1 is radioCheckLeadII (labelled LA).
        /// </summary>
        private RadioButton[] radioCheckLead;
        private IContainer components;
        private Panel panelRight;
        private Label labelCriteriaText;
        private Panel panelLeft;
        private Label labelCriteria;
        private Panel panel2;
        private Label label1;
        private RadioButton radioCheckLeadII;
        private RadioButton radioCheckLeadIII;
        private Label labelSetting;

        public TestViewer_YY9706_2_47_12_4_4_109_1()
        {
            InitializeComponent();
            radioCheckLead = new RadioButton[] { this.radioCheckLeadIII, this.radioCheckLeadII };
        }

        /// <summary>
        /// Get returns the first checked index, or 0 when none is checked, so no selection reads
        /// the same as the RA button. Set ignores values outside 0..1; both buttons share panel2,
        /// so checking one unchecks the other.
        /// </summary>
        public int CheckLead
        {
            get
            {
                for (int i = 0; i < radioCheckLead.Length; i++)
                {
                    if (radioCheckLead[i].Checked) return i;
                }
                return 0;
            }
            set
            {
                if (value >= radioCheckLead.Length || value < 0) return;
                radioCheckLead[value].Checked = true;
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
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.radioCheckLeadII = new RadioButton();
            this.radioCheckLeadIII = new RadioButton();
            this.labelCriteriaText = new Label();
            this.panelLeft = new Panel();
            this.labelSetting = new Label();
            this.labelCriteria = new Label();
            this.panelRight.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panel2);
            this.panelRight.Controls.Add(this.labelCriteriaText);
            this.panelRight.Dock = DockStyle.Fill;
            this.panelRight.Location = new Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(764, 121);
            this.panelRight.TabIndex = 20;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.radioCheckLeadII);
            this.panel2.Controls.Add(this.radioCheckLeadIII);
            this.panel2.Location = new Point(3, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(269, 50);
            this.panel2.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(160, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "输出导联电极: ";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // radioCheckLeadII
            // 
            this.radioCheckLeadII.AutoSize = true;
            this.radioCheckLeadII.ImeMode = ImeMode.NoControl;
            this.radioCheckLeadII.Location = new Point(85, 25);
            this.radioCheckLeadII.Name = "radioCheckLeadII";
            this.radioCheckLeadII.Size = new Size(58, 21);
            this.radioCheckLeadII.TabIndex = 29;
            this.radioCheckLeadII.TabStop = true;
            this.radioCheckLeadII.Text = "LA (L)";
            this.radioCheckLeadII.UseVisualStyleBackColor = true;
            // 
            // radioCheckLeadIII
            // 
            this.radioCheckLeadIII.AutoSize = true;
            this.radioCheckLeadIII.ImeMode = ImeMode.NoControl;
            this.radioCheckLeadIII.Location = new Point(12, 25);
            this.radioCheckLeadIII.Name = "radioCheckLeadIII";
            this.radioCheckLeadIII.Size = new Size(62, 21);
            this.radioCheckLeadIII.TabIndex = 29;
            this.radioCheckLeadIII.TabStop = true;
            this.radioCheckLeadIII.Text = "RA (R)";
            this.radioCheckLeadIII.UseVisualStyleBackColor = true;
            // 
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = ImeMode.NoControl;
            this.labelCriteriaText.Location = new Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new Size(758, 42);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "测量导联II/I，在每一个起搏脉冲后第一个正弦波峰值。这一峰值与脉冲起始前第一个正弦波峰值，相差不得大于0.2 mV。";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(115, 121);
            this.panelLeft.TabIndex = 21;
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = ImeMode.NoControl;
            this.labelSetting.Location = new Point(3, 60);
            this.labelSetting.Name = "labelSetting";
            this.labelSetting.Size = new Size(112, 25);
            this.labelSetting.TabIndex = 7;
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
            // TestViewer_YY9706_2_47_12_4_4_109_1
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "TestViewer_YY9706_2_47_12_4_4_109_1";
            this.Size = new Size(879, 121);
            this.panelRight.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
