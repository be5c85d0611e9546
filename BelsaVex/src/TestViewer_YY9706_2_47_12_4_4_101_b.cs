/*
 * A WinForms user control that shows a test's preparation note and pass criterion, and lets the
 * user pick an output lead, a test amplitude and a DC offset, exposed through ITestViewer
 * properties. The constructor runs InitializeComponent first, then gathers the lead and amplitude
 * buttons into arrays and stores each amplitude in its button's Tag. The properties read and write
 * those arrays. Each group sits in its own panel, so only one button per group can be checked.
 */
using System.Drawing;
using System.Windows.Forms;
namespace BelsaVex
{
	public class  TestViewer_YY9706_2_47_12_4_4_101_b : UserControl, ITestViewer
	{
		/// <summary>
		/// Array order is the OutputLead index: RA is 0, LA is 1.
		/// </summary>
		private RadioButton[] radioOutputLead;
		private RadioButton[] radioAmplitude;
		private System.ComponentModel.IContainer components;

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
		private RadioButton radioAmplitude10;
		private Panel panel3;
		private RadioButton radioDCOffsetMinus300;
		private RadioButton radioDCOffsetPlus300;
		private Label labelSettingDCOffset;
		private RadioButton radioDCOffset0;

		public TestViewer_YY9706_2_47_12_4_4_101_b()
		{
			InitializeComponent();

			radioOutputLead = new RadioButton[] { radioOutputLeadRA, radioOutputLeadLA };

			// Tags must stay boxed doubles, because the Amplitude getter and setter cast them with
			// (double).
			var amplitudeIntTbl = new double[] { 0.5, 1, 2, 10 };
			this.radioAmplitude = new RadioButton[] { radioAmplitude0_5, radioAmplitude1, radioAmplitude2, radioAmplitude10 };
			for (int i = 0; i < radioAmplitude.Length; i++)
				radioAmplitude[i].Tag = amplitudeIntTbl[i];
		}

		#region ITestViewer Members

		public int OutputLead
		{
			get
			{
				for (int i = 0; i < radioOutputLead.Length; i++)
					if (radioOutputLead[i].Checked) return i;
				// When nothing is checked this returns 0, the same as RA.
				return 0;
			}
			set
			{
				// Out-of-range values are ignored and keep the current selection.
				if (value >= radioOutputLead.Length || value < 0) return;
				radioOutputLead[value].Checked = true;
			}
		}

		public double Amplitude
		{
			get
			{
				foreach (RadioButton r in radioAmplitude)
					if (r.Checked) return (double)r.Tag;
				return 0;
			}
			set
			{
				// Uses an exact match: 2.0 checks the 2 mV button, while 5 matches nothing and
				// falls back to 0.5 mV.
				for (int i = 0; i < radioAmplitude.Length; i++)
					if ((double)radioAmplitude[i].Tag == value)
					{
						radioAmplitude[i].Checked = true;
						return;
					}
				radioAmplitude[0].Checked = true;
			}
		}

		public int DCOffset
		{
			get
			{
				// If neither 0 nor +300 is checked, including when none is checked, this reads as
				// -300.
				if (radioDCOffset0.Checked) return 0;
				else if (radioDCOffsetPlus300.Checked) return 300;
				else return -300;
			}
			set
			{
				// Any value other than 0 or 300, such as 100, selects -300 mV.
				if (value == 0)
					radioDCOffset0.Checked = true;
				else if (value == 300)
					radioDCOffsetPlus300.Checked = true;
				else
					radioDCOffsetMinus300.Checked = true;
			}
		}

