/*
 * Edits the respiration settings of an ECG waveform in a fixed dialog. The constructor only reads
 * the passed waveform, and it clamps or replaces values that the controls cannot hold. Setting the
 * checkboxes there raises the handlers that enable the setting group and the apnea inputs. When OK
 * is clicked, onOKClick converts the control values back to the waveform's units and stores them
 * in the public properties. The OK and Cancel buttons carry dialog results, so either one closes a
 * modal dialog, and the caller reads the properties after an OK result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

using FormControlEx;


namespace BelsaVex
{
	/// <summary>
	/// Description of ECGRespirationForm.
	/// </summary>
	public class ECGRespirationForm : Form
	{
		public bool			RespirationEnabled		{ get; set; }
		/// <summary>
		/// Kept in thousandths, as on the waveform: the control's range of 1 to 5 gives 1000 to
		/// 5000, in steps of 100 after rounding.
		/// </summary>
		public int			RespirationAmplitude	{ get; set; }
		public int			RespirationFrequency	{ get; set; }
		public int			RespirationBaseline		{ get; set; }
		public int			RespirationRatio		{ get; set; }
		/// <summary>
		/// Lies between 0 and 60, or is 0 when the apnea box is unchecked.
		/// </summary>
		public int			RespirationApneaDuration	{ get; set; }
		/// <summary>
		/// Lies between 1 and 10, or is 0 when the apnea box is unchecked.
		/// </summary>
		public int			RespirationApneaCycle	{ get; set; }

		/// <summary>
		/// Loads the waveform's current respiration settings into the controls. The public
		/// properties receive values only when OK is clicked.
		/// </summary>
		public ECGRespirationForm(ref ECG_WAVEFORM ecgWaveform)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			ControlEx.UpdateFormIcon(this);


			// Amplitude is kept in thousandths and clamped to the control's 1 to 5 range, so 2500
			// shows as 2.5, 7000 as 5 and 0 as 1.
			double respVal = (double)ecgWaveform.RespirationAmplitude / 1000;
			respVal = Math.Min(5, Math.Max(1, respVal));
			// The control shows one decimal, so a stored 2450 is displayed rounded, and onOKClick
			// saves it as 2500.
			this.numRespirationAmplitude.Value = (decimal)respVal;
			this.numRespirationFrequency.SafeSetValue(ecgWaveform.RespirationFrequency);
			// Only 1000, 1500 and 2000 have their own entry. Any other baseline selects index 1.
			switch(ecgWaveform.RespirationBaseline)
			{
				case 1000:	this.comboRespirationBasicLevel.SelectedIndex = 0;	break;
				case 1500:	this.comboRespirationBasicLevel.SelectedIndex = 1;	break;
				case 2000:	this.comboRespirationBasicLevel.SelectedIndex = 2;	break;
				// An unlisted baseline such as 1200 lands on the second item, and OK then saves
				// that item's parsed text instead of 1200.
				default:	this.comboRespirationBasicLevel.SelectedIndex = 1;	break;
			}
			
			// The NumericUpDown Value setter throws when the number lies outside Minimum..Maximum,
			// so an out-of-range ratio falls back to the minimum.
			try
			{
				this.numRespirationRatio.Value = (decimal)ecgWaveform.RespirationRatio;
			}
			catch(Exception)
			{
				// The ratio control accepts 1 to 5, so a stored 9 shows as 1.
				this.numRespirationRatio.Value = this.numRespirationRatio.Minimum;
			}
			
			// Assigning Checked raises CheckedChanged only when the value changes, and that event
			// is what runs onEnableCheckedChanged.
			this.checkRespirationEnable.Checked = (ecgWaveform.RespirationMode != 0);
			// A zero duration means apnea is off, and onOKClick writes zero back when this box is
			// unchecked.
			this.checkRespirationApnea.Checked = (ecgWaveform.RespirationApneaDuration != 0);
			// A duration outside 0..60 makes the setter throw, so it falls back to 1.
			try
			{
				this.numRespirationApneaDuration.Value = (decimal)ecgWaveform.RespirationApneaDuration;
			}
			catch(Exception)
			{
				// A fallback of 0, with the box checked, would save a duration that loads back as
				// apnea off, and 1 avoids that.
				this.numRespirationApneaDuration.Value = 1;
			}

			ControlEx.SafeSetValue(this.numRespirationApneaCycle, ecgWaveform.RespirationApneaCycle);
		}

		void onPaint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Once the group is enabled again, the apnea controls are set from their own checkbox. The
		/// apnea handler is called with null arguments, so it must not use sender or e.
		/// </summary>
		void onEnableCheckedChanged(object sender, EventArgs e)
		{
			// A disabled group box disables every control inside it, including the apnea checkbox
			// and its inputs.
			this.groupSetting.Enabled = this.checkRespirationEnable.Checked;
			if(this.groupSetting.Enabled)
			{
				// The apnea inputs keep their own Enabled values while the group is off, so this
				// call brings them back in line with their checkbox.
				onApneaCheckedChanged(null, null);
			}
		}

		/// <summary>
		/// Settings are copied out only here, so after Cancel the properties keep their defaults.
		/// </summary>
		void onOKClick(object sender, EventArgs e)
		{
			this.RespirationEnabled = this.checkRespirationEnable.Checked;
			// The inverse of the constructor's scaling: the value is rounded to one decimal and
			// then scaled to thousandths, so 2.45 becomes 2.5 and then 2500.
			this.RespirationAmplitude = (int)(decimal.Round(this.numRespirationAmplitude.Value, 1, MidpointRounding.AwayFromZero)*1000);
 			this.RespirationFrequency = (int)this.numRespirationFrequency.Value;
			// The baseline is read from the item text, so every item string must parse as an
			// integer or int.Parse throws.
			this.RespirationBaseline = int.Parse(this.comboRespirationBasicLevel.Text);
			this.RespirationRatio = (int)this.numRespirationRatio.Value;
			// With apnea unchecked both values become 0, which loads back as apnea off.
			this.RespirationApneaDuration = this.checkRespirationApnea.Checked ? (int)this.numRespirationApneaDuration.Value : 0;
			this.RespirationApneaCycle = this.checkRespirationApnea.Checked ? (int)this.numRespirationApneaCycle.Value : 0;
		}

		void onApneaCheckedChanged(object sender, System.EventArgs e)
		{
			Control[] ctrls = {
				this.numRespirationApneaDuration,
				this.numRespirationApneaCycle,
				this.labelRespirationApneaDuration,
				this.labelRespirationApneaDurationUnit,
				this.labelRespirationApneaCycle,
				this.labelRespirationApneaCycleUnit
			};
			foreach(var c in ctrls)
			{
				// While groupSetting is disabled, these controls stay greyed out whatever is set
				// here, because a child shows as disabled when its parent is.
				c.Enabled = this.checkRespirationApnea.Checked;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECGRespirationForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.checkRespirationEnable = new System.Windows.Forms.CheckBox();
			this.groupSetting = new BelsaVex.GroupBoxEx();
			this.labelRespirationApneaCycleUnit = new System.Windows.Forms.Label();
			this.numRespirationApneaCycle = new System.Windows.Forms.NumericUpDown();
			this.labelRespirationApneaCycle = new System.Windows.Forms.Label();
			this.labelRespirationApneaDuration = new System.Windows.Forms.Label();
			this.numRespirationAmplitude = new System.Windows.Forms.NumericUpDown();
			this.labelRespirationApneaDurationUnit = new System.Windows.Forms.Label();
			this.numRespirationApneaDuration = new System.Windows.Forms.NumericUpDown();
			this.checkRespirationApnea = new System.Windows.Forms.CheckBox();
			this.numRespirationRatio = new System.Windows.Forms.NumericUpDown();
			this.labelRatioPrefix = new System.Windows.Forms.Label();
			this.labelRespirationRatio = new System.Windows.Forms.Label();
			this.labelBasicLevelUnit = new System.Windows.Forms.Label();
			this.labelRespirationBasicLevel = new System.Windows.Forms.Label();
			this.comboRespirationBasicLevel = new System.Windows.Forms.ComboBox();
			this.labelRespirationAmplitude = new System.Windows.Forms.Label();
			this.labelAmplitudeUnit = new System.Windows.Forms.Label();
			this.numRespirationFrequency = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.labelRespirationRate = new System.Windows.Forms.Label();
			this.groupSetting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRespirationApneaCycle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRespirationAmplitude)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRespirationApneaDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRespirationRatio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRespirationFrequency)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.onOKClick);
			// 
			// checkRespirationEnable
			// 
			resources.ApplyResources(this.checkRespirationEnable, "checkRespirationEnable");
			this.checkRespirationEnable.Name = "checkRespirationEnable";
			this.checkRespirationEnable.UseVisualStyleBackColor = true;
			this.checkRespirationEnable.CheckedChanged += new System.EventHandler(this.onEnableCheckedChanged);
			// 
			// groupSetting
			// 
			this.groupSetting.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.groupSetting.Controls.Add(this.labelRespirationApneaCycleUnit);
			this.groupSetting.Controls.Add(this.numRespirationApneaCycle);
			this.groupSetting.Controls.Add(this.labelRespirationApneaCycle);
			this.groupSetting.Controls.Add(this.labelRespirationApneaDuration);
			this.groupSetting.Controls.Add(this.numRespirationAmplitude);
			this.groupSetting.Controls.Add(this.labelRespirationApneaDurationUnit);
			this.groupSetting.Controls.Add(this.numRespirationApneaDuration);
			this.groupSetting.Controls.Add(this.checkRespirationApnea);
			this.groupSetting.Controls.Add(this.numRespirationRatio);
			this.groupSetting.Controls.Add(this.labelRatioPrefix);
			this.groupSetting.Controls.Add(this.labelRespirationRatio);
			this.groupSetting.Controls.Add(this.labelBasicLevelUnit);
			this.groupSetting.Controls.Add(this.labelRespirationBasicLevel);
			this.groupSetting.Controls.Add(this.comboRespirationBasicLevel);
			this.groupSetting.Controls.Add(this.labelRespirationAmplitude);
			this.groupSetting.Controls.Add(this.labelAmplitudeUnit);
			this.groupSetting.Controls.Add(this.numRespirationFrequency);
			this.groupSetting.Controls.Add(this.label1);
			this.groupSetting.Controls.Add(this.labelRespirationRate);
			resources.ApplyResources(this.groupSetting, "groupSetting");
			this.groupSetting.IsCollapsible = false;
			this.groupSetting.IsExpanded = true;
			this.groupSetting.Name = "groupSetting";
			this.groupSetting.TabStop = false;
			// 
			// labelRespirationApneaCycleUnit
			// 
			resources.ApplyResources(this.labelRespirationApneaCycleUnit, "labelRespirationApneaCycleUnit");
			this.labelRespirationApneaCycleUnit.Name = "labelRespirationApneaCycleUnit";
			// 
			// numRespirationApneaCycle
			// 
			resources.ApplyResources(this.numRespirationApneaCycle, "numRespirationApneaCycle");
			this.numRespirationApneaCycle.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numRespirationApneaCycle.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numRespirationApneaCycle.Name = "numRespirationApneaCycle";
			this.numRespirationApneaCycle.Value = new decimal(new int[] {
			8,
			0,
			0,
			0});
			// 
			// labelRespirationApneaCycle
			// 
			resources.ApplyResources(this.labelRespirationApneaCycle, "labelRespirationApneaCycle");
			this.labelRespirationApneaCycle.Name = "labelRespirationApneaCycle";
			// 
			// labelRespirationApneaDuration
			// 
			resources.ApplyResources(this.labelRespirationApneaDuration, "labelRespirationApneaDuration");
			this.labelRespirationApneaDuration.Name = "labelRespirationApneaDuration";
			// 
			// numRespirationAmplitude
			// 
			this.numRespirationAmplitude.DecimalPlaces = 1;
			this.numRespirationAmplitude.Increment = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			resources.ApplyResources(this.numRespirationAmplitude, "numRespirationAmplitude");
			this.numRespirationAmplitude.Maximum = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.numRespirationAmplitude.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numRespirationAmplitude.Name = "numRespirationAmplitude";
			this.numRespirationAmplitude.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// labelRespirationApneaDurationUnit
			// 
			resources.ApplyResources(this.labelRespirationApneaDurationUnit, "labelRespirationApneaDurationUnit");
			this.labelRespirationApneaDurationUnit.Name = "labelRespirationApneaDurationUnit";
			// 
			// numRespirationApneaDuration
			// 
			resources.ApplyResources(this.numRespirationApneaDuration, "numRespirationApneaDuration");
			this.numRespirationApneaDuration.Maximum = new decimal(new int[] {
			60,
			0,
			0,
			0});
			this.numRespirationApneaDuration.Name = "numRespirationApneaDuration";
			this.numRespirationApneaDuration.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// checkRespirationApnea
			// 
			resources.ApplyResources(this.checkRespirationApnea, "checkRespirationApnea");
			this.checkRespirationApnea.Name = "checkRespirationApnea";
			this.checkRespirationApnea.UseVisualStyleBackColor = true;
			this.checkRespirationApnea.CheckedChanged += new System.EventHandler(this.onApneaCheckedChanged);
			// 
			// numRespirationRatio
			// 
			resources.ApplyResources(this.numRespirationRatio, "numRespirationRatio");
			this.numRespirationRatio.Maximum = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.numRespirationRatio.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numRespirationRatio.Name = "numRespirationRatio";
			this.numRespirationRatio.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// labelRatioPrefix
			// 
			resources.ApplyResources(this.labelRatioPrefix, "labelRatioPrefix");
			this.labelRatioPrefix.Name = "labelRatioPrefix";
			// 
			// labelRespirationRatio
			// 
			resources.ApplyResources(this.labelRespirationRatio, "labelRespirationRatio");
			this.labelRespirationRatio.Name = "labelRespirationRatio";
			// 
			// labelBasicLevelUnit
			// 
			resources.ApplyResources(this.labelBasicLevelUnit, "labelBasicLevelUnit");
			this.labelBasicLevelUnit.Name = "labelBasicLevelUnit";
			// 
			// labelRespirationBasicLevel
			// 
			resources.ApplyResources(this.labelRespirationBasicLevel, "labelRespirationBasicLevel");
			this.labelRespirationBasicLevel.Name = "labelRespirationBasicLevel";
			// 
			// comboRespirationBasicLevel
			// 
			this.comboRespirationBasicLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboRespirationBasicLevel.FormattingEnabled = true;
			this.comboRespirationBasicLevel.Items.AddRange(new object[] {
			resources.GetString("comboRespirationBasicLevel.Items"),
			resources.GetString("comboRespirationBasicLevel.Items1"),
			resources.GetString("comboRespirationBasicLevel.Items2")});
			resources.ApplyResources(this.comboRespirationBasicLevel, "comboRespirationBasicLevel");
			this.comboRespirationBasicLevel.Name = "comboRespirationBasicLevel";
			// 
			// labelRespirationAmplitude
			// 
			resources.ApplyResources(this.labelRespirationAmplitude, "labelRespirationAmplitude");
			this.labelRespirationAmplitude.Name = "labelRespirationAmplitude";
			// 
			// labelAmplitudeUnit
			// 
			resources.ApplyResources(this.labelAmplitudeUnit, "labelAmplitudeUnit");
			this.labelAmplitudeUnit.Name = "labelAmplitudeUnit";
			// 
			// numRespirationFrequency
			// 
			resources.ApplyResources(this.numRespirationFrequency, "numRespirationFrequency");
			this.numRespirationFrequency.Maximum = new decimal(new int[] {
			200,
			0,
			0,
			0});
			this.numRespirationFrequency.Minimum = new decimal(new int[] {
			4,
			0,
			0,
			0});
			this.numRespirationFrequency.Name = "numRespirationFrequency";
			this.numRespirationFrequency.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// labelRespirationRate
			// 
			resources.ApplyResources(this.labelRespirationRate, "labelRespirationRate");
			this.labelRespirationRate.Name = "labelRespirationRate";
			// 
			// ECGRespirationForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkRespirationEnable);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupSetting);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "ECGRespirationForm";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
			this.groupSetting.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numRespirationApneaCycle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRespirationAmplitude)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRespirationApneaDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRespirationRatio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRespirationFrequency)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.CheckBox checkRespirationEnable;
		private System.Windows.Forms.Label labelAmplitudeUnit;
		private System.Windows.Forms.Label labelRespirationAmplitude;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelRespirationRate;
		private System.Windows.Forms.NumericUpDown numRespirationFrequency;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds every setting control except the enable checkbox, so its Enabled value switches
		/// them all together.
		/// </summary>
		private GroupBoxEx groupSetting;
		private System.Windows.Forms.Label labelRespirationBasicLevel;
		/// <summary>
		/// The DropDownList style keeps Text equal to one of the three resource items, since the
		/// constructor always selects an index.
		/// </summary>
		private System.Windows.Forms.ComboBox comboRespirationBasicLevel;
		private System.Windows.Forms.Label labelBasicLevelUnit;
		private System.Windows.Forms.Label labelRespirationRatio;
		private System.Windows.Forms.Label labelRatioPrefix;
		private System.Windows.Forms.NumericUpDown numRespirationRatio;
		private System.Windows.Forms.CheckBox checkRespirationApnea;
		/// <summary>
		/// Accepts 0 to 60 and starts at 10 until the constructor loads a value.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numRespirationApneaDuration;
		private System.Windows.Forms.Label labelRespirationApneaDurationUnit;
		/// <summary>
		/// Accepts 1 to 5 in steps of 0.5, with one decimal shown.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numRespirationAmplitude;
		private System.Windows.Forms.Label labelRespirationApneaDuration;
		private System.Windows.Forms.Label labelRespirationApneaCycle;
		private System.Windows.Forms.NumericUpDown numRespirationApneaCycle;
		private System.Windows.Forms.Label labelRespirationApneaCycleUnit;
	}
}
