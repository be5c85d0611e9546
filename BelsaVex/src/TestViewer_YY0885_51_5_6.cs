/*
 * Shows, as fixed labels, the criterion that the calibration pulse must match a measured 1 mV
 * signal within ±5%, with the device set to 10 mm/mV. TestCriteria returns that criterion text
 * once the constructor has built the controls.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
namespace BelsaVex
{
    public class TestViewer_YY0885_51_5_6 : UserControl, ITestViewer
    {
        private System.ComponentModel.IContainer components;
        private Panel panelRight;
        private Label labelPreparationText;
        private Label labelCriteriaText;
        private Panel panelLeft;
        private Label labelPreparation;
        private Label labelCriteria;

        public TestViewer_YY0885_51_5_6()
        {
            InitializeComponent();
        }
        public string TestCriteria { get { return labelCriteriaText.Text; } }

        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where no component container was created.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelRight = new Panel();
            this.labelPreparationText = new Label();
            this.labelCriteriaText = new Label();
            this.panelLeft = new Panel();
            this.labelPreparation = new Label();
            this.labelCriteria = new Label();
            this.panelRight.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // panelRight
            this.panelRight.Controls.Add(this.labelPreparationText);
            this.panelRight.Controls.Add(this.labelCriteriaText);
            this.panelRight.Dock = DockStyle.Fill;
            this.panelRight.Location = new Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(515, 74);
            this.panelRight.TabIndex = 12;
            // labelPreparationText
            this.labelPreparationText.ImageAlign = ContentAlignment.TopCenter;
            this.labelPreparationText.ImeMode = ImeMode.NoControl;
            this.labelPreparationText.Location = new Point(3, 39);
            this.labelPreparationText.Name = "labelPreparationText";
            this.labelPreparationText.Size = new Size(435, 25);
            this.labelPreparationText.TabIndex = 7;
            this.labelPreparationText.Text = "设置待测设备为10 mm/mV";
            this.labelPreparationText.TextAlign = ContentAlignment.MiddleLeft;
            // labelCriteriaText
            this.labelCriteriaText.ImageAlign = ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = ImeMode.NoControl;
            this.labelCriteriaText.Location = new Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new Size(456, 31);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "验证定标脉冲幅度与测量到的1 mV信号幅度误差在±5%以内。";
            // panelLeft
            this.panelLeft.Controls.Add(this.labelPreparation);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(115, 74);
            this.panelLeft.TabIndex = 13;
            // labelPreparation
            this.labelPreparation.ImageAlign = ContentAlignment.TopCenter;
            this.labelPreparation.ImeMode = ImeMode.NoControl;
            this.labelPreparation.Location = new Point(3, 39);
            this.labelPreparation.Name = "labelPreparation";
            this.labelPreparation.Size = new Size(112, 25);
            this.labelPreparation.TabIndex = 7;
            this.labelPreparation.Text = "準备:";
            this.labelPreparation.TextAlign = ContentAlignment.MiddleRight;
            // labelCriteria
            this.labelCriteria.ImageAlign = ContentAlignment.TopCenter;
            this.labelCriteria.ImeMode = ImeMode.NoControl;
            this.labelCriteria.Location = new Point(32, 8);
            this.labelCriteria.Name = "labelCriteria";
            this.labelCriteria.Size = new Size(83, 25);
            this.labelCriteria.TabIndex = 3;
            this.labelCriteria.Text = "通过準则:";
            this.labelCriteria.TextAlign = ContentAlignment.TopRight;
            // TestViewer_YY0885_51_5_6
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new Font("Segoe UI", 9.75F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "TestViewer_YY0885_51_5_6";
            this.Size = new Size(630, 74);
            this.panelRight.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
