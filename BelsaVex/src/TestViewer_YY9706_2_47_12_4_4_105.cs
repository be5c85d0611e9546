/*
 * Shows one fixed test's pass criteria, a preparation note and a choice between two output-lead
 * radio buttons, and exposes that choice as an index and the criteria as text. The constructor
 * runs InitializeComponent first, then builds the array that both sides of OutputLead index into.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
	public class TestViewer_YY9706_2_47_12_4_4_105 : UserControl, ITestViewer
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

		public int OutputLead
		{
			get
			{
				// Returns the index of the first checked button; if none is checked it reports 0,
				// the same as RA.
				for (int i = 0; i < radioOutputLead.Length; i++)
				{
					if (radioOutputLead[i].Checked)
					{
						return i;
					}
				}
				return 0;
			}
			set
			{
				// Values outside 0..1 are ignored and keep the current choice. Checking one button
				// clears the other because both sit in panel1.
				if (value >= radioOutputLead.Length || value < 0)
				{
					return;
				}
				radioOutputLead[value].Checked = true;
			}
		}

		public string TestCriteria => labelCriteriaText.Text;

		public TestViewer_YY9706_2_47_12_4_4_105()
		{
			InitializeComponent();
			radioOutputLead = new RadioButton[2] { radioOutputLeadRA, radioOutputLeadLA };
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
			labelPreparationText = new Label();
			panel1 = new Panel();
			labelSettingOutputLead = new Label();
			radioOutputLeadRA = new RadioButton();
			radioOutputLeadLA = new RadioButton();
			labelCriteriaText = new Label();
			panelLeft = new Panel();
			labelPreparation = new Label();
			labelSetting = new Label();
			labelCriteria = new Label();
			panelRight.SuspendLayout();
			panel1.SuspendLayout();
			panelLeft.SuspendLayout();
			SuspendLayout();
			panelRight.Controls.Add(labelPreparationText);
			panelRight.Controls.Add(panel1);
			panelRight.Controls.Add(labelCriteriaText);
			panelRight.Dock = DockStyle.Fill;
			panelRight.Location = new Point(115, 0);
			panelRight.Name = "panelRight";
			panelRight.Size = new Size(701, 146);
			panelRight.TabIndex = 14;
			labelPreparationText.ImageAlign = ContentAlignment.TopCenter;
			labelPreparationText.ImeMode = ImeMode.NoControl;
			labelPreparationText.Location = new Point(3, 47);
			labelPreparationText.Name = "labelPreparationText";
			labelPreparationText.Size = new Size(638, 25);
			labelPreparationText.TabIndex = 7;
			labelPreparationText.Text = "将心电图设置为 10mm/mV";
			labelPreparationText.TextAlign = ContentAlignment.MiddleLeft;
			panel1.Controls.Add(labelSettingOutputLead);
			panel1.Controls.Add(radioOutputLeadRA);
			panel1.Controls.Add(radioOutputLeadLA);
			panel1.Location = new Point(3, 85);
			panel1.Name = "panel1";
			panel1.Size = new Size(269, 52);
			panel1.TabIndex = 31;
			labelSettingOutputLead.ImeMode = ImeMode.NoControl;
			labelSettingOutputLead.Location = new Point(0, 0);
			labelSettingOutputLead.Name = "labelSettingOutputLead";
			labelSettingOutputLead.Size = new Size(160, 25);
			labelSettingOutputLead.TabIndex = 6;
			labelSettingOutputLead.Text = "输出导联电极: ";
			labelSettingOutputLead.TextAlign = ContentAlignment.MiddleLeft;
			radioOutputLeadRA.AutoSize = true;
			radioOutputLeadRA.ImeMode = ImeMode.NoControl;
			radioOutputLeadRA.Location = new Point(10, 25);
			radioOutputLeadRA.Name = "radioOutputLeadRA";
			radioOutputLeadRA.Size = new Size(62, 21);
			radioOutputLeadRA.TabIndex = 28;
			radioOutputLeadRA.TabStop = true;
			radioOutputLeadRA.Text = "RA (R)";
			radioOutputLeadRA.UseVisualStyleBackColor = true;
			radioOutputLeadLA.AutoSize = true;
			radioOutputLeadLA.ImeMode = ImeMode.NoControl;
			radioOutputLeadLA.Location = new Point(85, 25);
			radioOutputLeadLA.Name = "radioOutputLeadLA";
			radioOutputLeadLA.Size = new Size(58, 21);
			radioOutputLeadLA.TabIndex = 29;
			radioOutputLeadLA.TabStop = true;
			radioOutputLeadLA.Text = "LA (L)";
			radioOutputLeadLA.UseVisualStyleBackColor = true;
			labelCriteriaText.ImageAlign = ContentAlignment.TopCenter;
			labelCriteriaText.ImeMode = ImeMode.NoControl;
			labelCriteriaText.Location = new Point(3, 8);
			labelCriteriaText.Name = "labelCriteriaText";
			labelCriteriaText.Size = new Size(677, 39);
			labelCriteriaText.TabIndex = 21;
			labelCriteriaText.Text = "测量导联II/I，在零时刻，设备开机。1min时，测量幅度为A，在2/5/10/20/30/45/60/120/180…../1440 min时，测量幅度应在A±0.03A以内。";
			panelLeft.Controls.Add(labelPreparation);
			panelLeft.Controls.Add(labelSetting);
			panelLeft.Controls.Add(labelCriteria);
			panelLeft.Dock = DockStyle.Left;
			panelLeft.Location = new Point(0, 0);
			panelLeft.Name = "panelLeft";
			panelLeft.Size = new Size(115, 146);
			panelLeft.TabIndex = 15;
			labelPreparation.ImageAlign = ContentAlignment.TopCenter;
			labelPreparation.ImeMode = ImeMode.NoControl;
			labelPreparation.Location = new Point(3, 47);
			labelPreparation.Name = "labelPreparation";
			labelPreparation.Size = new Size(112, 25);
			labelPreparation.TabIndex = 7;
			labelPreparation.Text = "準备:";
			labelPreparation.TextAlign = ContentAlignment.MiddleRight;
			labelSetting.ImageAlign = ContentAlignment.TopCenter;
			labelSetting.ImeMode = ImeMode.NoControl;
			labelSetting.Location = new Point(3, 85);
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
			Name = "TestViewer_YY9706_2_47_12_4_4_105";
			Size = new Size(816, 146);
			panelRight.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			panelLeft.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
