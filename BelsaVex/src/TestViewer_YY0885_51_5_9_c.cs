/*
 * Lets the user pick one of two pulse widths, 200 or 40, and reports the criteria text. The
 * constructor stores each width as an int Tag after InitializeComponent builds the buttons, then
 * collects the buttons in radioPulseWidth. PulseWidth reads the checked button's tag, and its
 * setter checks buttons by comparing their tags.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public class TestViewer_YY0885_51_5_9_c : UserControl, ITestViewer
    {
        private RadioButton[] radioPulseWidth;

        private IContainer components;
        private Panel panelRight;
        private Panel panel1;
        private RadioButton radioPulseWidth40;
        private Label labelSettingOutputLead;
        private RadioButton radioPulseWidth200;
        private Label labelCriteriaText;
        private Panel panelLeft;
        private Label labelSetting;
        private Label labelCriteria;

        public int PulseWidth
        {
            get
            {
                foreach (RadioButton item in radioPulseWidth)
                {
                    if (item.Checked)
                        return (int)item.Tag;
                }
                // Returned when neither button is checked.
                return 0;
            }

            set
            {
                for (int i = 0; i < radioPulseWidth.Length; i++)
                {
                    // Sets every button's Checked state at once. Setting 40 checks
                    // radioPulseWidth40 and unchecks radioPulseWidth200. A value such as 100
                    // unchecks both buttons, so the getter then returns 0.
                    radioPulseWidth[i].Checked = (int)radioPulseWidth[i].Tag == value;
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

        public TestViewer_YY0885_51_5_9_c()
        {
            InitializeComponent();
            // The tags must be boxed ints, because both PulseWidth accessors unbox them with an
            // (int) cast.
            radioPulseWidth200.Tag = 200;
            radioPulseWidth40.Tag = 40;
            radioPulseWidth = new RadioButton[] { radioPulseWidth200, radioPulseWidth40 };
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
            this.radioPulseWidth40 = new RadioButton();
            this.labelSettingOutputLead = new Label();
            this.radioPulseWidth200 = new RadioButton();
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
            this.panelRight.Size = new Size(618, 150);
            this.panelRight.TabIndex = 18;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioPulseWidth40);
            this.panel1.Controls.Add(this.labelSettingOutputLead);
            this.panel1.Controls.Add(this.radioPulseWidth200);
            this.panel1.Location = new Point(3, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(304, 88);
            this.panel1.TabIndex = 31;
            // 
            // radioPulseWidth40
            // 
            this.radioPulseWidth40.AutoSize = true;
            this.radioPulseWidth40.ImeMode = ImeMode.NoControl;
            this.radioPulseWidth40.Location = new Point(12, 55);
            this.radioPulseWidth40.Name = "radioPulseWidth40";
            this.radioPulseWidth40.Size = new Size(137, 21);
            this.radioPulseWidth40.TabIndex = 30;
            this.radioPulseWidth40.TabStop = true;
            this.radioPulseWidth40.Text = "40 ms (连续2 min)";
            this.radioPulseWidth40.UseVisualStyleBackColor = true;
            // 
            // labelSettingOutputLead
            // 
            this.labelSettingOutputLead.ImeMode = ImeMode.NoControl;
            this.labelSettingOutputLead.Location = new Point(0, 0);
            this.labelSettingOutputLead.Name = "labelSettingOutputLead";
            this.labelSettingOutputLead.Size = new Size(160, 25);
            this.labelSettingOutputLead.TabIndex = 6;
            this.labelSettingOutputLead.Text = "脉冲宽:";
            this.labelSettingOutputLead.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // radioPulseWidth200
            // 
            this.radioPulseWidth200.AutoSize = true;
            this.radioPulseWidth200.ImeMode = ImeMode.NoControl;
            this.radioPulseWidth200.Location = new Point(12, 25);
            this.radioPulseWidth200.Name = "radioPulseWidth200";
            this.radioPulseWidth200.Size = new Size(125, 21);
            this.radioPulseWidth200.TabIndex = 29;
            this.radioPulseWidth200.TabStop = true;
            this.radioPulseWidth200.Text = "200 ms (连续5s)";
            this.radioPulseWidth200.UseVisualStyleBackColor = true;
            // 
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = ImeMode.NoControl;
            this.labelCriteriaText.Location = new Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new Size(620, 43);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "输出信号40 ms三角波脉冲响应幅度应在对于200 ms三角波脉冲响应幅度的60% ~ 110%之间。如果制造商声称设备可记录体重低于10 kg的新生儿心电图，则在80% ~ 110%之间。";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(115, 150);
            this.panelLeft.TabIndex = 19;
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = ImeMode.NoControl;
            this.labelSetting.Location = new Point(3, 54);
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
            this.labelCriteria.Text = "通过準则::";
            this.labelCriteria.TextAlign = ContentAlignment.TopRight;
            // 
            // TestViewer_YY0885_51_5_9_c
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new Font("Segoe UI", 9.75F);
            this.Margin = new Padding(3, 5, 3, 5);
            this.Name = "TestViewer_YY0885_51_5_9_c";
            this.Size = new Size(733, 150);
            this.panelRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