		public string TestCriteria
		{
			get { return labelCriteriaText.Text; }
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			labelPreparation = new System.Windows.Forms.Label();
			labelCriteria = new System.Windows.Forms.Label();
			labelCriteriaText = new System.Windows.Forms.Label();
			labelSetting = new System.Windows.Forms.Label();
			labelPreparationText = new System.Windows.Forms.Label();
			panelRight = new System.Windows.Forms.Panel();
			panel3 = new System.Windows.Forms.Panel();
			radioDCOffsetMinus300 = new System.Windows.Forms.RadioButton();
			radioDCOffsetPlus300 = new System.Windows.Forms.RadioButton();
			labelSettingDCOffset = new System.Windows.Forms.Label();
			radioDCOffset0 = new System.Windows.Forms.RadioButton();
			panel2 = new System.Windows.Forms.Panel();
			radioAmplitude10 = new System.Windows.Forms.RadioButton();
			radioAmplitude2 = new System.Windows.Forms.RadioButton();
			labelSettingAmplitude = new System.Windows.Forms.Label();
			radioAmplitude0_5 = new System.Windows.Forms.RadioButton();
			radioAmplitude1 = new System.Windows.Forms.RadioButton();
			panel1 = new System.Windows.Forms.Panel();
			labelSettingOutputLead = new System.Windows.Forms.Label();
			radioOutputLeadRA = new System.Windows.Forms.RadioButton();
			radioOutputLeadLA = new System.Windows.Forms.RadioButton();
			panelLeft = new System.Windows.Forms.Panel();
			panelRight.SuspendLayout();
			panel3.SuspendLayout();
			panel2.SuspendLayout();
			panel1.SuspendLayout();
			panelLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelPreparation
			// 
			labelPreparation.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			labelPreparation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			labelPreparation.Location = new System.Drawing.Point(3, 37);
			labelPreparation.Name = "labelPreparation";
			labelPreparation.Size = new System.Drawing.Size(112, 25);
			labelPreparation.TabIndex = 7;
			labelPreparation.Text = "準备:";
			labelPreparation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelCriteria
			// 
			labelCriteria.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			labelCriteria.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			labelCriteria.Location = new System.Drawing.Point(32, 8);
			labelCriteria.Name = "labelCriteria";
			labelCriteria.Size = new System.Drawing.Size(83, 25);
			labelCriteria.TabIndex = 3;
			labelCriteria.Text = "通过準则:";
			labelCriteria.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelCriteriaText
			// 
			labelCriteriaText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			labelCriteriaText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			labelCriteriaText.Location = new System.Drawing.Point(3, 8);
			labelCriteriaText.Name = "labelCriteriaText";
			labelCriteriaText.Size = new System.Drawing.Size(686, 25);
			labelCriteriaText.TabIndex = 21;
			labelCriteriaText.Text = "输出信号振幅，等效输入时，改变不应超过10%或50 μV中较大者内 。";
			// 
			// labelSetting
			// 
			labelSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			labelSetting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			labelSetting.Location = new System.Drawing.Point(3, 71);
			labelSetting.Name = "labelSetting";
			labelSetting.Size = new System.Drawing.Size(112, 25);
			labelSetting.TabIndex = 6;
			labelSetting.Text = "测试参数:";
			labelSetting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelPreparationText
			// 
			labelPreparationText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			labelPreparationText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			labelPreparationText.Location = new System.Drawing.Point(3, 37);
			labelPreparationText.Name = "labelPreparationText";
			labelPreparationText.Size = new System.Drawing.Size(686, 25);
			labelPreparationText.TabIndex = 7;
			labelPreparationText.Text = "设置ECG为5mm/mV及25mm/s";
			labelPreparationText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelRight
			// 
			panelRight.Controls.Add(panel3);
			panelRight.Controls.Add(panel2);
			panelRight.Controls.Add(panel1);
			panelRight.Controls.Add(labelPreparationText);
			panelRight.Controls.Add(labelCriteriaText);
			panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			panelRight.Location = new System.Drawing.Point(115, 0);
			panelRight.Name = "panelRight";
			panelRight.Size = new System.Drawing.Size(692, 258);
			panelRight.TabIndex = 10;
			// 
			// panel3
			// 
			panel3.Controls.Add(radioDCOffsetMinus300);
			panel3.Controls.Add(radioDCOffsetPlus300);
			panel3.Controls.Add(labelSettingDCOffset);
			panel3.Controls.Add(radioDCOffset0);
			panel3.Location = new System.Drawing.Point(3, 177);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(590, 52);
			panel3.TabIndex = 34;
			// 
			// radioDCOffsetMinus300
			// 
			radioDCOffsetMinus300.AutoSize = true;
			radioDCOffsetMinus300.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			radioDCOffsetMinus300.Location = new System.Drawing.Point(180, 25);
			radioDCOffsetMinus300.Name = "radioDCOffsetMinus300";
			radioDCOffsetMinus300.Size = new System.Drawing.Size(75, 21);
			radioDCOffsetMinus300.TabIndex = 32;
			radioDCOffsetMinus300.TabStop = true;
			radioDCOffsetMinus300.Text = "-300 mV";
			radioDCOffsetMinus300.UseVisualStyleBackColor = true;
			// 
			// radioDCOffsetPlus300
			// 
			radioDCOffsetPlus300.AutoSize = true;
			radioDCOffsetPlus300.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			radioDCOffsetPlus300.Location = new System.Drawing.Point(85, 25);
			radioDCOffsetPlus300.Name = "radioDCOffsetPlus300";
			radioDCOffsetPlus300.Size = new System.Drawing.Size(79, 21);
			radioDCOffsetPlus300.TabIndex = 30;
			radioDCOffsetPlus300.TabStop = true;
			radioDCOffsetPlus300.Text = "+300 mV";
			radioDCOffsetPlus300.UseVisualStyleBackColor = true;
			// 
			// labelSettingDCOffset
			// 
			labelSettingDCOffset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			labelSettingDCOffset.Location = new System.Drawing.Point(0, 0);
			labelSettingDCOffset.Name = "labelSettingDCOffset";
			labelSettingDCOffset.Size = new System.Drawing.Size(126, 25);
			labelSettingDCOffset.TabIndex = 6;
			labelSettingDCOffset.Text = "直流偏压: ";
			labelSettingDCOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioDCOffset0
			// 
			radioDCOffset0.AutoSize = true;
			radioDCOffset0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			radioDCOffset0.Location = new System.Drawing.Point(10, 25);
			radioDCOffset0.Name = "radioDCOffset0";
			radioDCOffset0.Size = new System.Drawing.Size(56, 21);
			radioDCOffset0.TabIndex = 28;
			radioDCOffset0.TabStop = true;
			radioDCOffset0.Text = "0 mV";
			radioDCOffset0.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			panel2.Controls.Add(radioAmplitude10);
			panel2.Controls.Add(radioAmplitude2);
			panel2.Controls.Add(labelSettingAmplitude);
			panel2.Controls.Add(radioAmplitude0_5);
			panel2.Controls.Add(radioAmplitude1);
			panel2.Location = new System.Drawing.Point(3, 124);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(576, 52);
			panel2.TabIndex = 33;
			// 
			// radioAmplitude10
			// 
			radioAmplitude10.AutoSize = true;
			radioAmplitude10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			radioAmplitude10.Location = new System.Drawing.Point(235, 25);
			radioAmplitude10.Name = "radioAmplitude10";
			radioAmplitude10.Size = new System.Drawing.Size(63, 21);
			radioAmplitude10.TabIndex = 32;
			radioAmplitude10.TabStop = true;
			radioAmplitude10.Text = "10 mV";
			radioAmplitude10.UseVisualStyleBackColor = true;
			// 
			// radioAmplitude2
			// 
			radioAmplitude2.AutoSize = true;
			radioAmplitude2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			radioAmplitude2.Location = new System.Drawing.Point(160, 25);
			radioAmplitude2.Name = "radioAmplitude2";
			radioAmplitude2.Size = new System.Drawing.Size(56, 21);
			radioAmplitude2.TabIndex = 30;
			radioAmplitude2.TabStop = true;
			radioAmplitude2.Text = "2 mV";
			radioAmplitude2.UseVisualStyleBackColor = true;
			// 
			// labelSettingAmplitude
			// 
			labelSettingAmplitude.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			labelSettingAmplitude.Location = new System.Drawing.Point(0, 0);
			labelSettingAmplitude.Name = "labelSettingAmplitude";
			labelSettingAmplitude.Size = new System.Drawing.Size(160, 25);
			labelSettingAmplitude.TabIndex = 6;
			labelSettingAmplitude.Text = "测试信号的幅度: ";
			labelSettingAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioAmplitude0_5
			// 
			radioAmplitude0_5.AutoSize = true;
			radioAmplitude0_5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			radioAmplitude0_5.Location = new System.Drawing.Point(10, 25);
			radioAmplitude0_5.Name = "radioAmplitude0_5";
			radioAmplitude0_5.Size = new System.Drawing.Size(66, 21);
			radioAmplitude0_5.TabIndex = 28;
			radioAmplitude0_5.TabStop = true;
			radioAmplitude0_5.Text = "0.5 mV";
			radioAmplitude0_5.UseVisualStyleBackColor = true;
			// 
			// radioAmplitude1
			// 
			radioAmplitude1.AutoSize = true;
			radioAmplitude1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			radioAmplitude1.Location = new System.Drawing.Point(85, 25);
			radioAmplitude1.Name = "radioAmplitude1";
			radioAmplitude1.Size = new System.Drawing.Size(56, 21);
			radioAmplitude1.TabIndex = 29;
			radioAmplitude1.TabStop = true;
			radioAmplitude1.Text = "1 mV";
			radioAmplitude1.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			panel1.Controls.Add(labelSettingOutputLead);
			panel1.Controls.Add(radioOutputLeadRA);
			panel1.Controls.Add(radioOutputLeadLA);
			panel1.Location = new System.Drawing.Point(3, 71);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(327, 52);
			panel1.TabIndex = 32;
			// 
			// labelSettingOutputLead
			// 
			labelSettingOutputLead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			labelSettingOutputLead.Location = new System.Drawing.Point(0, 0);
			labelSettingOutputLead.Name = "labelSettingOutputLead";
			labelSettingOutputLead.Size = new System.Drawing.Size(160, 25);
			labelSettingOutputLead.TabIndex = 6;
			labelSettingOutputLead.Text = "输出导联电极: ";
			labelSettingOutputLead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioOutputLeadRA
			// 
			radioOutputLeadRA.AutoSize = true;
			radioOutputLeadRA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			radioOutputLeadRA.Location = new System.Drawing.Point(10, 25);
			radioOutputLeadRA.Name = "radioOutputLeadRA";
			radioOutputLeadRA.Size = new System.Drawing.Size(62, 21);
			radioOutputLeadRA.TabIndex = 28;
			radioOutputLeadRA.TabStop = true;
			radioOutputLeadRA.Text = "RA (R)";
			radioOutputLeadRA.UseVisualStyleBackColor = true;
			// 
			// radioOutputLeadLA
			// 
			radioOutputLeadLA.AutoSize = true;
			radioOutputLeadLA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			radioOutputLeadLA.Location = new System.Drawing.Point(85, 25);
			radioOutputLeadLA.Name = "radioOutputLeadLA";
			radioOutputLeadLA.Size = new System.Drawing.Size(58, 21);
			radioOutputLeadLA.TabIndex = 29;
			radioOutputLeadLA.TabStop = true;
			radioOutputLeadLA.Text = "LA (L)";
			radioOutputLeadLA.UseVisualStyleBackColor = true;
			// 
			// panelLeft
			// 
			panelLeft.Controls.Add(labelPreparation);
			panelLeft.Controls.Add(labelSetting);
			panelLeft.Controls.Add(labelCriteria);
			panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
			panelLeft.Location = new System.Drawing.Point(0, 0);
			panelLeft.Name = "panelLeft";
			panelLeft.Size = new System.Drawing.Size(115, 258);
			panelLeft.TabIndex = 11;
			// 
			// TestViewer_YY9706_2_47_12_4_4_101_b
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(panelRight);
			this.Controls.Add(panelLeft);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "TestViewer_YY9706_2_47_12_4_4_101_b";
			this.Size = new System.Drawing.Size(807, 258);
			panelRight.ResumeLayout(false);
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			panelLeft.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
