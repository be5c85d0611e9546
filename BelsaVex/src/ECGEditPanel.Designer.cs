namespace BelsaVex
{
    partial class ECGEditPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.numBPM = new System.Windows.Forms.NumericUpDown();
            this._labelMainBPM = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.labelPacingAmplitude = new System.Windows.Forms.Label();
            this.numPacingDuration = new System.Windows.Forms.NumericUpDown();
            this.numPacingAmplitude = new System.Windows.Forms.NumericUpDown();
            this.labelPacingDuration = new System.Windows.Forms.Label();
            this._labelPacingDurationUnit = new System.Windows.Forms.Label();
            this._labelPacingAmplitudeUnit = new System.Windows.Forms.Label();
            this.checkPacingEnable = new System.Windows.Forms.CheckBox();
            this._panelRespirationSetting = new GroupBoxEx();
            this._labelRespirationApneaUnit = new System.Windows.Forms.Label();
            this._labelRespirationRate = new System.Windows.Forms.Label();
            this.numRespirationApnea = new System.Windows.Forms.NumericUpDown();
            this._labelRespirationRateUnit = new System.Windows.Forms.Label();
            this._checkRespirationApnea = new System.Windows.Forms.CheckBox();
            this.numRespirationFrequency = new System.Windows.Forms.NumericUpDown();
            this.numRespirationRatio = new System.Windows.Forms.NumericUpDown();
            this._labelAmplitudeUnit = new System.Windows.Forms.Label();
            this.labelRatioPrefix = new System.Windows.Forms.Label();
            this._labelRespirationRatio = new System.Windows.Forms.Label();
            this._labelRespirationAmplitude = new System.Windows.Forms.Label();
            this._labelBasicLevelUnit = new System.Windows.Forms.Label();
            this.comboRespirationBasicLevel = new System.Windows.Forms.ComboBox();
            this._labelRespirationBasicLevel = new System.Windows.Forms.Label();
            this.numRespirationAmplitude = new System.Windows.Forms.NumericUpDown();
            this.checkRespirationEnable = new System.Windows.Forms.CheckBox();
            this._panelPacingSetting = new GroupBoxEx();
            this.numPacingRate = new System.Windows.Forms.NumericUpDown();
            this.labelPacingRate = new System.Windows.Forms.Label();
            this.groupRespiration = new GroupBoxEx();
            this.groupPacemaker = new GroupBoxEx();
            this.groupWaveform = new GroupBoxEx();
            this._label23 = new System.Windows.Forms.Label();
            this.numWaveformPulseWidth = new System.Windows.Forms.NumericUpDown();
            this.labelPulseWidth = new System.Windows.Forms.Label();
            this.labelWaveformType = new System.Windows.Forms.Label();
            this.comboWaveform = new System.Windows.Forms.ComboBox();
            this.groupImpedance = new GroupBoxEx();
            this.checkImpedanceTest = new System.Windows.Forms.CheckBox();
            this.groupDCOffset = new GroupBoxEx();
            this.checkDCOffsetVariable = new System.Windows.Forms.CheckBox();
            this._label16 = new System.Windows.Forms.Label();
            this.numDCOffset = new System.Windows.Forms.NumericUpDown();
            this.labelDCOffset = new System.Windows.Forms.Label();
            this.groupNoise = new GroupBoxEx();
            this.comboNoiseFrequency = new System.Windows.Forms.ComboBox();
            this._label20 = new System.Windows.Forms.Label();
            this.numNoiseAmplitude = new System.Windows.Forms.NumericUpDown();
            this.labelNoiseFrequency = new System.Windows.Forms.Label();
            this.labelNoiseAmplitude = new System.Windows.Forms.Label();
            this.groupElectrode = new GroupBoxEx();
            this._radioElectrodeLeftArm = new System.Windows.Forms.RadioButton();
            this._radioElectrodeRightArm = new System.Windows.Forms.RadioButton();
            this.groupTime = new GroupBoxEx();
            this.labelTimeQTInterval = new System.Windows.Forms.Label();
            this.labelTimePRInterval = new System.Windows.Forms.Label();
            this.labelTimeQRSDuration = new System.Windows.Forms.Label();
            this._label13 = new System.Windows.Forms.Label();
            this.numTimeQTInterval = new System.Windows.Forms.NumericUpDown();
            this._label10 = new System.Windows.Forms.Label();
            this._label3 = new System.Windows.Forms.Label();
            this.numTimeQRSDuration = new System.Windows.Forms.NumericUpDown();
            this.numTimePRInterval = new System.Windows.Forms.NumericUpDown();
            this.groupVoltage = new GroupBoxEx();
            this.numVoltageAmplitude2 = new System.Windows.Forms.NumericUpDown();
            this.labelVolRWave = new System.Windows.Forms.Label();
            this.labelVolSTSegment = new System.Windows.Forms.Label();
            this.labelVolPWave = new System.Windows.Forms.Label();
            this.labelVolTWave = new System.Windows.Forms.Label();
            this.labelVolAmplitude = new System.Windows.Forms.Label();
            this._label31 = new System.Windows.Forms.Label();
            this.numVoltageRWave = new System.Windows.Forms.NumericUpDown();
            this._label6 = new System.Windows.Forms.Label();
            this.numVoltageSTSegment = new System.Windows.Forms.NumericUpDown();
            this._label4 = new System.Windows.Forms.Label();
            this.numVoltagePWave = new System.Windows.Forms.NumericUpDown();
            this._label2 = new System.Windows.Forms.Label();
            this._label1 = new System.Windows.Forms.Label();
            this.numVoltageTWave = new System.Windows.Forms.NumericUpDown();
            this.numVoltageAmplitude = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numBPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPacingDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPacingAmplitude)).BeginInit();
            this._panelRespirationSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationApnea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationAmplitude)).BeginInit();
            this._panelPacingSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPacingRate)).BeginInit();
            this.groupWaveform.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWaveformPulseWidth)).BeginInit();
            this.groupImpedance.SuspendLayout();
            this.groupDCOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDCOffset)).BeginInit();
            this.groupNoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNoiseAmplitude)).BeginInit();
            this.groupElectrode.SuspendLayout();
            this.groupTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeQTInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeQRSDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimePRInterval)).BeginInit();
            this.groupVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageAmplitude2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageRWave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageSTSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltagePWave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageTWave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageAmplitude)).BeginInit();
            this.SuspendLayout();
            // 
            // numBPM
            // 
            this.numBPM.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numBPM.Location = new System.Drawing.Point(51, 3);
            this.numBPM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBPM.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.numBPM.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numBPM.Name = "numBPM";
            this.numBPM.Size = new System.Drawing.Size(70, 23);
            this.numBPM.TabIndex = 38;
            this.numBPM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBPM.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.numBPM.ValueChanged += new System.EventHandler(this.onBPMValueChanged);
            // 
            // _labelMainBPM
            // 
            this._labelMainBPM.Location = new System.Drawing.Point(3, 3);
            this._labelMainBPM.Name = "_labelMainBPM";
            this._labelMainBPM.Size = new System.Drawing.Size(43, 23);
            this._labelMainBPM.TabIndex = 37;
            this._labelMainBPM.Text = "BPM";
            this._labelMainBPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(547, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 36;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.onSaveClick);
            // 
            // labelPacingAmplitude
            // 
            this.labelPacingAmplitude.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPacingAmplitude.Location = new System.Drawing.Point(7, 15);
            this.labelPacingAmplitude.Name = "labelPacingAmplitude";
            this.labelPacingAmplitude.Size = new System.Drawing.Size(116, 23);
            this.labelPacingAmplitude.TabIndex = 40;
            this.labelPacingAmplitude.Text = "Pacing Amplitude";
            this.labelPacingAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numPacingDuration
            // 
            this.numPacingDuration.DecimalPlaces = 3;
            this.numPacingDuration.Location = new System.Drawing.Point(136, 49);
            this.numPacingDuration.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numPacingDuration.Name = "numPacingDuration";
            this.numPacingDuration.Size = new System.Drawing.Size(86, 23);
            this.numPacingDuration.TabIndex = 42;
            this.numPacingDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPacingDuration.Value = new decimal(new int[] { 20, 0, 0, 65536 });
            this.numPacingDuration.ValueChanged += new System.EventHandler(this.onPacingDurationValueChanged);
            // 
            // numPacingAmplitude
            // 
            this.numPacingAmplitude.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.numPacingAmplitude.Location = new System.Drawing.Point(136, 15);
            this.numPacingAmplitude.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numPacingAmplitude.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.numPacingAmplitude.Name = "numPacingAmplitude";
            this.numPacingAmplitude.Size = new System.Drawing.Size(86, 23);
            this.numPacingAmplitude.TabIndex = 39;
            this.numPacingAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPacingAmplitude.ValueChanged += new System.EventHandler(this.onPacingAmplitudeValueChanged);
            // 
            // labelPacingDuration
            // 
            this.labelPacingDuration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPacingDuration.Location = new System.Drawing.Point(4, 49);
            this.labelPacingDuration.Name = "labelPacingDuration";
            this.labelPacingDuration.Size = new System.Drawing.Size(119, 23);
            this.labelPacingDuration.TabIndex = 41;
            this.labelPacingDuration.Text = "Pacing Duration";
            this.labelPacingDuration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelPacingDurationUnit
            // 
            this._labelPacingDurationUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelPacingDurationUnit.Location = new System.Drawing.Point(234, 49);
            this._labelPacingDurationUnit.Name = "_labelPacingDurationUnit";
            this._labelPacingDurationUnit.Size = new System.Drawing.Size(33, 26);
            this._labelPacingDurationUnit.TabIndex = 44;
            this._labelPacingDurationUnit.Text = "ms";
            this._labelPacingDurationUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPacingAmplitudeUnit
            // 
            this._labelPacingAmplitudeUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelPacingAmplitudeUnit.Location = new System.Drawing.Point(234, 15);
            this._labelPacingAmplitudeUnit.Name = "_labelPacingAmplitudeUnit";
            this._labelPacingAmplitudeUnit.Size = new System.Drawing.Size(33, 26);
            this._labelPacingAmplitudeUnit.TabIndex = 43;
            this._labelPacingAmplitudeUnit.Text = "mV";
            this._labelPacingAmplitudeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkPacingEnable
            // 
            this.checkPacingEnable.AutoSize = true;
            this.checkPacingEnable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkPacingEnable.Location = new System.Drawing.Point(253, 199);
            this.checkPacingEnable.Name = "checkPacingEnable";
            this.checkPacingEnable.Size = new System.Drawing.Size(61, 19);
            this.checkPacingEnable.TabIndex = 45;
            this.checkPacingEnable.Text = "Enable";
            this.checkPacingEnable.UseVisualStyleBackColor = true;
            this.checkPacingEnable.CheckedChanged += new System.EventHandler(this.onPacingEnableCheckedChanged);
            // 
            // _panelRespirationSetting
            // 
            this._panelRespirationSetting.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this._panelRespirationSetting.Controls.Add(this._labelRespirationApneaUnit);
            this._panelRespirationSetting.Controls.Add(this._labelRespirationRate);
            this._panelRespirationSetting.Controls.Add(this.numRespirationApnea);
            this._panelRespirationSetting.Controls.Add(this._labelRespirationRateUnit);
            this._panelRespirationSetting.Controls.Add(this._checkRespirationApnea);
            this._panelRespirationSetting.Controls.Add(this.numRespirationFrequency);
            this._panelRespirationSetting.Controls.Add(this.numRespirationRatio);
            this._panelRespirationSetting.Controls.Add(this._labelAmplitudeUnit);
            this._panelRespirationSetting.Controls.Add(this.labelRatioPrefix);
            this._panelRespirationSetting.Controls.Add(this._labelRespirationRatio);
            this._panelRespirationSetting.Controls.Add(this._labelRespirationAmplitude);
            this._panelRespirationSetting.Controls.Add(this._labelBasicLevelUnit);
            this._panelRespirationSetting.Controls.Add(this.comboRespirationBasicLevel);
            this._panelRespirationSetting.Controls.Add(this._labelRespirationBasicLevel);
            this._panelRespirationSetting.Controls.Add(this.numRespirationAmplitude);
            this._panelRespirationSetting.Enabled = false;
            this._panelRespirationSetting.IsCollapsible = false;
            this._panelRespirationSetting.IsExpanded = true;
            this._panelRespirationSetting.Location = new System.Drawing.Point(320, 323);
            this._panelRespirationSetting.Name = "_panelRespirationSetting";
            this._panelRespirationSetting.Size = new System.Drawing.Size(284, 190);
            this._panelRespirationSetting.TabIndex = 48;
            // 
            // _labelRespirationApneaUnit
            // 
            this._labelRespirationApneaUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelRespirationApneaUnit.Location = new System.Drawing.Point(234, 151);
            this._labelRespirationApneaUnit.Name = "_labelRespirationApneaUnit";
            this._labelRespirationApneaUnit.Size = new System.Drawing.Size(33, 25);
            this._labelRespirationApneaUnit.TabIndex = 30;
            this._labelRespirationApneaUnit.Text = "sec";
            this._labelRespirationApneaUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelRespirationRate
            // 
            this._labelRespirationRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelRespirationRate.Location = new System.Drawing.Point(3, 15);
            this._labelRespirationRate.Name = "_labelRespirationRate";
            this._labelRespirationRate.Size = new System.Drawing.Size(126, 26);
            this._labelRespirationRate.TabIndex = 18;
            this._labelRespirationRate.Text = "Respiration Rate";
            this._labelRespirationRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numRespirationApnea
            // 
            this.numRespirationApnea.Enabled = false;
            this.numRespirationApnea.Location = new System.Drawing.Point(146, 151);
            this.numRespirationApnea.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numRespirationApnea.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRespirationApnea.Name = "numRespirationApnea";
            this.numRespirationApnea.Size = new System.Drawing.Size(86, 23);
            this.numRespirationApnea.TabIndex = 29;
            this.numRespirationApnea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRespirationApnea.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRespirationApnea.ValueChanged += new System.EventHandler(this.onRespirationApneaChanged);
            // 
            // _labelRespirationRateUnit
            // 
            this._labelRespirationRateUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelRespirationRateUnit.Location = new System.Drawing.Point(234, 15);
            this._labelRespirationRateUnit.Name = "_labelRespirationRateUnit";
            this._labelRespirationRateUnit.Size = new System.Drawing.Size(45, 25);
            this._labelRespirationRateUnit.TabIndex = 19;
            this._labelRespirationRateUnit.Text = "BrPM";
            this._labelRespirationRateUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkRespirationApnea
            // 
            this._checkRespirationApnea.Location = new System.Drawing.Point(10, 150);
            this._checkRespirationApnea.Name = "_checkRespirationApnea";
            this._checkRespirationApnea.Size = new System.Drawing.Size(122, 25);
            this._checkRespirationApnea.TabIndex = 28;
            this._checkRespirationApnea.Text = "Apnea Selection";
            this._checkRespirationApnea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._checkRespirationApnea.UseVisualStyleBackColor = true;
            this._checkRespirationApnea.CheckedChanged += new System.EventHandler(this.onRespirationApneaChanged);
            // 
            // numRespirationFrequency
            // 
            this.numRespirationFrequency.Location = new System.Drawing.Point(146, 15);
            this.numRespirationFrequency.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numRespirationFrequency.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numRespirationFrequency.Name = "numRespirationFrequency";
            this.numRespirationFrequency.Size = new System.Drawing.Size(86, 23);
            this.numRespirationFrequency.TabIndex = 20;
            this.numRespirationFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRespirationFrequency.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numRespirationFrequency.ValueChanged += new System.EventHandler(this.onRespirationFrequencyValueChanged);
            // 
            // numRespirationRatio
            // 
            this.numRespirationRatio.Location = new System.Drawing.Point(170, 119);
            this.numRespirationRatio.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numRespirationRatio.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRespirationRatio.Name = "numRespirationRatio";
            this.numRespirationRatio.Size = new System.Drawing.Size(61, 23);
            this.numRespirationRatio.TabIndex = 27;
            this.numRespirationRatio.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRespirationRatio.ValueChanged += new System.EventHandler(this.onRespirationRatioValueChanged);
            // 
            // _labelAmplitudeUnit
            // 
            this._labelAmplitudeUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelAmplitudeUnit.Location = new System.Drawing.Point(234, 83);
            this._labelAmplitudeUnit.Name = "_labelAmplitudeUnit";
            this._labelAmplitudeUnit.Size = new System.Drawing.Size(33, 25);
            this._labelAmplitudeUnit.TabIndex = 16;
            this._labelAmplitudeUnit.Text = "Ω";
            this._labelAmplitudeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRatioPrefix
            // 
            this.labelRatioPrefix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRatioPrefix.Location = new System.Drawing.Point(143, 117);
            this.labelRatioPrefix.Name = "labelRatioPrefix";
            this.labelRatioPrefix.Size = new System.Drawing.Size(27, 25);
            this.labelRatioPrefix.TabIndex = 26;
            this.labelRatioPrefix.Text = "1:";
            this.labelRatioPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _labelRespirationRatio
            // 
            this._labelRespirationRatio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelRespirationRatio.Location = new System.Drawing.Point(3, 117);
            this._labelRespirationRatio.Name = "_labelRespirationRatio";
            this._labelRespirationRatio.Size = new System.Drawing.Size(126, 25);
            this._labelRespirationRatio.TabIndex = 25;
            this._labelRespirationRatio.Text = "Ratio";
            this._labelRespirationRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelRespirationAmplitude
            // 
            this._labelRespirationAmplitude.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelRespirationAmplitude.Location = new System.Drawing.Point(6, 83);
            this._labelRespirationAmplitude.Name = "_labelRespirationAmplitude";
            this._labelRespirationAmplitude.Size = new System.Drawing.Size(123, 25);
            this._labelRespirationAmplitude.TabIndex = 15;
            this._labelRespirationAmplitude.Text = "Variations";
            this._labelRespirationAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelBasicLevelUnit
            // 
            this._labelBasicLevelUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelBasicLevelUnit.Location = new System.Drawing.Point(234, 49);
            this._labelBasicLevelUnit.Name = "_labelBasicLevelUnit";
            this._labelBasicLevelUnit.Size = new System.Drawing.Size(33, 25);
            this._labelBasicLevelUnit.TabIndex = 24;
            this._labelBasicLevelUnit.Text = "Ω";
            this._labelBasicLevelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboRespirationBasicLevel
            // 
            this.comboRespirationBasicLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRespirationBasicLevel.FormattingEnabled = true;
            this.comboRespirationBasicLevel.Items.AddRange(new object[] {
            "500",
            "1000",
            "1500",
            "2000"});
            this.comboRespirationBasicLevel.Location = new System.Drawing.Point(146, 49);
            this.comboRespirationBasicLevel.Name = "comboRespirationBasicLevel";
            this.comboRespirationBasicLevel.Size = new System.Drawing.Size(86, 23);
            this.comboRespirationBasicLevel.TabIndex = 23;
            this.comboRespirationBasicLevel.SelectedIndexChanged += new System.EventHandler(this.onRespirationBasicLevelSelectedIndexChanged);
            // 
            // _labelRespirationBasicLevel
            // 
            this._labelRespirationBasicLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelRespirationBasicLevel.Location = new System.Drawing.Point(10, 49);
            this._labelRespirationBasicLevel.Name = "_labelRespirationBasicLevel";
            this._labelRespirationBasicLevel.Size = new System.Drawing.Size(119, 25);
            this._labelRespirationBasicLevel.TabIndex = 22;
            this._labelRespirationBasicLevel.Text = "Basic Level";
            this._labelRespirationBasicLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numRespirationAmplitude
            // 
            this.numRespirationAmplitude.DecimalPlaces = 1;
            this.numRespirationAmplitude.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numRespirationAmplitude.Location = new System.Drawing.Point(146, 83);
            this.numRespirationAmplitude.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numRespirationAmplitude.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRespirationAmplitude.Name = "numRespirationAmplitude";
            this.numRespirationAmplitude.Size = new System.Drawing.Size(86, 23);
            this.numRespirationAmplitude.TabIndex = 50;
            this.numRespirationAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRespirationAmplitude.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRespirationAmplitude.ValueChanged += new System.EventHandler(this.onRespirationAmplitudeValueChanged);
            // 
            // checkRespirationEnable
            // 
            this.checkRespirationEnable.AutoSize = true;
            this.checkRespirationEnable.Location = new System.Drawing.Point(253, 338);
            this.checkRespirationEnable.Name = "checkRespirationEnable";
            this.checkRespirationEnable.Size = new System.Drawing.Size(61, 19);
            this.checkRespirationEnable.TabIndex = 49;
            this.checkRespirationEnable.Text = "Enable";
            this.checkRespirationEnable.UseVisualStyleBackColor = true;
            this.checkRespirationEnable.CheckedChanged += new System.EventHandler(this.onRespirationEnableCheckedChanged);
            // 
            // _panelPacingSetting
            // 
            this._panelPacingSetting.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this._panelPacingSetting.Controls.Add(this.numPacingRate);
            this._panelPacingSetting.Controls.Add(this.labelPacingRate);
            this._panelPacingSetting.Controls.Add(this.labelPacingAmplitude);
            this._panelPacingSetting.Controls.Add(this._labelPacingAmplitudeUnit);
            this._panelPacingSetting.Controls.Add(this._labelPacingDurationUnit);
            this._panelPacingSetting.Controls.Add(this.labelPacingDuration);
            this._panelPacingSetting.Controls.Add(this.numPacingDuration);
            this._panelPacingSetting.Controls.Add(this.numPacingAmplitude);
            this._panelPacingSetting.Enabled = false;
            this._panelPacingSetting.IsCollapsible = false;
            this._panelPacingSetting.IsExpanded = true;
            this._panelPacingSetting.Location = new System.Drawing.Point(320, 182);
            this._panelPacingSetting.Name = "_panelPacingSetting";
            this._panelPacingSetting.Size = new System.Drawing.Size(284, 111);
            this._panelPacingSetting.TabIndex = 47;
            this._panelPacingSetting.TabStop = false;
            // 
            // numPacingRate
            // 
            this.numPacingRate.Location = new System.Drawing.Point(136, 83);
            this.numPacingRate.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numPacingRate.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numPacingRate.Name = "numPacingRate";
            this.numPacingRate.Size = new System.Drawing.Size(86, 23);
            this.numPacingRate.TabIndex = 51;
            this.numPacingRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPacingRate.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numPacingRate.ValueChanged += new System.EventHandler(this.onPacingRateValueChanged);
            // 
            // labelPacingRate
            // 
            this.labelPacingRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPacingRate.Location = new System.Drawing.Point(14, 83);
            this.labelPacingRate.Name = "labelPacingRate";
            this.labelPacingRate.Size = new System.Drawing.Size(109, 23);
            this.labelPacingRate.TabIndex = 50;
            this.labelPacingRate.Text = "Pacing Rate";
            this.labelPacingRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupRespiration
            // 
            this.groupRespiration.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.groupRespiration.Enabled = false;
            this.groupRespiration.IsCollapsible = false;
            this.groupRespiration.IsExpanded = true;
            this.groupRespiration.Location = new System.Drawing.Point(240, 313);
            this.groupRespiration.Name = "groupRespiration";
            this.groupRespiration.Size = new System.Drawing.Size(382, 210);
            this.groupRespiration.TabIndex = 46;
            this.groupRespiration.TabStop = false;
            this.groupRespiration.Text = "Respiration";
            // 
            // groupPacemaker
            // 
            this.groupPacemaker.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.groupPacemaker.IsCollapsible = false;
            this.groupPacemaker.IsExpanded = true;
            this.groupPacemaker.Location = new System.Drawing.Point(240, 171);
            this.groupPacemaker.Name = "groupPacemaker";
            this.groupPacemaker.Size = new System.Drawing.Size(383, 132);
            this.groupPacemaker.TabIndex = 37;
            this.groupPacemaker.TabStop = false;
            this.groupPacemaker.Text = "Pacemaker";
            // 
            // groupWaveform
            // 
            this.groupWaveform.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.groupWaveform.Controls.Add(this._label23);
            this.groupWaveform.Controls.Add(this.numWaveformPulseWidth);
            this.groupWaveform.Controls.Add(this.labelPulseWidth);
            this.groupWaveform.Controls.Add(this.labelWaveformType);
            this.groupWaveform.Controls.Add(this.comboWaveform);
            this.groupWaveform.IsCollapsible = false;
            this.groupWaveform.IsExpanded = true;
            this.groupWaveform.Location = new System.Drawing.Point(3, 30);
            this.groupWaveform.Name = "groupWaveform";
            this.groupWaveform.Size = new System.Drawing.Size(230, 86);
            this.groupWaveform.TabIndex = 34;
            this.groupWaveform.TabStop = false;
            this.groupWaveform.Text = "Waveform";
            // 
            // _label23
            // 
            this._label23.Location = new System.Drawing.Point(188, 50);
            this._label23.Name = "_label23";
            this._label23.Size = new System.Drawing.Size(27, 23);
            this._label23.TabIndex = 27;
            this._label23.Text = "ms";
            this._label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numWaveformPulseWidth
            // 
            this.numWaveformPulseWidth.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numWaveformPulseWidth.Location = new System.Drawing.Point(102, 50);
            this.numWaveformPulseWidth.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numWaveformPulseWidth.Name = "numWaveformPulseWidth";
            this.numWaveformPulseWidth.Size = new System.Drawing.Size(80, 23);
            this.numWaveformPulseWidth.TabIndex = 5;
            this.numWaveformPulseWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numWaveformPulseWidth.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numWaveformPulseWidth.ValueChanged += new System.EventHandler(this.onPulseWidthValueChanged);
            // 
            // labelPulseWidth
            // 
            this.labelPulseWidth.Location = new System.Drawing.Point(6, 50);
            this.labelPulseWidth.Name = "labelPulseWidth";
            this.labelPulseWidth.Size = new System.Drawing.Size(90, 23);
            this.labelPulseWidth.TabIndex = 4;
            this.labelPulseWidth.Text = "Pulse Width";
            this.labelPulseWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelWaveformType
            // 
            this.labelWaveformType.Location = new System.Drawing.Point(6, 20);
            this.labelWaveformType.Name = "labelWaveformType";
            this.labelWaveformType.Size = new System.Drawing.Size(90, 23);
            this.labelWaveformType.TabIndex = 3;
            this.labelWaveformType.Text = "Waveform";
            this.labelWaveformType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboWaveform
            // 
            this.comboWaveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWaveform.DropDownWidth = 100;
            this.comboWaveform.FormattingEnabled = true;
            this.comboWaveform.Items.AddRange(new object[] {
            "Sine",
            "Triangle",
            "Square",
            "Rectangle Pulse",
            "Triangle Pulse",
            "Exponential",
            "ECG"});
            this.comboWaveform.Location = new System.Drawing.Point(102, 20);
            this.comboWaveform.Name = "comboWaveform";
            this.comboWaveform.Size = new System.Drawing.Size(80, 23);
            this.comboWaveform.TabIndex = 0;
            this.comboWaveform.SelectedIndexChanged += new System.EventHandler(this.onWaveformSelectedIndexChanged);
            // 
            // groupImpedance
            // 
            this.groupImpedance.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.groupImpedance.Controls.Add(this.checkImpedanceTest);
            this.groupImpedance.IsCollapsible = false;
            this.groupImpedance.IsExpanded = true;
            this.groupImpedance.Location = new System.Drawing.Point(239, 116);
            this.groupImpedance.Name = "groupImpedance";
            this.groupImpedance.Size = new System.Drawing.Size(197, 49);
            this.groupImpedance.TabIndex = 33;
            this.groupImpedance.TabStop = false;
            this.groupImpedance.Text = "Input Impedance Test";
            // 
            // checkImpedanceTest
            // 
            this.checkImpedanceTest.AutoSize = true;
            this.checkImpedanceTest.Checked = true;
            this.checkImpedanceTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkImpedanceTest.Location = new System.Drawing.Point(19, 20);
            this.checkImpedanceTest.Name = "checkImpedanceTest";
            this.checkImpedanceTest.Size = new System.Drawing.Size(165, 19);
            this.checkImpedanceTest.TabIndex = 0;
            this.checkImpedanceTest.Text = "620kΩ/4.7nF (on=shorted)";
            this.checkImpedanceTest.UseVisualStyleBackColor = true;
            this.checkImpedanceTest.CheckedChanged += new System.EventHandler(this.onImpedanceTestCheckedChanged);
            // 
            // groupDCOffset
            // 
            this.groupDCOffset.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.groupDCOffset.Controls.Add(this.checkDCOffsetVariable);
            this.groupDCOffset.Controls.Add(this._label16);
            this.groupDCOffset.Controls.Add(this.numDCOffset);
            this.groupDCOffset.Controls.Add(this.labelDCOffset);
            this.groupDCOffset.IsCollapsible = false;
            this.groupDCOffset.IsExpanded = true;
            this.groupDCOffset.Location = new System.Drawing.Point(0, 414);
            this.groupDCOffset.Name = "groupDCOffset";
            this.groupDCOffset.Size = new System.Drawing.Size(233, 83);
            this.groupDCOffset.TabIndex = 32;
            this.groupDCOffset.TabStop = false;
            this.groupDCOffset.Text = "DC Offset";
            // 
            // checkDCOffsetVariable
            // 
            this.checkDCOffsetVariable.AutoSize = true;
            this.checkDCOffsetVariable.Location = new System.Drawing.Point(104, 50);
            this.checkDCOffsetVariable.Name = "checkDCOffsetVariable";
            this.checkDCOffsetVariable.Size = new System.Drawing.Size(67, 19);
            this.checkDCOffsetVariable.TabIndex = 3;
            this.checkDCOffsetVariable.Text = "Variable";
            this.checkDCOffsetVariable.UseVisualStyleBackColor = true;
            this.checkDCOffsetVariable.CheckedChanged += new System.EventHandler(this.onDCOffsetVariableCheckedChanged);
            // 
            // _label16
            // 
            this._label16.Location = new System.Drawing.Point(188, 20);
            this._label16.Name = "_label16";
            this._label16.Size = new System.Drawing.Size(27, 23);
            this._label16.TabIndex = 2;
            this._label16.Text = "mV";
            this._label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numDCOffset
            // 
            this.numDCOffset.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.numDCOffset.Location = new System.Drawing.Point(102, 20);
            this.numDCOffset.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numDCOffset.Minimum = new decimal(new int[] { 500, 0, 0, -2147483648 });
            this.numDCOffset.Name = "numDCOffset";
            this.numDCOffset.Size = new System.Drawing.Size(80, 23);
            this.numDCOffset.TabIndex = 1;
            this.numDCOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDCOffset.Value = new decimal(new int[] { 100, 0, 0, 131072 });
            this.numDCOffset.ValueChanged += new System.EventHandler(this.onDCOffsetValueChanged);
            // 
            // labelDCOffset
            // 
            this.labelDCOffset.Location = new System.Drawing.Point(9, 20);
            this.labelDCOffset.Name = "labelDCOffset";
            this.labelDCOffset.Size = new System.Drawing.Size(90, 23);
            this.labelDCOffset.TabIndex = 0;
            this.labelDCOffset.Text = "Offset";
            this.labelDCOffset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupNoise
            // 
            this.groupNoise.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.groupNoise.Controls.Add(this.comboNoiseFrequency);
            this.groupNoise.Controls.Add(this._label20);
            this.groupNoise.Controls.Add(this.numNoiseAmplitude);
            this.groupNoise.Controls.Add(this.labelNoiseFrequency);
            this.groupNoise.Controls.Add(this.labelNoiseAmplitude);
            this.groupNoise.IsCollapsible = false;
            this.groupNoise.IsExpanded = true;
            this.groupNoise.Location = new System.Drawing.Point(397, 30);
            this.groupNoise.Name = "groupNoise";
            this.groupNoise.Size = new System.Drawing.Size(226, 86);
            this.groupNoise.TabIndex = 31;
            this.groupNoise.TabStop = false;
            this.groupNoise.Text = "Noise";
            // 
            // comboNoiseFrequency
            // 
            this.comboNoiseFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNoiseFrequency.FormattingEnabled = true;
            this.comboNoiseFrequency.Items.AddRange(new object[] {
            "Off",
            "50 Hz",
            "60 Hz",
            "100 Hz",
            "120 Hz"});
            this.comboNoiseFrequency.Location = new System.Drawing.Point(93, 20);
            this.comboNoiseFrequency.Name = "comboNoiseFrequency";
            this.comboNoiseFrequency.Size = new System.Drawing.Size(80, 23);
            this.comboNoiseFrequency.TabIndex = 5;
            this.comboNoiseFrequency.SelectedIndexChanged += new System.EventHandler(this.onNoiseFrequencySelectedIndexChanged);
            // 
            // _label20
            // 
            this._label20.Location = new System.Drawing.Point(179, 50);
            this._label20.Name = "_label20";
            this._label20.Size = new System.Drawing.Size(27, 23);
            this._label20.TabIndex = 2;
            this._label20.Text = "mV";
            this._label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numNoiseAmplitude
            // 
            this.numNoiseAmplitude.DecimalPlaces = 2;
            this.numNoiseAmplitude.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numNoiseAmplitude.Location = new System.Drawing.Point(93, 50);
            this.numNoiseAmplitude.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numNoiseAmplitude.Name = "numNoiseAmplitude";
            this.numNoiseAmplitude.Size = new System.Drawing.Size(80, 23);
            this.numNoiseAmplitude.TabIndex = 1;
            this.numNoiseAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numNoiseAmplitude.ValueChanged += new System.EventHandler(this.onNoiseAmplitudeValueChanged);
            // 
            // labelNoiseFrequency
            // 
            this.labelNoiseFrequency.Location = new System.Drawing.Point(23, 20);
            this.labelNoiseFrequency.Name = "labelNoiseFrequency";
            this.labelNoiseFrequency.Size = new System.Drawing.Size(64, 23);
            this.labelNoiseFrequency.TabIndex = 2;
            this.labelNoiseFrequency.Text = "Frequency";
            this.labelNoiseFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelNoiseAmplitude
            // 
            this.labelNoiseAmplitude.Location = new System.Drawing.Point(20, 50);
            this.labelNoiseAmplitude.Name = "labelNoiseAmplitude";
            this.labelNoiseAmplitude.Size = new System.Drawing.Size(67, 23);
            this.labelNoiseAmplitude.TabIndex = 0;
            this.labelNoiseAmplitude.Text = "Amplitude";
            this.labelNoiseAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupElectrode
            // 
            this.groupElectrode.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.groupElectrode.Controls.Add(this._radioElectrodeLeftArm);
            this.groupElectrode.Controls.Add(this._radioElectrodeRightArm);
            this.groupElectrode.IsCollapsible = false;
            this.groupElectrode.IsExpanded = true;
            this.groupElectrode.Location = new System.Drawing.Point(240, 30);
            this.groupElectrode.Name = "groupElectrode";
            this.groupElectrode.Size = new System.Drawing.Size(151, 86);
            this.groupElectrode.TabIndex = 30;
            this.groupElectrode.TabStop = false;
            this.groupElectrode.Text = "Electrode";
            // 
            // _radioElectrodeLeftArm
            // 
            this._radioElectrodeLeftArm.AutoSize = true;
            this._radioElectrodeLeftArm.Location = new System.Drawing.Point(22, 51);
            this._radioElectrodeLeftArm.Name = "_radioElectrodeLeftArm";
            this._radioElectrodeLeftArm.Size = new System.Drawing.Size(50, 19);
            this._radioElectrodeLeftArm.TabIndex = 30;
            this._radioElectrodeLeftArm.Text = "LA/L";
            this._radioElectrodeLeftArm.UseVisualStyleBackColor = true;
            this._radioElectrodeLeftArm.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // _radioElectrodeRightArm
            // 
            this._radioElectrodeRightArm.AutoSize = true;
            this._radioElectrodeRightArm.Location = new System.Drawing.Point(22, 21);
            this._radioElectrodeRightArm.Name = "_radioElectrodeRightArm";
            this._radioElectrodeRightArm.Size = new System.Drawing.Size(52, 19);
            this._radioElectrodeRightArm.TabIndex = 31;
            this._radioElectrodeRightArm.Text = "RA/R";
            this._radioElectrodeRightArm.UseVisualStyleBackColor = true;
            this._radioElectrodeRightArm.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // groupTime
            // 
            this.groupTime.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.groupTime.Controls.Add(this.labelTimeQTInterval);
            this.groupTime.Controls.Add(this.labelTimePRInterval);
            this.groupTime.Controls.Add(this.labelTimeQRSDuration);
            this.groupTime.Controls.Add(this._label13);
            this.groupTime.Controls.Add(this.numTimeQTInterval);
            this.groupTime.Controls.Add(this._label10);
            this.groupTime.Controls.Add(this._label3);
            this.groupTime.Controls.Add(this.numTimeQRSDuration);
            this.groupTime.Controls.Add(this.numTimePRInterval);
            this.groupTime.IsCollapsible = false;
            this.groupTime.IsExpanded = true;
            this.groupTime.Location = new System.Drawing.Point(3, 293);
            this.groupTime.Name = "groupTime";
            this.groupTime.Size = new System.Drawing.Size(230, 120);
            this.groupTime.TabIndex = 29;
            this.groupTime.TabStop = false;
            this.groupTime.Text = "Time";
            // 
            // labelTimeQTInterval
            // 
            this.labelTimeQTInterval.Location = new System.Drawing.Point(8, 80);
            this.labelTimeQTInterval.Name = "labelTimeQTInterval";
            this.labelTimeQTInterval.Size = new System.Drawing.Size(89, 23);
            this.labelTimeQTInterval.TabIndex = 18;
            this.labelTimeQTInterval.Text = "QT Interval";
            this.labelTimeQTInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTimePRInterval
            // 
            this.labelTimePRInterval.Location = new System.Drawing.Point(8, 20);
            this.labelTimePRInterval.Name = "labelTimePRInterval";
            this.labelTimePRInterval.Size = new System.Drawing.Size(89, 23);
            this.labelTimePRInterval.TabIndex = 17;
            this.labelTimePRInterval.Text = "PR Interval";
            this.labelTimePRInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTimeQRSDuration
            // 
            this.labelTimeQRSDuration.Location = new System.Drawing.Point(8, 50);
            this.labelTimeQRSDuration.Name = "labelTimeQRSDuration";
            this.labelTimeQRSDuration.Size = new System.Drawing.Size(89, 23);
            this.labelTimeQRSDuration.TabIndex = 16;
            this.labelTimeQRSDuration.Text = "QRS Duration";
            this.labelTimeQRSDuration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _label13
            // 
            this._label13.Location = new System.Drawing.Point(188, 80);
            this._label13.Name = "_label13";
            this._label13.Size = new System.Drawing.Size(27, 23);
            this._label13.TabIndex = 15;
            this._label13.Text = "ms";
            this._label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTimeQTInterval
            // 
            this.numTimeQTInterval.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numTimeQTInterval.Location = new System.Drawing.Point(102, 80);
            this.numTimeQTInterval.Maximum = new decimal(new int[] { 450, 0, 0, 0 });
            this.numTimeQTInterval.Name = "numTimeQTInterval";
            this.numTimeQTInterval.Size = new System.Drawing.Size(80, 23);
            this.numTimeQTInterval.TabIndex = 14;
            this.numTimeQTInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTimeQTInterval.Value = new decimal(new int[] { 350, 0, 0, 0 });
            this.numTimeQTInterval.ValueChanged += new System.EventHandler(this.onTimeQTIntervalValueChanged);
            // 
            // _label10
            // 
            this._label10.Location = new System.Drawing.Point(188, 20);
            this._label10.Name = "_label10";
            this._label10.Size = new System.Drawing.Size(27, 23);
            this._label10.TabIndex = 12;
            this._label10.Text = "ms";
            this._label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label3
            // 
            this._label3.Location = new System.Drawing.Point(188, 50);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(27, 23);
            this._label3.TabIndex = 6;
            this._label3.Text = "ms";
            this._label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTimeQRSDuration
            // 
            this.numTimeQRSDuration.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numTimeQRSDuration.Location = new System.Drawing.Point(102, 50);
            this.numTimeQRSDuration.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numTimeQRSDuration.Name = "numTimeQRSDuration";
            this.numTimeQRSDuration.Size = new System.Drawing.Size(80, 23);
            this.numTimeQRSDuration.TabIndex = 5;
            this.numTimeQRSDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTimeQRSDuration.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numTimeQRSDuration.ValueChanged += new System.EventHandler(this.onTimeQRSDurationValueChanged);
            // 
            // numTimePRInterval
            // 
            this.numTimePRInterval.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numTimePRInterval.Location = new System.Drawing.Point(102, 20);
            this.numTimePRInterval.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numTimePRInterval.Name = "numTimePRInterval";
            this.numTimePRInterval.Size = new System.Drawing.Size(80, 23);
            this.numTimePRInterval.TabIndex = 11;
            this.numTimePRInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTimePRInterval.Value = new decimal(new int[] { 160, 0, 0, 0 });
            this.numTimePRInterval.ValueChanged += new System.EventHandler(this.onTimePRIntervalValueChanged);
            // 
            // groupVoltage
            // 
            this.groupVoltage.BorderColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.groupVoltage.Controls.Add(this.numVoltageAmplitude2);
            this.groupVoltage.Controls.Add(this.labelVolRWave);
            this.groupVoltage.Controls.Add(this.labelVolSTSegment);
            this.groupVoltage.Controls.Add(this.labelVolPWave);
            this.groupVoltage.Controls.Add(this.labelVolTWave);
            this.groupVoltage.Controls.Add(this.labelVolAmplitude);
            this.groupVoltage.Controls.Add(this._label31);
            this.groupVoltage.Controls.Add(this.numVoltageRWave);
            this.groupVoltage.Controls.Add(this._label6);
            this.groupVoltage.Controls.Add(this.numVoltageSTSegment);
            this.groupVoltage.Controls.Add(this._label4);
            this.groupVoltage.Controls.Add(this.numVoltagePWave);
            this.groupVoltage.Controls.Add(this._label2);
            this.groupVoltage.Controls.Add(this._label1);
            this.groupVoltage.Controls.Add(this.numVoltageTWave);
            this.groupVoltage.Controls.Add(this.numVoltageAmplitude);
            this.groupVoltage.IsCollapsible = false;
            this.groupVoltage.IsExpanded = true;
            this.groupVoltage.Location = new System.Drawing.Point(3, 116);
            this.groupVoltage.Name = "groupVoltage";
            this.groupVoltage.Size = new System.Drawing.Size(230, 177);
            this.groupVoltage.TabIndex = 28;
            this.groupVoltage.TabStop = false;
            this.groupVoltage.Text = "Voltage";
            // 
            // numVoltageAmplitude2
            // 
            this.numVoltageAmplitude2.DecimalPlaces = 2;
            this.numVoltageAmplitude2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numVoltageAmplitude2.Location = new System.Drawing.Point(102, 20);
            this.numVoltageAmplitude2.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numVoltageAmplitude2.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.numVoltageAmplitude2.Name = "numVoltageAmplitude2";
            this.numVoltageAmplitude2.Size = new System.Drawing.Size(80, 23);
            this.numVoltageAmplitude2.TabIndex = 30;
            this.numVoltageAmplitude2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVoltageAmplitude2.Value = new decimal(new int[] { 100, 0, 0, 131072 });
            this.numVoltageAmplitude2.Visible = false;
            this.numVoltageAmplitude2.ValueChanged += new System.EventHandler(this.onVoltageAmplitude2ValueChanged);
            // 
            // labelVolRWave
            // 
            this.labelVolRWave.Location = new System.Drawing.Point(6, 50);
            this.labelVolRWave.Name = "labelVolRWave";
            this.labelVolRWave.Size = new System.Drawing.Size(90, 23);
            this.labelVolRWave.TabIndex = 23;
            this.labelVolRWave.Text = "R Wave";
            this.labelVolRWave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelVolSTSegment
            // 
            this.labelVolSTSegment.Location = new System.Drawing.Point(6, 140);
            this.labelVolSTSegment.Name = "labelVolSTSegment";
            this.labelVolSTSegment.Size = new System.Drawing.Size(90, 23);
            this.labelVolSTSegment.TabIndex = 22;
            this.labelVolSTSegment.Text = "ST Segment";
            this.labelVolSTSegment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelVolPWave
            // 
            this.labelVolPWave.Location = new System.Drawing.Point(6, 110);
            this.labelVolPWave.Name = "labelVolPWave";
            this.labelVolPWave.Size = new System.Drawing.Size(90, 23);
            this.labelVolPWave.TabIndex = 21;
            this.labelVolPWave.Text = "P Wave";
            this.labelVolPWave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelVolTWave
            // 
            this.labelVolTWave.Location = new System.Drawing.Point(6, 80);
            this.labelVolTWave.Name = "labelVolTWave";
            this.labelVolTWave.Size = new System.Drawing.Size(90, 23);
            this.labelVolTWave.TabIndex = 20;
            this.labelVolTWave.Text = "T Wave";
            this.labelVolTWave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelVolAmplitude
            // 
            this.labelVolAmplitude.Location = new System.Drawing.Point(2, 20);
            this.labelVolAmplitude.Name = "labelVolAmplitude";
            this.labelVolAmplitude.Size = new System.Drawing.Size(94, 23);
            this.labelVolAmplitude.TabIndex = 19;
            this.labelVolAmplitude.Text = "Amplitude";
            this.labelVolAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _label31
            // 
            this._label31.Location = new System.Drawing.Point(188, 50);
            this._label31.Name = "_label31";
            this._label31.Size = new System.Drawing.Size(27, 23);
            this._label31.TabIndex = 18;
            this._label31.Text = "mV";
            this._label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numVoltageRWave
            // 
            this.numVoltageRWave.DecimalPlaces = 2;
            this.numVoltageRWave.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numVoltageRWave.Location = new System.Drawing.Point(102, 50);
            this.numVoltageRWave.Maximum = new decimal(new int[] { 50, 0, 0, 65536 });
            this.numVoltageRWave.Minimum = new decimal(new int[] { 50, 0, 0, -2147418112 });
            this.numVoltageRWave.Name = "numVoltageRWave";
            this.numVoltageRWave.Size = new System.Drawing.Size(80, 23);
            this.numVoltageRWave.TabIndex = 17;
            this.numVoltageRWave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVoltageRWave.Value = new decimal(new int[] { 875, 0, 0, 196608 });
            this.numVoltageRWave.ValueChanged += new System.EventHandler(this.onVoltageRWaveValueChanged);
            // 
            // _label6
            // 
            this._label6.Location = new System.Drawing.Point(188, 140);
            this._label6.Name = "_label6";
            this._label6.Size = new System.Drawing.Size(27, 23);
            this._label6.TabIndex = 12;
            this._label6.Text = "mV";
            this._label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numVoltageSTSegment
            // 
            this.numVoltageSTSegment.DecimalPlaces = 2;
            this.numVoltageSTSegment.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numVoltageSTSegment.Location = new System.Drawing.Point(102, 140);
            this.numVoltageSTSegment.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numVoltageSTSegment.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numVoltageSTSegment.Name = "numVoltageSTSegment";
            this.numVoltageSTSegment.Size = new System.Drawing.Size(80, 23);
            this.numVoltageSTSegment.TabIndex = 11;
            this.numVoltageSTSegment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVoltageSTSegment.ValueChanged += new System.EventHandler(this.onVoltageSTSegmentValueChanged);
            // 
            // _label4
            // 
            this._label4.Location = new System.Drawing.Point(188, 110);
            this._label4.Name = "_label4";
            this._label4.Size = new System.Drawing.Size(27, 23);
            this._label4.TabIndex = 9;
            this._label4.Text = "mV";
            this._label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numVoltagePWave
            // 
            this.numVoltagePWave.DecimalPlaces = 2;
            this.numVoltagePWave.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numVoltagePWave.Location = new System.Drawing.Point(102, 110);
            this.numVoltagePWave.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numVoltagePWave.Name = "numVoltagePWave";
            this.numVoltagePWave.Size = new System.Drawing.Size(80, 23);
            this.numVoltagePWave.TabIndex = 8;
            this.numVoltagePWave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVoltagePWave.Value = new decimal(new int[] { 20, 0, 0, 131072 });
            this.numVoltagePWave.ValueChanged += new System.EventHandler(this.onVoltagePWaveValueChanged);
            // 
            // _label2
            // 
            this._label2.Location = new System.Drawing.Point(188, 80);
            this._label2.Name = "_label2";
            this._label2.Size = new System.Drawing.Size(27, 23);
            this._label2.TabIndex = 4;
            this._label2.Text = "mV";
            this._label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label1
            // 
            this._label1.Location = new System.Drawing.Point(188, 20);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(27, 23);
            this._label1.TabIndex = 2;
            this._label1.Text = "mV";
            this._label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numVoltageTWave
            // 
            this.numVoltageTWave.DecimalPlaces = 2;
            this.numVoltageTWave.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numVoltageTWave.Location = new System.Drawing.Point(102, 80);
            this.numVoltageTWave.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numVoltageTWave.Name = "numVoltageTWave";
            this.numVoltageTWave.Size = new System.Drawing.Size(80, 23);
            this.numVoltageTWave.TabIndex = 3;
            this.numVoltageTWave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVoltageTWave.Value = new decimal(new int[] { 20, 0, 0, 131072 });
            this.numVoltageTWave.ValueChanged += new System.EventHandler(this.onVoltageTWaveValueChanged);
            // 
            // numVoltageAmplitude
            // 
            this.numVoltageAmplitude.DecimalPlaces = 2;
            this.numVoltageAmplitude.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numVoltageAmplitude.Location = new System.Drawing.Point(102, 20);
            this.numVoltageAmplitude.Maximum = new decimal(new int[] { 571429, 0, 0, 327680 });
            this.numVoltageAmplitude.Minimum = new decimal(new int[] { 571429, 0, 0, -2147155968 });
            this.numVoltageAmplitude.Name = "numVoltageAmplitude";
            this.numVoltageAmplitude.Size = new System.Drawing.Size(80, 23);
            this.numVoltageAmplitude.TabIndex = 1;
            this.numVoltageAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVoltageAmplitude.Value = new decimal(new int[] { 100, 0, 0, 131072 });
            this.numVoltageAmplitude.ValueChanged += new System.EventHandler(this.onVoltageAmplitudeValueChanged);
            // 
            // ECGEditPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this._panelRespirationSetting);
            this.Controls.Add(this.checkRespirationEnable);
            this.Controls.Add(this._panelPacingSetting);
            this.Controls.Add(this.groupRespiration);
            this.Controls.Add(this.checkPacingEnable);
            this.Controls.Add(this.groupPacemaker);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupWaveform);
            this.Controls.Add(this.numBPM);
            this.Controls.Add(this.groupImpedance);
            this.Controls.Add(this._labelMainBPM);
            this.Controls.Add(this.groupDCOffset);
            this.Controls.Add(this.groupNoise);
            this.Controls.Add(this.groupElectrode);
            this.Controls.Add(this.groupTime);
            this.Controls.Add(this.groupVoltage);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ECGEditPanel";
            this.Size = new System.Drawing.Size(630, 540);
            ((System.ComponentModel.ISupportInitialize)(this.numBPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPacingDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPacingAmplitude)).EndInit();
            this._panelRespirationSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationApnea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationAmplitude)).EndInit();
            this._panelPacingSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPacingRate)).EndInit();
            this.groupWaveform.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numWaveformPulseWidth)).EndInit();
            this.groupImpedance.ResumeLayout(false);
            this.groupImpedance.PerformLayout();
            this.groupDCOffset.ResumeLayout(false);
            this.groupDCOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDCOffset)).EndInit();
            this.groupNoise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numNoiseAmplitude)).EndInit();
            this.groupElectrode.ResumeLayout(false);
            this.groupElectrode.PerformLayout();
            this.groupTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numTimeQTInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeQRSDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimePRInterval)).EndInit();
            this.groupVoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageAmplitude2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageRWave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageSTSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltagePWave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageTWave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageAmplitude)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private GroupBoxEx groupWaveform;
        private System.Windows.Forms.Label _label23;
        private System.Windows.Forms.NumericUpDown numWaveformPulseWidth;
        private System.Windows.Forms.Label labelPulseWidth;
        private System.Windows.Forms.Label labelWaveformType;
        private System.Windows.Forms.ComboBox comboWaveform;
        private GroupBoxEx groupImpedance;
        private System.Windows.Forms.CheckBox checkImpedanceTest;
        private GroupBoxEx groupDCOffset;
        private System.Windows.Forms.CheckBox checkDCOffsetVariable;
        private System.Windows.Forms.Label _label16;
        private System.Windows.Forms.NumericUpDown numDCOffset;
        private System.Windows.Forms.Label labelDCOffset;
        private GroupBoxEx groupNoise;
        private System.Windows.Forms.ComboBox comboNoiseFrequency;
        private System.Windows.Forms.Label _label20;
        private System.Windows.Forms.NumericUpDown numNoiseAmplitude;
        private System.Windows.Forms.Label labelNoiseFrequency;
        private System.Windows.Forms.Label labelNoiseAmplitude;
        private GroupBoxEx groupElectrode;
        private GroupBoxEx groupTime;
        private System.Windows.Forms.Label _label13;
        private System.Windows.Forms.NumericUpDown numTimeQTInterval;
        private System.Windows.Forms.Label _label10;
        private System.Windows.Forms.NumericUpDown numTimePRInterval;
        private System.Windows.Forms.Label _label3;
        private System.Windows.Forms.NumericUpDown numTimeQRSDuration;
        private GroupBoxEx groupVoltage;
        private System.Windows.Forms.Label _label6;
        private System.Windows.Forms.NumericUpDown numVoltageSTSegment;
        private System.Windows.Forms.Label _label4;
        private System.Windows.Forms.NumericUpDown numVoltagePWave;
        private System.Windows.Forms.Label _label2;
        private System.Windows.Forms.Label _label1;
        private System.Windows.Forms.NumericUpDown numVoltageTWave;
        private System.Windows.Forms.NumericUpDown numVoltageAmplitude;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.NumericUpDown numBPM;
        private System.Windows.Forms.Label _labelMainBPM;
        private GroupBoxEx groupPacemaker;
        private System.Windows.Forms.Label _label31;
        private System.Windows.Forms.NumericUpDown numVoltageRWave;
        private System.Windows.Forms.Label labelVolRWave;
        private System.Windows.Forms.Label labelVolSTSegment;
        private System.Windows.Forms.Label labelVolPWave;
        private System.Windows.Forms.Label labelVolTWave;
        private System.Windows.Forms.Label labelVolAmplitude;
        private System.Windows.Forms.Label labelTimeQTInterval;
        private System.Windows.Forms.Label labelTimePRInterval;
        private System.Windows.Forms.Label labelTimeQRSDuration;
        private System.Windows.Forms.NumericUpDown numVoltageAmplitude2;
        private System.Windows.Forms.RadioButton _radioElectrodeLeftArm;
        private System.Windows.Forms.RadioButton _radioElectrodeRightArm;
        private System.Windows.Forms.Label labelPacingAmplitude;
        private System.Windows.Forms.NumericUpDown numPacingDuration;
        private System.Windows.Forms.NumericUpDown numPacingAmplitude;
        private System.Windows.Forms.Label labelPacingDuration;
        private System.Windows.Forms.Label _labelPacingDurationUnit;
        private System.Windows.Forms.Label _labelPacingAmplitudeUnit;
        private System.Windows.Forms.CheckBox checkPacingEnable;
        private GroupBoxEx groupRespiration;
        private System.Windows.Forms.Label _labelRespirationApneaUnit;
        private System.Windows.Forms.NumericUpDown numRespirationApnea;
        private System.Windows.Forms.CheckBox _checkRespirationApnea;
        private System.Windows.Forms.NumericUpDown numRespirationRatio;
        private System.Windows.Forms.Label labelRatioPrefix;
        private System.Windows.Forms.Label _labelRespirationRatio;
        private System.Windows.Forms.Label _labelBasicLevelUnit;
        private System.Windows.Forms.Label _labelRespirationBasicLevel;
        private System.Windows.Forms.ComboBox comboRespirationBasicLevel;
        private System.Windows.Forms.Label _labelRespirationAmplitude;
        private System.Windows.Forms.Label _labelAmplitudeUnit;
        private System.Windows.Forms.NumericUpDown numRespirationFrequency;
        private System.Windows.Forms.Label _labelRespirationRateUnit;
        private System.Windows.Forms.Label _labelRespirationRate;
        private GroupBoxEx _panelPacingSetting;
        private GroupBoxEx _panelRespirationSetting;
        private System.Windows.Forms.CheckBox checkRespirationEnable;
        private System.Windows.Forms.Label labelPacingRate;
        private System.Windows.Forms.NumericUpDown numPacingRate;
        private System.Windows.Forms.NumericUpDown numRespirationAmplitude;
    }
}
