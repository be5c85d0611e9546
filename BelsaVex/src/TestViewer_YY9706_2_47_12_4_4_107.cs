/*
 * Shows a fixed pass criterion and a choice between two lead radio buttons, exposing the choice as
 * the CheckLead index and the criterion as TestCriteria. The constructor must run
 * InitializeComponent before it builds the index array, or the array would hold nulls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
	public class TestViewer_YY9706_2_47_12_4_4_107 : UserControl, ITestViewer
	{
		private RadioButton[] radioCheckLead;

		private IContainer components;

		private Panel panelRight;

		private Panel panel1;

		private Label labelSettingOutputLead;

		private RadioButton radioCheckLeadII;

		private RadioButton radioCheckLeadIII;

		private Label labelCriteriaText;

		private Panel panelLeft;

		private Label labelSetting;

		private Label labelCriteria;

		public int CheckLead
		{
			get
			{
				for (int i = 0; i < radioCheckLead.Length; i++)
				{
					if (radioCheckLead[i].Checked)
					{
						return i;
					}
				}
				return 0;
			}
			set
			{
				if (value >= radioCheckLead.Length || value < 0)
				{
					return;
				}
				radioCheckLead[value].Checked = true;
			}
		}

		public string TestCriteria => labelCriteriaText.Text;

		public TestViewer_YY9706_2_47_12_4_4_107()
		{
			InitializeComponent();
			// Array order sets the index: 0 is radioCheckLeadIII, captioned "RA (R)", and 1 is
			// radioCheckLeadII, captioned "LA (L)". For example, CheckLead = 1 checks the LA
			// button.
			radioCheckLead = new RadioButton[2] { radioCheckLeadIII, radioCheckLeadII };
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
			panelRight = new Panel();
			panel1 = new Panel();
			labelSettingOutputLead = new Label();
			radioCheckLeadII = new RadioButton();
			radioCheckLeadIII = new RadioButton();
			labelCriteriaText = new Label();
			panelLeft = new Panel();
			labelSetting = new Label();
			labelCriteria = new Label();
			panelRight.SuspendLayout();
			panel1.SuspendLayout();
			panelLeft.SuspendLayout();
			SuspendLayout();
			panelRight.Controls.Add(panel1);
			panelRight.Controls.Add(labelCriteriaText);
			panelRight.Dock = DockStyle.Fill;
			panelRight.Location = new Point(115, 0);
			panelRight.Name = "panelRight";
			panelRight.Size = new Size(591, 95);
			panelRight.TabIndex = 16;
			panel1.Controls.Add(labelSettingOutputLead);
			panel1.Controls.Add(radioCheckLeadII);
			panel1.Controls.Add(radioCheckLeadIII);
			panel1.Location = new Point(3, 39);
			panel1.Name = "panel1";
			panel1.Size = new Size(269, 50);
			panel1.TabIndex = 31;
			labelSettingOutputLead.ImeMode = ImeMode.NoControl;
			labelSettingOutputLead.Location = new Point(0, 0);
			labelSettingOutputLead.Name = "labelSettingOutputLead";
			labelSettingOutputLead.Size = new Size(160, 25);
			labelSettingOutputLead.TabIndex = 6;
			labelSettingOutputLead.Text = "输出导联电极: ";
			labelSettingOutputLead.TextAlign = ContentAlignment.MiddleLeft;
			radioCheckLeadII.AutoSize = true;
			radioCheckLeadII.ImeMode = ImeMode.NoControl;
			radioCheckLeadII.Location = new Point(85, 25);
			radioCheckLeadII.Name = "radioCheckLeadII";
			radioCheckLeadII.Size = new Size(58, 21);
			radioCheckLeadII.TabIndex = 29;
			radioCheckLeadII.TabStop = true;
			radioCheckLeadII.Text = "LA (L)";
			radioCheckLeadII.UseVisualStyleBackColor = true;
			radioCheckLeadIII.AutoSize = true;
			radioCheckLeadIII.ImeMode = ImeMode.NoControl;
			radioCheckLeadIII.Location = new Point(12, 25);
			radioCheckLeadIII.Name = "radioCheckLeadIII";
			radioCheckLeadIII.Size = new Size(62, 21);
			radioCheckLeadIII.TabIndex = 29;
			radioCheckLeadIII.TabStop = true;
			radioCheckLeadIII.Text = "RA (R)";
			radioCheckLeadIII.UseVisualStyleBackColor = true;
			labelCriteriaText.ImageAlign = ContentAlignment.TopCenter;
			labelCriteriaText.ImeMode = ImeMode.NoControl;
			labelCriteriaText.Location = new Point(3, 8);
			labelCriteriaText.Name = "labelCriteriaText";
			labelCriteriaText.Size = new Size(585, 31);
			labelCriteriaText.TabIndex = 21;
			labelCriteriaText.Text = "输出导联线为RA/LA，测量导联 II/I 的 Vpp ≤ 0.2mV (5% of 4mV 振幅) ";
			panelLeft.Controls.Add(labelSetting);
			panelLeft.Controls.Add(labelCriteria);
			panelLeft.Dock = DockStyle.Left;
			panelLeft.Location = new Point(0, 0);
			panelLeft.Name = "panelLeft";
			panelLeft.Size = new Size(115, 95);
			panelLeft.TabIndex = 17;
			labelSetting.ImageAlign = ContentAlignment.TopCenter;
			labelSetting.ImeMode = ImeMode.NoControl;
			labelSetting.Location = new Point(3, 39);
			labelSetting.Name = "labelSetting";
			labelSetting.Size = new Size(112, 25);
			labelSetting.TabIndex = 6;
			labelSetting.Text = "测试参数:";
			labelSetting.TextAlign = ContentAlignment.MiddleRight;
			labelCriteria.ImageAlign = ContentAlignment.TopCenter;
			labelCriteria.ImeMode = ImeMode.NoControl;
			labelCriteria.Location = new Point(32, 8);
			labelCriteria.Name = "labelCriteria";
			labelCriteria.Size = new Size(83, 25);
			labelCriteria.TabIndex = 3;
			labelCriteria.Text = "通过準则:";
			labelCriteria.TextAlign = ContentAlignment.TopRight;
			AutoScaleDimensions = new SizeF(7f, 17f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(panelRight);
			Controls.Add(panelLeft);
			Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Margin = new Padding(3, 4, 3, 4);
			Name = "TestViewer_YY9706_2_47_12_4_4_107";
			Size = new Size(706, 95);
			panelRight.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			panelLeft.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
