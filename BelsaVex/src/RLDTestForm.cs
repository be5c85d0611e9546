/*
 * Windows Forms dialog that reads two RLD values from HRS300 and shows them. When the form loads
 * it stops all output through MainForm and enables RLD, and when it closes it disables RLD again.
 * Each click of the test button calls ReadRLD. On failure it shows an error box; on success it
 * writes both values into read-only text boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BelsaVex
{
	/// <summary>
	/// Description of RLDTestForm.
	/// </summary>
	public class RLDTestForm : System.Windows.Forms.Form
	{
		/// <summary>Designer variable used to keep track of non-visual components.</summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelRLDN2;
        private System.Windows.Forms.Label labelRLDN1;
        private System.Windows.Forms.TextBox textRLDN2;
        private System.Windows.Forms.TextBox textRLDN1;
        private System.Windows.Forms.Button btnRLDTest;
        private System.Windows.Forms.Label _label22;
        private System.Windows.Forms.Label _label21;

		public RLDTestForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);
		}

        void onTestClick(object sender, EventArgs e)
        {
            double n1 = 0, n2 = 0;
            // ReadRLD reports success through its return value; on failure the text boxes keep
            // whatever they showed before.
            if (false == HRS300.ReadRLD(ref n1, ref n2))
            {
                MessageBox.Show("Error: read RLD failed", "RLD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Two-decimal format, so 3.14159 is shown as "3.14".
            textRLDN1.Text = string.Format("{0:0.00}", n1);
            textRLDN2.Text = string.Format("{0:0.00}", n2);
        }

        void onFormLoad(object sender, EventArgs e)
        {
            // Load runs before the form is first shown, so output is stopped before RLD is
            // switched on.
            MainForm.Instance.StopAllOutputting();

            HRS300.EnableRLD(true);
        }

        void onFormClosing(object sender, FormClosingEventArgs e)
        {
            // Pairs with the enable in onFormLoad, so RLD is turned off however the form is
            // closed.
            HRS300.EnableRLD(false);
        }

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RLDTestForm));
            this.labelRLDN2 = new System.Windows.Forms.Label();
            this.labelRLDN1 = new System.Windows.Forms.Label();
            this.textRLDN2 = new System.Windows.Forms.TextBox();
            this.textRLDN1 = new System.Windows.Forms.TextBox();
            this.btnRLDTest = new System.Windows.Forms.Button();
            this._label22 = new System.Windows.Forms.Label();
            this._label21 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelRLDN2
            // 
			resources.ApplyResources(this.labelRLDN2, "labelRLDN2");
            this.labelRLDN2.Name = "labelRLDN2";
            // 
            // labelRLDN1
            // 
			resources.ApplyResources(this.labelRLDN1, "labelRLDN1");
            this.labelRLDN1.Name = "labelRLDN1";
            // 
            // textRLDN2
            // 
			resources.ApplyResources(this.textRLDN2, "textRLDN2");
            this.textRLDN2.Name = "textRLDN2";
            this.textRLDN2.ReadOnly = true;
            // 
            // textRLDN1
            // 
			resources.ApplyResources(this.textRLDN1, "textRLDN1");
            this.textRLDN1.Name = "textRLDN1";
            this.textRLDN1.ReadOnly = true;
            // 
            // btnRLDTest
            // 
			resources.ApplyResources(this.btnRLDTest, "btnRLDTest");
            this.btnRLDTest.Name = "btnRLDTest";
            this.btnRLDTest.UseVisualStyleBackColor = true;
            this.btnRLDTest.Click += new System.EventHandler(this.onTestClick);
            // 
            // _label22
            // 
			resources.ApplyResources(this._label22, "_label22");
            this._label22.Name = "_label22";
            // 
            // _label21
            // 
			resources.ApplyResources(this._label21, "_label21");
            this._label21.Name = "_label21";
            // 
            // RLDTestForm
            // 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._label22);
            this.Controls.Add(this._label21);
            this.Controls.Add(this.btnRLDTest);
            this.Controls.Add(this.textRLDN2);
            this.Controls.Add(this.textRLDN1);
            this.Controls.Add(this.labelRLDN2);
            this.Controls.Add(this.labelRLDN1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "RLDTestForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onFormClosing);
            this.Load += new System.EventHandler(this.onFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
