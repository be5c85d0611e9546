/*
 * A fixed display control with a caption panel docked left and a criteria sentence filling the
 * rest. It keeps no state beyond its designer-built labels, and TestCriteria hands the criteria
 * label's text to callers through ITestViewer.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public class TestViewer_YY0885_51_5_11_1 : UserControl, ITestViewer
    {
        private IContainer components;
        private Panel panelRight;
        private Label labelCriteriaText;
        private Panel panelLeft;
        private Label labelCriteria;

        /// <summary>
        /// Returns whatever labelCriteriaText currently shows, so it reflects the text set in
        /// InitializeComponent.
        /// </summary>
        public string TestCriteria
        {
            get {
                return labelCriteriaText.Text;
            }

        }

        public TestViewer_YY0885_51_5_11_1()
        {
            InitializeComponent();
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
            this.labelCriteriaText = new Label();
            this.panelLeft = new Panel();
            this.labelCriteria = new Label();
            this.panelRight.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.labelCriteriaText);
            this.panelRight.Dock = DockStyle.Fill;
            this.panelRight.Location = new Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(676, 49);
            this.panelRight.TabIndex = 18;
            // 
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = ImeMode.NoControl;
            this.labelCriteriaText.Location = new Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new Size(663, 25);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "在任意起搏脉冲后第一个正弦波峰值与脉冲之前最后一个正弦波峰值，相差不得大于0.2 mV。";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(115, 49);
            this.panelLeft.TabIndex = 19;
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
            // TestViewer_YY0885_51_5_11_1
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new Font("Segoe UI", 9.75F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "TestViewer_YY0885_51_5_11_1";
            this.Size = new Size(791, 49);
            this.panelRight.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
