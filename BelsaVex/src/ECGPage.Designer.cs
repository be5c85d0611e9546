namespace BelsaVex
{
    partial class ECGPage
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

        private void InitializeComponent()
        {
            this.btnSignalFrequencyScan = new System.Windows.Forms.Button();
            this.btnSignalAutoHeartRate = new System.Windows.Forms.Button();
            this.btnSignalRespiration = new System.Windows.Forms.Button();
            this._checkRespiration = new System.Windows.Forms.CheckBox();
            this.btnSignalDatabasePlayer = new System.Windows.Forms.Button();
            this.btnPacemaker = new System.Windows.Forms.Button();
            this._checkPacemaker = new System.Windows.Forms.CheckBox();
            this.btnAssistant = new System.Windows.Forms.Button();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.btnAutoScale = new System.Windows.Forms.Panel();
            this.numFrequency = new System.Windows.Forms.NumericUpDown();
            this.labelPreviewFrequency = new System.Windows.Forms.Label();
            this._label12 = new System.Windows.Forms.Label();
            this.panelAuxiliary = new System.Windows.Forms.Panel();
            this.btnRLDTest = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.tabSignal = new VertTabControl();
            this.tabSignalPage = new System.Windows.Forms.TabPage();
            this.btnSignalOutputAll = new System.Windows.Forms.Button();
            this.panelSignalOutput = new System.Windows.Forms.Panel();
            this.btnPopupSignalGraph = new System.Windows.Forms.Panel();
            this.panelSignalScale = new System.Windows.Forms.Panel();
            this._radioSignalScale10 = new System.Windows.Forms.RadioButton();
            this._radioSignalScale5 = new System.Windows.Forms.RadioButton();
            this._radioSignalScale20 = new System.Windows.Forms.RadioButton();
            this.btnSignalLoad = new System.Windows.Forms.Button();
            this.btnSignalSave = new System.Windows.Forms.Button();
            this.btnSignalReset = new System.Windows.Forms.Button();
            this.tabPlayerPage = new System.Windows.Forms.TabPage();
            this._labelCurrent = new System.Windows.Forms.Label();
            this.panelPlayer = new System.Windows.Forms.Panel();
            this.btnPopupSignalGraph2 = new System.Windows.Forms.Panel();
            this.btnPlayerOutput = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this._radioPlayerScale10 = new System.Windows.Forms.RadioButton();
            this._radioPlayerScale5 = new System.Windows.Forms.RadioButton();
            this._radioPlayerScale20 = new System.Windows.Forms.RadioButton();
            this.checkPlayerLoop = new System.Windows.Forms.CheckBox();
            this.btnPlayerLoad = new System.Windows.Forms.Button();
            this._labelCurrentPosition = new System.Windows.Forms.Label();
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
            this.trackTimeQTInterval = new IxvoMex.MultiTrackbar();
            this.trackTimePRInterval = new IxvoMex.MultiTrackbar();
            this.numTimeQTInterval = new System.Windows.Forms.NumericUpDown();
            this.labelTimeQTInterval = new System.Windows.Forms.Label();
            this._label10 = new System.Windows.Forms.Label();
            this.numTimePRInterval = new System.Windows.Forms.NumericUpDown();
            this.labelTimePRInterval = new System.Windows.Forms.Label();
            this._label8 = new System.Windows.Forms.Label();
            this.trackTimeQRSDuration = new IxvoMex.MultiTrackbar();
            this._label3 = new System.Windows.Forms.Label();
            this.labelTimeQRSDuration = new System.Windows.Forms.Label();
            this.numTimeQRSDuration = new System.Windows.Forms.NumericUpDown();
            this.groupVoltage = new GroupBoxEx();
            this.numVoltageAmplitude3 = new System.Windows.Forms.NumericUpDown();
            this._label31 = new System.Windows.Forms.Label();
            this.numVoltageRWave = new System.Windows.Forms.NumericUpDown();
            this.labelVolRWave = new System.Windows.Forms.Label();
            this._label6 = new System.Windows.Forms.Label();
            this.numVoltageSTSegment = new System.Windows.Forms.NumericUpDown();
            this.labelVolSTSegment = new System.Windows.Forms.Label();
            this._label4 = new System.Windows.Forms.Label();
            this.numVoltagePWave = new System.Windows.Forms.NumericUpDown();
            this.labelVolPWave = new System.Windows.Forms.Label();
            this.trackECGWave = new IxvoMex.MultiTrackbar();
            this._label2 = new System.Windows.Forms.Label();
            this._label1 = new System.Windows.Forms.Label();
            this.numVoltageTWave = new System.Windows.Forms.NumericUpDown();
            this.numVoltageAmplitude = new System.Windows.Forms.NumericUpDown();
            this.labelVolTWave = new System.Windows.Forms.Label();
            this.labelVolAmplitude = new System.Windows.Forms.Label();
            this.trackECGWave2 = new IxvoMex.MultiTrackbar();
            this.trackECGWave3 = new IxvoMex.MultiTrackbar();
            this.numVoltageAmplitude2 = new System.Windows.Forms.NumericUpDown();
            this.groupPreview = new GroupBoxEx();
            this.numBPM = new System.Windows.Forms.NumericUpDown();
            this._labelPreviewBPM = new System.Windows.Forms.Label();
            this.groupWaveform = new GroupBoxEx();
            this._label23 = new System.Windows.Forms.Label();
            this.numWaveformPulseWidth = new System.Windows.Forms.NumericUpDown();
            this.labelWaveformType = new System.Windows.Forms.Label();
            this.comboWaveform = new System.Windows.Forms.ComboBox();
            this.labelPulseWidth = new System.Windows.Forms.Label();
            this.btnSignalRespiration.SuspendLayout();
            this.btnPacemaker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFrequency)).BeginInit();
            this.panelAuxiliary.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.tabSignal.SuspendLayout();
            this.tabSignalPage.SuspendLayout();
            this.panelSignalOutput.SuspendLayout();
            this.panelSignalScale.SuspendLayout();
            this.tabPlayerPage.SuspendLayout();
            this.panelPlayer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupImpedance.SuspendLayout();
            this.groupDCOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDCOffset)).BeginInit();
            this.groupNoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNoiseAmplitude)).BeginInit();
            this.groupElectrode.SuspendLayout();
            this.groupTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeQTInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimePRInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeQRSDuration)).BeginInit();
            this.groupVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageAmplitude3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageRWave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageSTSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltagePWave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageTWave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageAmplitude2)).BeginInit();
            this.groupPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBPM)).BeginInit();
            this.groupWaveform.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWaveformPulseWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSignalFrequencyScan
            // 
            this.btnSignalFrequencyScan.BackColor = System.Drawing.SystemColors.Control;
            this.btnSignalFrequencyScan.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnSignalFrequencyScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSignalFrequencyScan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSignalFrequencyScan.Location = new System.Drawing.Point(0, 66);
            this.btnSignalFrequencyScan.Name = "btnSignalFrequencyScan";
            this.btnSignalFrequencyScan.Size = new System.Drawing.Size(110, 27);
            this.btnSignalFrequencyScan.TabIndex = 27;
            this.btnSignalFrequencyScan.Text = "Frequency Scan";
            this.btnSignalFrequencyScan.UseVisualStyleBackColor = true;
            this.btnSignalFrequencyScan.Click += new System.EventHandler(this.onFrequencyScanClick);
            // 
            // btnSignalAutoHeartRate
            // 
            this.btnSignalAutoHeartRate.BackColor = System.Drawing.SystemColors.Control;
            this.btnSignalAutoHeartRate.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnSignalAutoHeartRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSignalAutoHeartRate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSignalAutoHeartRate.Location = new System.Drawing.Point(0, 33);
            this.btnSignalAutoHeartRate.Name = "btnSignalAutoHeartRate";
            this.btnSignalAutoHeartRate.Size = new System.Drawing.Size(110, 27);
            this.btnSignalAutoHeartRate.TabIndex = 23;
            this.btnSignalAutoHeartRate.Text = "Auto Heart Rate";
            this.btnSignalAutoHeartRate.UseVisualStyleBackColor = true;
            this.btnSignalAutoHeartRate.Click += new System.EventHandler(this.onHeartRateClick);
            // 
            // btnSignalRespiration
            // 
            this.btnSignalRespiration.BackColor = System.Drawing.SystemColors.Control;
            this.btnSignalRespiration.Controls.Add(this._checkRespiration);
            this.btnSignalRespiration.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnSignalRespiration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSignalRespiration.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSignalRespiration.Location = new System.Drawing.Point(114, 33);
            this.btnSignalRespiration.Name = "btnSignalRespiration";
            this.btnSignalRespiration.Size = new System.Drawing.Size(110, 27);
            this.btnSignalRespiration.TabIndex = 22;
            this.btnSignalRespiration.Text = "Respiration";
            this.btnSignalRespiration.UseVisualStyleBackColor = true;
            this.btnSignalRespiration.Click += new System.EventHandler(this.onRespirationClick);
            // 
            // _checkRespiration
            // 
            this._checkRespiration.AutoSize = true;
            this._checkRespiration.Location = new System.Drawing.Point(6, 8);
            this._checkRespiration.Name = "_checkRespiration";
            this._checkRespiration.Size = new System.Drawing.Size(15, 14);
            this._checkRespiration.TabIndex = 36;
            this._checkRespiration.UseVisualStyleBackColor = true;
            this._checkRespiration.CheckedChanged += new System.EventHandler(this.onRespirationCheckedChanged);
            // 
            // btnSignalDatabasePlayer
            // 
            this.btnSignalDatabasePlayer.BackColor = System.Drawing.SystemColors.Control;
            this.btnSignalDatabasePlayer.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnSignalDatabasePlayer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSignalDatabasePlayer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSignalDatabasePlayer.Location = new System.Drawing.Point(114, 66);
            this.btnSignalDatabasePlayer.Name = "btnSignalDatabasePlayer";
            this.btnSignalDatabasePlayer.Size = new System.Drawing.Size(110, 27);
            this.btnSignalDatabasePlayer.TabIndex = 21;
            this.btnSignalDatabasePlayer.Text = "Database Player";
            this.btnSignalDatabasePlayer.UseVisualStyleBackColor = true;
            this.btnSignalDatabasePlayer.Visible = false;
            this.btnSignalDatabasePlayer.Click += new System.EventHandler(this.onDatabasePlayerClick);
            // 
            // btnPacemaker
            // 
            this.btnPacemaker.Controls.Add(this._checkPacemaker);
            this.btnPacemaker.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnPacemaker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPacemaker.Location = new System.Drawing.Point(0, 0);
            this.btnPacemaker.Name = "btnPacemaker";
            this.btnPacemaker.Size = new System.Drawing.Size(110, 27);
            this.btnPacemaker.TabIndex = 27;
            this.btnPacemaker.Text = "Pacemaker";
            this.btnPacemaker.UseVisualStyleBackColor = true;
            this.btnPacemaker.Click += new System.EventHandler(this.onPacemakerClick);
            // 
            // _checkPacemaker
            // 
            this._checkPacemaker.AutoSize = true;
            this._checkPacemaker.Location = new System.Drawing.Point(6, 8);
            this._checkPacemaker.Name = "_checkPacemaker";
            this._checkPacemaker.Size = new System.Drawing.Size(15, 14);
            this._checkPacemaker.TabIndex = 35;
            this._checkPacemaker.UseVisualStyleBackColor = true;
            this._checkPacemaker.CheckedChanged += new System.EventHandler(this.onPacemakerCheckedChanged);
            // 
            // btnAssistant
            // 
            this.btnAssistant.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnAssistant.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssistant.Location = new System.Drawing.Point(0, 99);
            this.btnAssistant.Name = "btnAssistant";
            this.btnAssistant.Size = new System.Drawing.Size(110, 27);
            this.btnAssistant.TabIndex = 28;
            this.btnAssistant.Text = "Std. Assistant";
            this.btnAssistant.UseVisualStyleBackColor = true;
            this.btnAssistant.Click += new System.EventHandler(this.onAssistantClick);
            // 
            // panelPreview
            // 
            this.panelPreview.Location = new System.Drawing.Point(16, 32);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(280, 175);
            this.panelPreview.TabIndex = 30;
            // 
            // btnAutoScale
            // 
            this.btnAutoScale.BackColor = System.Drawing.Color.Transparent;
            this.btnAutoScale.BackgroundImage = global::BelsaVex.Properties.Resources.autoScale;
            this.btnAutoScale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAutoScale.Location = new System.Drawing.Point(275, 25);
            this.btnAutoScale.Name = "btnAutoScale";
            this.btnAutoScale.Size = new System.Drawing.Size(32, 32);
            this.btnAutoScale.TabIndex = 31;
            this.btnAutoScale.Click += new System.EventHandler(this.onAutoScaleClick);
            // 
            // numFrequency
            // 
            this.numFrequency.DecimalPlaces = 2;
            this.numFrequency.Location = new System.Drawing.Point(222, 227);
            this.numFrequency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numFrequency.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numFrequency.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numFrequency.Name = "numFrequency";
            this.numFrequency.Size = new System.Drawing.Size(56, 23);
            this.numFrequency.TabIndex = 33;
            this.numFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFrequency.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numFrequency.ValueChanged += new System.EventHandler(this.onFrequencyValueChanged);
            // 
            // labelPreviewFrequency
            // 
            this.labelPreviewFrequency.Location = new System.Drawing.Point(148, 227);
            this.labelPreviewFrequency.Name = "labelPreviewFrequency";
            this.labelPreviewFrequency.Size = new System.Drawing.Size(69, 23);
            this.labelPreviewFrequency.TabIndex = 32;
            this.labelPreviewFrequency.Text = "Frequency";
            this.labelPreviewFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _label12
            // 
            this._label12.Location = new System.Drawing.Point(281, 227);
            this._label12.Name = "_label12";
            this._label12.Size = new System.Drawing.Size(26, 23);
            this._label12.TabIndex = 34;
            this._label12.Text = "Hz";
            this._label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._label12.Visible = false;
            // 
            // panelAuxiliary
            // 
            this.panelAuxiliary.Controls.Add(this.btnRLDTest);
            this.panelAuxiliary.Controls.Add(this.btnPacemaker);
            this.panelAuxiliary.Controls.Add(this.btnSignalRespiration);
            this.panelAuxiliary.Controls.Add(this.btnSignalFrequencyScan);
            this.panelAuxiliary.Controls.Add(this.btnSignalAutoHeartRate);
            this.panelAuxiliary.Controls.Add(this.btnAssistant);
            this.panelAuxiliary.Controls.Add(this.btnSignalDatabasePlayer);
            this.panelAuxiliary.Location = new System.Drawing.Point(714, 208);
            this.panelAuxiliary.Name = "panelAuxiliary";
            this.panelAuxiliary.Size = new System.Drawing.Size(227, 133);
            this.panelAuxiliary.TabIndex = 35;
            // 
            // btnRLDTest
            // 
            this.btnRLDTest.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnRLDTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRLDTest.Location = new System.Drawing.Point(114, 0);
            this.btnRLDTest.Name = "btnRLDTest";
            this.btnRLDTest.Size = new System.Drawing.Size(110, 27);
            this.btnRLDTest.TabIndex = 29;
            this.btnRLDTest.Text = "RLD";
            this.btnRLDTest.UseVisualStyleBackColor = true;
            this.btnRLDTest.Click += new System.EventHandler(this.onRLDTestClick);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.tabSignal);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 375);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(950, 205);
            this.panelBottom.TabIndex = 36;
            // 
            // tabSignal
            // 
            this.tabSignal.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabSignal.Controls.Add(this.tabSignalPage);
            this.tabSignal.Controls.Add(this.tabPlayerPage);
            this.tabSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSignal.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabSignal.Location = new System.Drawing.Point(0, 0);
            this.tabSignal.Multiline = true;
            this.tabSignal.Name = "tabSignal";
            this.tabSignal.SelectedIndex = 0;
            this.tabSignal.Size = new System.Drawing.Size(950, 205);
            this.tabSignal.TabIndex = 20;
            // 
            // tabSignalPage
            // 
            this.tabSignalPage.BackColor = System.Drawing.SystemColors.Control;
            this.tabSignalPage.Controls.Add(this.btnSignalOutputAll);
            this.tabSignalPage.Controls.Add(this.panelSignalOutput);
            this.tabSignalPage.Controls.Add(this.panelSignalScale);
            this.tabSignalPage.Controls.Add(this.btnSignalLoad);
            this.tabSignalPage.Controls.Add(this.btnSignalSave);
            this.tabSignalPage.Controls.Add(this.btnSignalReset);
            this.tabSignalPage.Location = new System.Drawing.Point(27, 4);
            this.tabSignalPage.Name = "tabSignalPage";
            this.tabSignalPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabSignalPage.Size = new System.Drawing.Size(919, 197);
            this.tabSignalPage.TabIndex = 0;
            this.tabSignalPage.Text = "Signal";
            // 
            // btnSignalOutputAll
            // 
            this.btnSignalOutputAll.Location = new System.Drawing.Point(234, 6);
            this.btnSignalOutputAll.Name = "btnSignalOutputAll";
            this.btnSignalOutputAll.Size = new System.Drawing.Size(70, 27);
            this.btnSignalOutputAll.TabIndex = 20;
            this.btnSignalOutputAll.Text = "Play";
            this.btnSignalOutputAll.UseVisualStyleBackColor = true;
            this.btnSignalOutputAll.Click += new System.EventHandler(this.onOutputClick);
            // 
            // panelSignalOutput
            // 
            this.panelSignalOutput.Controls.Add(this.btnPopupSignalGraph);
            this.panelSignalOutput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSignalOutput.Location = new System.Drawing.Point(3, 42);
            this.panelSignalOutput.Name = "panelSignalOutput";
            this.panelSignalOutput.Size = new System.Drawing.Size(913, 152);
            this.panelSignalOutput.TabIndex = 19;
            // 
            // btnPopupSignalGraph
            // 
            this.btnPopupSignalGraph.BackColor = System.Drawing.Color.White;
            this.btnPopupSignalGraph.BackgroundImage = global::BelsaVex.Properties.Resources.popup;
            this.btnPopupSignalGraph.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPopupSignalGraph.Location = new System.Drawing.Point(879, 1);
            this.btnPopupSignalGraph.Name = "btnPopupSignalGraph";
            this.btnPopupSignalGraph.Size = new System.Drawing.Size(32, 32);
            this.btnPopupSignalGraph.TabIndex = 31;
            this.btnPopupSignalGraph.Click += new System.EventHandler(this.onPopupSignalGraphClick);
            // 
            // panelSignalScale
            // 
            this.panelSignalScale.Controls.Add(this._radioSignalScale10);
            this.panelSignalScale.Controls.Add(this._radioSignalScale5);
            this.panelSignalScale.Controls.Add(this._radioSignalScale20);
            this.panelSignalScale.Location = new System.Drawing.Point(645, 6);
            this.panelSignalScale.Name = "panelSignalScale";
            this.panelSignalScale.Size = new System.Drawing.Size(258, 27);
            this.panelSignalScale.TabIndex = 14;
            // 
            // _radioSignalScale10
            // 
            this._radioSignalScale10.Checked = true;
            this._radioSignalScale10.Location = new System.Drawing.Point(85, 0);
            this._radioSignalScale10.Name = "_radioSignalScale10";
            this._radioSignalScale10.Size = new System.Drawing.Size(85, 27);
            this._radioSignalScale10.TabIndex = 8;
            this._radioSignalScale10.TabStop = true;
            this._radioSignalScale10.Text = "10mm/mV";
            this._radioSignalScale10.UseVisualStyleBackColor = true;
            this._radioSignalScale10.CheckedChanged += new System.EventHandler(this.onSignalOutputScaleChanged);
            // 
            // _radioSignalScale5
            // 
            this._radioSignalScale5.Location = new System.Drawing.Point(0, 0);
            this._radioSignalScale5.Name = "_radioSignalScale5";
            this._radioSignalScale5.Size = new System.Drawing.Size(77, 27);
            this._radioSignalScale5.TabIndex = 7;
            this._radioSignalScale5.Text = "5mm/mV";
            this._radioSignalScale5.UseVisualStyleBackColor = true;
            this._radioSignalScale5.CheckedChanged += new System.EventHandler(this.onSignalOutputScaleChanged);
            // 
            // _radioSignalScale20
            // 
            this._radioSignalScale20.Location = new System.Drawing.Point(170, 0);
            this._radioSignalScale20.Name = "_radioSignalScale20";
            this._radioSignalScale20.Size = new System.Drawing.Size(85, 27);
            this._radioSignalScale20.TabIndex = 5;
            this._radioSignalScale20.Text = "20mm/mV";
            this._radioSignalScale20.UseVisualStyleBackColor = true;
            this._radioSignalScale20.CheckedChanged += new System.EventHandler(this.onSignalOutputScaleChanged);
            // 
            // btnSignalLoad
            // 
            this.btnSignalLoad.Location = new System.Drawing.Point(150, 6);
            this.btnSignalLoad.Name = "btnSignalLoad";
            this.btnSignalLoad.Size = new System.Drawing.Size(66, 27);
            this.btnSignalLoad.TabIndex = 5;
            this.btnSignalLoad.Text = "Recall";
            this.btnSignalLoad.UseVisualStyleBackColor = true;
            this.btnSignalLoad.Click += new System.EventHandler(this.onLoadClick);
            // 
            // btnSignalSave
            // 
            this.btnSignalSave.Location = new System.Drawing.Point(78, 6);
            this.btnSignalSave.Name = "btnSignalSave";
            this.btnSignalSave.Size = new System.Drawing.Size(66, 27);
            this.btnSignalSave.TabIndex = 4;
            this.btnSignalSave.Text = "Save";
            this.btnSignalSave.UseVisualStyleBackColor = true;
            this.btnSignalSave.Click += new System.EventHandler(this.onSaveClick);
            // 
            // btnSignalReset
            // 
            this.btnSignalReset.Location = new System.Drawing.Point(6, 6);
            this.btnSignalReset.Name = "btnSignalReset";
            this.btnSignalReset.Size = new System.Drawing.Size(66, 27);
            this.btnSignalReset.TabIndex = 3;
            this.btnSignalReset.Text = "Reset";
            this.btnSignalReset.UseVisualStyleBackColor = true;
            this.btnSignalReset.Click += new System.EventHandler(this.onResetClick);
            // 
            // tabPlayerPage
            // 
            this.tabPlayerPage.BackColor = System.Drawing.SystemColors.Control;
            this.tabPlayerPage.Controls.Add(this._labelCurrent);
            this.tabPlayerPage.Controls.Add(this.panelPlayer);
            this.tabPlayerPage.Controls.Add(this.btnPlayerOutput);
            this.tabPlayerPage.Controls.Add(this.panel1);
            this.tabPlayerPage.Controls.Add(this.checkPlayerLoop);
            this.tabPlayerPage.Controls.Add(this.btnPlayerLoad);
            this.tabPlayerPage.Controls.Add(this._labelCurrentPosition);
            this.tabPlayerPage.Location = new System.Drawing.Point(27, 4);
            this.tabPlayerPage.Name = "tabPlayerPage";
            this.tabPlayerPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPlayerPage.Size = new System.Drawing.Size(919, 197);
            this.tabPlayerPage.TabIndex = 1;
            this.tabPlayerPage.Text = "Player";
            // 
            // _labelCurrent
            // 
            this._labelCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelCurrent.Location = new System.Drawing.Point(415, 6);
            this._labelCurrent.Name = "_labelCurrent";
            this._labelCurrent.Size = new System.Drawing.Size(136, 27);
            this._labelCurrent.TabIndex = 27;
            this._labelCurrent.Text = "Current Position:";
            this._labelCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelPlayer
            // 
            this.panelPlayer.Controls.Add(this.btnPopupSignalGraph2);
            this.panelPlayer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPlayer.Location = new System.Drawing.Point(3, 42);
            this.panelPlayer.Name = "panelPlayer";
            this.panelPlayer.Size = new System.Drawing.Size(913, 152);
            this.panelPlayer.TabIndex = 26;
            // 
            // btnPopupSignalGraph2
            // 
            this.btnPopupSignalGraph2.BackColor = System.Drawing.Color.White;
            this.btnPopupSignalGraph2.BackgroundImage = global::BelsaVex.Properties.Resources.popup;
            this.btnPopupSignalGraph2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPopupSignalGraph2.Location = new System.Drawing.Point(879, 1);
            this.btnPopupSignalGraph2.Name = "btnPopupSignalGraph2";
            this.btnPopupSignalGraph2.Size = new System.Drawing.Size(32, 32);
            this.btnPopupSignalGraph2.TabIndex = 31;
            this.btnPopupSignalGraph2.Click += new System.EventHandler(this.onPopupSignalGraphClick);
            // 
            // btnPlayerOutput
            // 
            this.btnPlayerOutput.Enabled = false;
            this.btnPlayerOutput.Location = new System.Drawing.Point(97, 6);
            this.btnPlayerOutput.Name = "btnPlayerOutput";
            this.btnPlayerOutput.Size = new System.Drawing.Size(70, 27);
            this.btnPlayerOutput.TabIndex = 25;
            this.btnPlayerOutput.Text = "Play";
            this.btnPlayerOutput.UseVisualStyleBackColor = true;
            this.btnPlayerOutput.Click += new System.EventHandler(this.onPlayerOutputClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._radioPlayerScale10);
            this.panel1.Controls.Add(this._radioPlayerScale5);
            this.panel1.Controls.Add(this._radioPlayerScale20);
            this.panel1.Location = new System.Drawing.Point(645, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(258, 27);
            this.panel1.TabIndex = 24;
            // 
            // _radioPlayerScale10
            // 
            this._radioPlayerScale10.Checked = true;
            this._radioPlayerScale10.Location = new System.Drawing.Point(85, 0);
            this._radioPlayerScale10.Name = "_radioPlayerScale10";
            this._radioPlayerScale10.Size = new System.Drawing.Size(85, 27);
            this._radioPlayerScale10.TabIndex = 8;
            this._radioPlayerScale10.TabStop = true;
            this._radioPlayerScale10.Text = "10mm/mV";
            this._radioPlayerScale10.UseVisualStyleBackColor = true;
            this._radioPlayerScale10.CheckedChanged += new System.EventHandler(this.onPlayerOutputScaleChanged);
            // 
            // _radioPlayerScale5
            // 
            this._radioPlayerScale5.Location = new System.Drawing.Point(0, 0);
            this._radioPlayerScale5.Name = "_radioPlayerScale5";
            this._radioPlayerScale5.Size = new System.Drawing.Size(77, 27);
            this._radioPlayerScale5.TabIndex = 7;
            this._radioPlayerScale5.Text = "5mm/mV";
            this._radioPlayerScale5.UseVisualStyleBackColor = true;
            this._radioPlayerScale5.CheckedChanged += new System.EventHandler(this.onPlayerOutputScaleChanged);
            // 
            // _radioPlayerScale20
            // 
            this._radioPlayerScale20.Location = new System.Drawing.Point(170, 0);
            this._radioPlayerScale20.Name = "_radioPlayerScale20";
            this._radioPlayerScale20.Size = new System.Drawing.Size(85, 27);
            this._radioPlayerScale20.TabIndex = 5;
            this._radioPlayerScale20.Text = "20mm/mV";
            this._radioPlayerScale20.UseVisualStyleBackColor = true;
            this._radioPlayerScale20.CheckedChanged += new System.EventHandler(this.onPlayerOutputScaleChanged);
            // 
            // checkPlayerLoop
            // 
            this.checkPlayerLoop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkPlayerLoop.Location = new System.Drawing.Point(178, 6);
            this.checkPlayerLoop.Name = "checkPlayerLoop";
            this.checkPlayerLoop.Size = new System.Drawing.Size(84, 27);
            this.checkPlayerLoop.TabIndex = 23;
            this.checkPlayerLoop.Text = "Loop";
            this.checkPlayerLoop.UseVisualStyleBackColor = true;
            this.checkPlayerLoop.CheckedChanged += new System.EventHandler(this.onPlayerLoopCheckedChanged);
            // 
            // btnPlayerLoad
            // 
            this.btnPlayerLoad.Location = new System.Drawing.Point(6, 6);
            this.btnPlayerLoad.Name = "btnPlayerLoad";
            this.btnPlayerLoad.Size = new System.Drawing.Size(66, 27);
            this.btnPlayerLoad.TabIndex = 19;
            this.btnPlayerLoad.Text = "Load";
            this.btnPlayerLoad.UseVisualStyleBackColor = true;
            this.btnPlayerLoad.Click += new System.EventHandler(this.onPlayerLoadClick);
            // 
            // _labelCurrentPosition
            // 
            this._labelCurrentPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelCurrentPosition.Location = new System.Drawing.Point(554, 6);
            this._labelCurrentPosition.Name = "_labelCurrentPosition";
            this._labelCurrentPosition.Size = new System.Drawing.Size(75, 27);
            this._labelCurrentPosition.TabIndex = 17;
            this._labelCurrentPosition.Text = "00:00:00.000";
            this._labelCurrentPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupImpedance
            // 
            this.groupImpedance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupImpedance.Controls.Add(this.checkImpedanceTest);
            this.groupImpedance.IsCollapsible = false;
            this.groupImpedance.IsExpanded = true;
            this.groupImpedance.Location = new System.Drawing.Point(604, 110);
            this.groupImpedance.Name = "groupImpedance";
            this.groupImpedance.Size = new System.Drawing.Size(206, 51);
            this.groupImpedance.TabIndex = 25;
            this.groupImpedance.TabStop = false;
            this.groupImpedance.Text = "Input Impedance Test";
            // 
            // checkImpedanceTest
            // 
            this.checkImpedanceTest.AutoSize = true;
            this.checkImpedanceTest.Location = new System.Drawing.Point(23, 23);
            this.checkImpedanceTest.Name = "checkImpedanceTest";
            this.checkImpedanceTest.Size = new System.Drawing.Size(165, 19);
            this.checkImpedanceTest.TabIndex = 0;
            this.checkImpedanceTest.Text = "620kΩ/4.7nF (on=shorted)";
            this.checkImpedanceTest.UseVisualStyleBackColor = true;
            this.checkImpedanceTest.CheckedChanged += new System.EventHandler(this.onImpedanceTestCheckedChanged);
            // 
            // groupDCOffset
            // 
            this.groupDCOffset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupDCOffset.Controls.Add(this.checkDCOffsetVariable);
            this.groupDCOffset.Controls.Add(this._label16);
            this.groupDCOffset.Controls.Add(this.numDCOffset);
            this.groupDCOffset.Controls.Add(this.labelDCOffset);
            this.groupDCOffset.IsCollapsible = false;
            this.groupDCOffset.IsExpanded = true;
            this.groupDCOffset.Location = new System.Drawing.Point(778, 11);
            this.groupDCOffset.Name = "groupDCOffset";
            this.groupDCOffset.Size = new System.Drawing.Size(168, 93);
            this.groupDCOffset.TabIndex = 24;
            this.groupDCOffset.TabStop = false;
            this.groupDCOffset.Text = "DC Offset";
            // 
            // checkDCOffsetVariable
            // 
            this.checkDCOffsetVariable.AutoSize = true;
            this.checkDCOffsetVariable.Location = new System.Drawing.Point(19, 54);
            this.checkDCOffsetVariable.Name = "checkDCOffsetVariable";
            this.checkDCOffsetVariable.Size = new System.Drawing.Size(67, 19);
            this.checkDCOffsetVariable.TabIndex = 3;
            this.checkDCOffsetVariable.Text = "Variable";
            this.checkDCOffsetVariable.UseVisualStyleBackColor = true;
            this.checkDCOffsetVariable.Visible = false;
            this.checkDCOffsetVariable.CheckedChanged += new System.EventHandler(this.onDCOffsetVariableCheckedChanged);
            // 
            // _label16
            // 
            this._label16.Location = new System.Drawing.Point(138, 21);
            this._label16.Name = "_label16";
            this._label16.Size = new System.Drawing.Size(25, 23);
            this._label16.TabIndex = 2;
            this._label16.Text = "mV";
            this._label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numDCOffset
            // 
            this.numDCOffset.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.numDCOffset.Location = new System.Drawing.Point(52, 21);
            this.numDCOffset.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numDCOffset.Minimum = new decimal(new int[] { 500, 0, 0, -2147483648 });
            this.numDCOffset.Name = "numDCOffset";
            this.numDCOffset.Size = new System.Drawing.Size(80, 23);
            this.numDCOffset.TabIndex = 1;
            this.numDCOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDCOffset.ValueChanged += new System.EventHandler(this.onDCOffsetValueChanged);
            // 
            // labelDCOffset
            // 
            this.labelDCOffset.Location = new System.Drawing.Point(6, 21);
            this.labelDCOffset.Name = "labelDCOffset";
            this.labelDCOffset.Size = new System.Drawing.Size(40, 23);
            this.labelDCOffset.TabIndex = 0;
            this.labelDCOffset.Text = "Offset";
            this.labelDCOffset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupNoise
            // 
            this.groupNoise.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupNoise.Controls.Add(this.comboNoiseFrequency);
            this.groupNoise.Controls.Add(this._label20);
            this.groupNoise.Controls.Add(this.numNoiseAmplitude);
            this.groupNoise.Controls.Add(this.labelNoiseFrequency);
            this.groupNoise.Controls.Add(this.labelNoiseAmplitude);
            this.groupNoise.IsCollapsible = false;
            this.groupNoise.IsExpanded = true;
            this.groupNoise.Location = new System.Drawing.Point(604, 11);
            this.groupNoise.Name = "groupNoise";
            this.groupNoise.Size = new System.Drawing.Size(168, 93);
            this.groupNoise.TabIndex = 23;
            this.groupNoise.TabStop = false;
            this.groupNoise.Text = "Noise Generator";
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
            this.comboNoiseFrequency.Location = new System.Drawing.Point(72, 21);
            this.comboNoiseFrequency.Name = "comboNoiseFrequency";
            this.comboNoiseFrequency.Size = new System.Drawing.Size(62, 23);
            this.comboNoiseFrequency.TabIndex = 5;
            this.comboNoiseFrequency.SelectedIndexChanged += new System.EventHandler(this.onNoiseFrequencySelectedIndexChanged);
            // 
            // _label20
            // 
            this._label20.Location = new System.Drawing.Point(137, 51);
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
            this.numNoiseAmplitude.Location = new System.Drawing.Point(72, 51);
            this.numNoiseAmplitude.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numNoiseAmplitude.Name = "numNoiseAmplitude";
            this.numNoiseAmplitude.Size = new System.Drawing.Size(62, 23);
            this.numNoiseAmplitude.TabIndex = 1;
            this.numNoiseAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numNoiseAmplitude.ValueChanged += new System.EventHandler(this.onNoiseAmplitudeValueChanged);
            // 
            // labelNoiseFrequency
            // 
            this.labelNoiseFrequency.Location = new System.Drawing.Point(8, 21);
            this.labelNoiseFrequency.Name = "labelNoiseFrequency";
            this.labelNoiseFrequency.Size = new System.Drawing.Size(62, 23);
            this.labelNoiseFrequency.TabIndex = 2;
            this.labelNoiseFrequency.Text = "Frequency";
            this.labelNoiseFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelNoiseAmplitude
            // 
            this.labelNoiseAmplitude.Location = new System.Drawing.Point(2, 51);
            this.labelNoiseAmplitude.Name = "labelNoiseAmplitude";
            this.labelNoiseAmplitude.Size = new System.Drawing.Size(68, 23);
            this.labelNoiseAmplitude.TabIndex = 0;
            this.labelNoiseAmplitude.Text = "Amplitude";
            this.labelNoiseAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupElectrode
            // 
            this.groupElectrode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupElectrode.Controls.Add(this._radioElectrodeLeftArm);
            this.groupElectrode.Controls.Add(this._radioElectrodeRightArm);
            this.groupElectrode.IsCollapsible = false;
            this.groupElectrode.IsExpanded = true;
            this.groupElectrode.Location = new System.Drawing.Point(7, 268);
            this.groupElectrode.Name = "groupElectrode";
            this.groupElectrode.Size = new System.Drawing.Size(90, 83);
            this.groupElectrode.TabIndex = 22;
            this.groupElectrode.TabStop = false;
            this.groupElectrode.Text = "Electrode";
            // 
            // _radioElectrodeLeftArm
            // 
            this._radioElectrodeLeftArm.AutoSize = true;
            this._radioElectrodeLeftArm.Location = new System.Drawing.Point(14, 50);
            this._radioElectrodeLeftArm.Name = "_radioElectrodeLeftArm";
            this._radioElectrodeLeftArm.Size = new System.Drawing.Size(50, 19);
            this._radioElectrodeLeftArm.TabIndex = 29;
            this._radioElectrodeLeftArm.Text = "LA/L";
            this._radioElectrodeLeftArm.UseVisualStyleBackColor = true;
            // 
            // _radioElectrodeRightArm
            // 
            this._radioElectrodeRightArm.AutoSize = true;
            this._radioElectrodeRightArm.Location = new System.Drawing.Point(14, 20);
            this._radioElectrodeRightArm.Name = "_radioElectrodeRightArm";
            this._radioElectrodeRightArm.Size = new System.Drawing.Size(52, 19);
            this._radioElectrodeRightArm.TabIndex = 29;
            this._radioElectrodeRightArm.Text = "RA/R";
            this._radioElectrodeRightArm.UseVisualStyleBackColor = true;
            this._radioElectrodeRightArm.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // groupTime
            // 
            this.groupTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupTime.Controls.Add(this.trackTimeQTInterval);
            this.groupTime.Controls.Add(this.trackTimePRInterval);
            this.groupTime.Controls.Add(this.numTimeQTInterval);
            this.groupTime.Controls.Add(this.labelTimeQTInterval);
            this.groupTime.Controls.Add(this._label10);
            this.groupTime.Controls.Add(this.numTimePRInterval);
            this.groupTime.Controls.Add(this.labelTimePRInterval);
            this.groupTime.Controls.Add(this._label8);
            this.groupTime.Controls.Add(this.trackTimeQRSDuration);
            this.groupTime.Controls.Add(this._label3);
            this.groupTime.Controls.Add(this.labelTimeQRSDuration);
            this.groupTime.Controls.Add(this.numTimeQRSDuration);
            this.groupTime.IsCollapsible = false;
            this.groupTime.IsExpanded = true;
            this.groupTime.Location = new System.Drawing.Point(318, 199);
            this.groupTime.Name = "groupTime";
            this.groupTime.Size = new System.Drawing.Size(393, 152);
            this.groupTime.TabIndex = 1;
            this.groupTime.TabStop = false;
            this.groupTime.Text = "Time";
            // 
            // trackTimeQTInterval
            // 
            this.trackTimeQTInterval.DecimalPoint = 0;
            this.trackTimeQTInterval.Location = new System.Drawing.Point(216, 105);
            this.trackTimeQTInterval.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
            this.trackTimeQTInterval.Max = 840D;
            this.trackTimeQTInterval.Min = 100D;
            this.trackTimeQTInterval.Name = "trackTimeQTInterval";
            this.trackTimeQTInterval.Size = new System.Drawing.Size(161, 44);
            this.trackTimeQTInterval.TabIndex = 18;
            this.trackTimeQTInterval.Unit = "ms";
            this.trackTimeQTInterval.Vertical = false;
            this.trackTimeQTInterval.ValueChanged += new System.EventHandler(this.onTimeTrackbarQTValueChanged);
            // 
            // trackTimePRInterval
            // 
            this.trackTimePRInterval.DecimalPoint = 0;
            this.trackTimePRInterval.Location = new System.Drawing.Point(216, 20);
            this.trackTimePRInterval.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.trackTimePRInterval.Max = 200D;
            this.trackTimePRInterval.Min = 100D;
            this.trackTimePRInterval.Name = "trackTimePRInterval";
            this.trackTimePRInterval.Size = new System.Drawing.Size(161, 44);
            this.trackTimePRInterval.TabIndex = 17;
            this.trackTimePRInterval.Unit = "ms";
            this.trackTimePRInterval.Vertical = false;
            this.trackTimePRInterval.ValueChanged += new System.EventHandler(this.onTimeTrackbarPRValueChanged);
            // 
            // numTimeQTInterval
            // 
            this.numTimeQTInterval.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numTimeQTInterval.Location = new System.Drawing.Point(102, 110);
            this.numTimeQTInterval.Maximum = new decimal(new int[] { 840, 0, 0, 0 });
            this.numTimeQTInterval.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numTimeQTInterval.Name = "numTimeQTInterval";
            this.numTimeQTInterval.Size = new System.Drawing.Size(80, 23);
            this.numTimeQTInterval.TabIndex = 14;
            this.numTimeQTInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTimeQTInterval.Value = new decimal(new int[] { 350, 0, 0, 0 });
            this.numTimeQTInterval.ValueChanged += new System.EventHandler(this.onTimeQTValueChanged);
            // 
            // labelTimeQTInterval
            // 
            this.labelTimeQTInterval.Location = new System.Drawing.Point(7, 110);
            this.labelTimeQTInterval.Name = "labelTimeQTInterval";
            this.labelTimeQTInterval.Size = new System.Drawing.Size(89, 23);
            this.labelTimeQTInterval.TabIndex = 13;
            this.labelTimeQTInterval.Text = "QT Interval";
            this.labelTimeQTInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _label10
            // 
            this._label10.Location = new System.Drawing.Point(188, 110);
            this._label10.Name = "_label10";
            this._label10.Size = new System.Drawing.Size(27, 23);
            this._label10.TabIndex = 12;
            this._label10.Text = "ms";
            this._label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTimePRInterval
            // 
            this.numTimePRInterval.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numTimePRInterval.Location = new System.Drawing.Point(102, 25);
            this.numTimePRInterval.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numTimePRInterval.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numTimePRInterval.Name = "numTimePRInterval";
            this.numTimePRInterval.Size = new System.Drawing.Size(80, 23);
            this.numTimePRInterval.TabIndex = 11;
            this.numTimePRInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTimePRInterval.Value = new decimal(new int[] { 160, 0, 0, 0 });
            this.numTimePRInterval.ValueChanged += new System.EventHandler(this.onTimePRValueChanged);
            // 
            // labelTimePRInterval
            // 
            this.labelTimePRInterval.Location = new System.Drawing.Point(7, 25);
            this.labelTimePRInterval.Name = "labelTimePRInterval";
            this.labelTimePRInterval.Size = new System.Drawing.Size(89, 23);
            this.labelTimePRInterval.TabIndex = 10;
            this.labelTimePRInterval.Text = "PR Interval";
            this.labelTimePRInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _label8
            // 
            this._label8.Location = new System.Drawing.Point(188, 65);
            this._label8.Name = "_label8";
            this._label8.Size = new System.Drawing.Size(27, 23);
            this._label8.TabIndex = 9;
            this._label8.Text = "ms";
            this._label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trackTimeQRSDuration
            // 
            this.trackTimeQRSDuration.DecimalPoint = 0;
            this.trackTimeQRSDuration.Location = new System.Drawing.Point(216, 60);
            this.trackTimeQRSDuration.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.trackTimeQRSDuration.Max = 200D;
            this.trackTimeQRSDuration.Min = 10D;
            this.trackTimeQRSDuration.Name = "trackTimeQRSDuration";
            this.trackTimeQRSDuration.Size = new System.Drawing.Size(161, 44);
            this.trackTimeQRSDuration.TabIndex = 6;
            this.trackTimeQRSDuration.Unit = "ms";
            this.trackTimeQRSDuration.Vertical = false;
            this.trackTimeQRSDuration.ValueChanged += new System.EventHandler(this.onTimeTrackbarQRSValueChanged);
            // 
            // _label3
            // 
            this._label3.Location = new System.Drawing.Point(188, 25);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(27, 23);
            this._label3.TabIndex = 6;
            this._label3.Text = "ms";
            this._label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimeQRSDuration
            // 
            this.labelTimeQRSDuration.Location = new System.Drawing.Point(7, 65);
            this.labelTimeQRSDuration.Name = "labelTimeQRSDuration";
            this.labelTimeQRSDuration.Size = new System.Drawing.Size(89, 23);
            this.labelTimeQRSDuration.TabIndex = 4;
            this.labelTimeQRSDuration.Text = "QRS Duration";
            this.labelTimeQRSDuration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numTimeQRSDuration
            // 
            this.numTimeQRSDuration.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numTimeQRSDuration.Location = new System.Drawing.Point(102, 65);
            this.numTimeQRSDuration.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numTimeQRSDuration.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numTimeQRSDuration.Name = "numTimeQRSDuration";
            this.numTimeQRSDuration.Size = new System.Drawing.Size(80, 23);
            this.numTimeQRSDuration.TabIndex = 10;
            this.numTimeQRSDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTimeQRSDuration.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numTimeQRSDuration.ValueChanged += new System.EventHandler(this.onTimeQRSValueChanged);
            // 
            // groupVoltage
            // 
            this.groupVoltage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupVoltage.Controls.Add(this.numVoltageAmplitude3);
            this.groupVoltage.Controls.Add(this._label31);
            this.groupVoltage.Controls.Add(this.numVoltageRWave);
            this.groupVoltage.Controls.Add(this.labelVolRWave);
            this.groupVoltage.Controls.Add(this._label6);
            this.groupVoltage.Controls.Add(this.numVoltageSTSegment);
            this.groupVoltage.Controls.Add(this.labelVolSTSegment);
            this.groupVoltage.Controls.Add(this._label4);
            this.groupVoltage.Controls.Add(this.numVoltagePWave);
            this.groupVoltage.Controls.Add(this.labelVolPWave);
            this.groupVoltage.Controls.Add(this.trackECGWave);
            this.groupVoltage.Controls.Add(this._label2);
            this.groupVoltage.Controls.Add(this._label1);
            this.groupVoltage.Controls.Add(this.numVoltageTWave);
            this.groupVoltage.Controls.Add(this.numVoltageAmplitude);
            this.groupVoltage.Controls.Add(this.labelVolTWave);
            this.groupVoltage.Controls.Add(this.labelVolAmplitude);
            this.groupVoltage.Controls.Add(this.trackECGWave2);
            this.groupVoltage.Controls.Add(this.trackECGWave3);
            this.groupVoltage.Controls.Add(this.numVoltageAmplitude2);
            this.groupVoltage.IsCollapsible = false;
            this.groupVoltage.IsExpanded = true;
            this.groupVoltage.Location = new System.Drawing.Point(318, 11);
            this.groupVoltage.Name = "groupVoltage";
            this.groupVoltage.Size = new System.Drawing.Size(282, 182);
            this.groupVoltage.TabIndex = 0;
            this.groupVoltage.TabStop = false;
            this.groupVoltage.Text = "Voltage";
            // 
            // numVoltageAmplitude3
            // 
            this.numVoltageAmplitude3.DecimalPlaces = 2;
            this.numVoltageAmplitude3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numVoltageAmplitude3.Location = new System.Drawing.Point(102, 20);
            this.numVoltageAmplitude3.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numVoltageAmplitude3.Minimum = new decimal(new int[] { 5, 0, 0, -2147483648 });
            this.numVoltageAmplitude3.Name = "numVoltageAmplitude3";
            this.numVoltageAmplitude3.Size = new System.Drawing.Size(80, 23);
            this.numVoltageAmplitude3.TabIndex = 37;
            this.numVoltageAmplitude3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVoltageAmplitude3.Value = new decimal(new int[] { 100, 0, 0, 131072 });
            this.numVoltageAmplitude3.Visible = false;
            this.numVoltageAmplitude3.ValueChanged += new System.EventHandler(this.onVoltageAmplitude3ValueChanged);
            // 
            // _label31
            // 
            this._label31.Location = new System.Drawing.Point(188, 50);
            this._label31.Name = "_label31";
            this._label31.Size = new System.Drawing.Size(27, 23);
            this._label31.TabIndex = 15;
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
            this.numVoltageRWave.TabIndex = 14;
            this.numVoltageRWave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVoltageRWave.Value = new decimal(new int[] { 875, 0, 0, 196608 });
            this.numVoltageRWave.ValueChanged += new System.EventHandler(this.onVoltageRWaveValueChanged);
            // 
            // labelVolRWave
            // 
            this.labelVolRWave.Location = new System.Drawing.Point(6, 50);
            this.labelVolRWave.Name = "labelVolRWave";
            this.labelVolRWave.Size = new System.Drawing.Size(90, 23);
            this.labelVolRWave.TabIndex = 13;
            this.labelVolRWave.Text = "R Wave";
            this.labelVolRWave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // labelVolSTSegment
            // 
            this.labelVolSTSegment.Location = new System.Drawing.Point(6, 140);
            this.labelVolSTSegment.Name = "labelVolSTSegment";
            this.labelVolSTSegment.Size = new System.Drawing.Size(90, 23);
            this.labelVolSTSegment.TabIndex = 10;
            this.labelVolSTSegment.Text = "ST Deviation";
            this.labelVolSTSegment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // labelVolPWave
            // 
            this.labelVolPWave.Location = new System.Drawing.Point(6, 110);
            this.labelVolPWave.Name = "labelVolPWave";
            this.labelVolPWave.Size = new System.Drawing.Size(90, 23);
            this.labelVolPWave.TabIndex = 7;
            this.labelVolPWave.Text = "P Wave";
            this.labelVolPWave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackECGWave
            // 
            this.trackECGWave.BackColor = System.Drawing.SystemColors.Control;
            this.trackECGWave.DecimalPoint = 2;
            this.trackECGWave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trackECGWave.Location = new System.Drawing.Point(212, 12);
            this.trackECGWave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trackECGWave.Max = 5D;
            this.trackECGWave.Min = -5D;
            this.trackECGWave.Name = "trackECGWave";
            this.trackECGWave.Size = new System.Drawing.Size(68, 151);
            this.trackECGWave.TabIndex = 6;
            this.trackECGWave.Unit = "mV";
            this.trackECGWave.Vertical = true;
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
            this.numVoltageTWave.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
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
            this.numVoltageAmplitude.Maximum = new decimal(new int[] { 571, 0, 0, 131072 });
            this.numVoltageAmplitude.Minimum = new decimal(new int[] { 571, 0, 0, -2147352576 });
            this.numVoltageAmplitude.Name = "numVoltageAmplitude";
            this.numVoltageAmplitude.Size = new System.Drawing.Size(80, 23);
            this.numVoltageAmplitude.TabIndex = 1;
            this.numVoltageAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVoltageAmplitude.Value = new decimal(new int[] { 100, 0, 0, 131072 });
            this.numVoltageAmplitude.ValueChanged += new System.EventHandler(this.onVoltageAmplitudeValueChanged);
            // 
            // labelVolTWave
            // 
            this.labelVolTWave.Location = new System.Drawing.Point(6, 80);
            this.labelVolTWave.Name = "labelVolTWave";
            this.labelVolTWave.Size = new System.Drawing.Size(90, 23);
            this.labelVolTWave.TabIndex = 2;
            this.labelVolTWave.Text = "T Wave";
            this.labelVolTWave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelVolAmplitude
            // 
            this.labelVolAmplitude.Location = new System.Drawing.Point(1, 20);
            this.labelVolAmplitude.Name = "labelVolAmplitude";
            this.labelVolAmplitude.Size = new System.Drawing.Size(95, 23);
            this.labelVolAmplitude.TabIndex = 0;
            this.labelVolAmplitude.Text = "Amplitude (p-p)";
            this.labelVolAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackECGWave2
            // 
            this.trackECGWave2.BackColor = System.Drawing.SystemColors.Control;
            this.trackECGWave2.DecimalPoint = 2;
            this.trackECGWave2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trackECGWave2.Location = new System.Drawing.Point(212, 12);
            this.trackECGWave2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackECGWave2.Max = 10D;
            this.trackECGWave2.Min = -10D;
            this.trackECGWave2.Name = "trackECGWave2";
            this.trackECGWave2.Size = new System.Drawing.Size(68, 151);
            this.trackECGWave2.TabIndex = 16;
            this.trackECGWave2.Unit = "mV";
            this.trackECGWave2.Vertical = true;
            this.trackECGWave2.Visible = false;
            // 
            // trackECGWave3
            // 
            this.trackECGWave3.BackColor = System.Drawing.SystemColors.Control;
            this.trackECGWave3.DecimalPoint = 2;
            this.trackECGWave3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trackECGWave3.Location = new System.Drawing.Point(212, 12);
            this.trackECGWave3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trackECGWave3.Max = 5D;
            this.trackECGWave3.Min = -5D;
            this.trackECGWave3.Name = "trackECGWave3";
            this.trackECGWave3.Size = new System.Drawing.Size(68, 151);
            this.trackECGWave3.TabIndex = 37;
            this.trackECGWave3.Unit = "mV";
            this.trackECGWave3.Vertical = true;
            this.trackECGWave3.Visible = false;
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
            this.numVoltageAmplitude2.TabIndex = 29;
            this.numVoltageAmplitude2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVoltageAmplitude2.Value = new decimal(new int[] { 100, 0, 0, 131072 });
            this.numVoltageAmplitude2.Visible = false;
            this.numVoltageAmplitude2.ValueChanged += new System.EventHandler(this.onVoltageAmplitude2ValueChanged);
            // 
            // groupPreview
            // 
            this.groupPreview.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupPreview.Controls.Add(this.numBPM);
            this.groupPreview.Controls.Add(this._labelPreviewBPM);
            this.groupPreview.IsCollapsible = false;
            this.groupPreview.IsExpanded = true;
            this.groupPreview.Location = new System.Drawing.Point(7, 11);
            this.groupPreview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPreview.Name = "groupPreview";
            this.groupPreview.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPreview.Size = new System.Drawing.Size(304, 250);
            this.groupPreview.TabIndex = 21;
            this.groupPreview.TabStop = false;
            // 
            // numBPM
            // 
            this.numBPM.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numBPM.Location = new System.Drawing.Point(64, 216);
            this.numBPM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBPM.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.numBPM.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numBPM.Name = "numBPM";
            this.numBPM.Size = new System.Drawing.Size(70, 23);
            this.numBPM.TabIndex = 12;
            this.numBPM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBPM.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.numBPM.ValueChanged += new System.EventHandler(this.onBPMValueChanged);
            // 
            // _labelPreviewBPM
            // 
            this._labelPreviewBPM.Location = new System.Drawing.Point(16, 216);
            this._labelPreviewBPM.Name = "_labelPreviewBPM";
            this._labelPreviewBPM.Size = new System.Drawing.Size(43, 23);
            this._labelPreviewBPM.TabIndex = 11;
            this._labelPreviewBPM.Text = "BPM";
            this._labelPreviewBPM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupWaveform
            // 
            this.groupWaveform.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupWaveform.Controls.Add(this._label23);
            this.groupWaveform.Controls.Add(this.numWaveformPulseWidth);
            this.groupWaveform.Controls.Add(this.labelWaveformType);
            this.groupWaveform.Controls.Add(this.comboWaveform);
            this.groupWaveform.Controls.Add(this.labelPulseWidth);
            this.groupWaveform.IsCollapsible = false;
            this.groupWaveform.IsExpanded = true;
            this.groupWaveform.Location = new System.Drawing.Point(103, 268);
            this.groupWaveform.Name = "groupWaveform";
            this.groupWaveform.Size = new System.Drawing.Size(209, 83);
            this.groupWaveform.TabIndex = 26;
            this.groupWaveform.TabStop = false;
            this.groupWaveform.Text = "Waveform";
            // 
            // _label23
            // 
            this._label23.Location = new System.Drawing.Point(174, 50);
            this._label23.Name = "_label23";
            this._label23.Size = new System.Drawing.Size(27, 23);
            this._label23.TabIndex = 27;
            this._label23.Text = "ms";
            this._label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numWaveformPulseWidth
            // 
            this.numWaveformPulseWidth.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numWaveformPulseWidth.Location = new System.Drawing.Point(88, 50);
            this.numWaveformPulseWidth.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numWaveformPulseWidth.Name = "numWaveformPulseWidth";
            this.numWaveformPulseWidth.Size = new System.Drawing.Size(80, 23);
            this.numWaveformPulseWidth.TabIndex = 5;
            this.numWaveformPulseWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numWaveformPulseWidth.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numWaveformPulseWidth.ValueChanged += new System.EventHandler(this.onPulseWidthValueChanged);
            // 
            // labelWaveformType
            // 
            this.labelWaveformType.Location = new System.Drawing.Point(14, 20);
            this.labelWaveformType.Name = "labelWaveformType";
            this.labelWaveformType.Size = new System.Drawing.Size(70, 23);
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
            this.comboWaveform.Location = new System.Drawing.Point(88, 20);
            this.comboWaveform.Name = "comboWaveform";
            this.comboWaveform.Size = new System.Drawing.Size(80, 23);
            this.comboWaveform.TabIndex = 0;
            this.comboWaveform.SelectedIndexChanged += new System.EventHandler(this.onWaveformSelectedIndexChanged);
            // 
            // labelPulseWidth
            // 
            this.labelPulseWidth.Location = new System.Drawing.Point(14, 50);
            this.labelPulseWidth.Name = "labelPulseWidth";
            this.labelPulseWidth.Size = new System.Drawing.Size(70, 23);
            this.labelPulseWidth.TabIndex = 4;
            this.labelPulseWidth.Text = "Pulse Width";
            this.labelPulseWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ECGPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelAuxiliary);
            this.Controls.Add(this._label12);
            this.Controls.Add(this.numFrequency);
            this.Controls.Add(this.labelPreviewFrequency);
            this.Controls.Add(this.btnAutoScale);
            this.Controls.Add(this.groupImpedance);
            this.Controls.Add(this.groupDCOffset);
            this.Controls.Add(this.groupNoise);
            this.Controls.Add(this.groupElectrode);
            this.Controls.Add(this.groupTime);
            this.Controls.Add(this.groupVoltage);
            this.Controls.Add(this.panelPreview);
            this.Controls.Add(this.groupPreview);
            this.Controls.Add(this.groupWaveform);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ECGPage";
            this.Size = new System.Drawing.Size(950, 580);
            this.Load += new System.EventHandler(this.onFormLoad);
            this.btnSignalRespiration.ResumeLayout(false);
            this.btnSignalRespiration.PerformLayout();
            this.btnPacemaker.ResumeLayout(false);
            this.btnPacemaker.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFrequency)).EndInit();
            this.panelAuxiliary.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.tabSignal.ResumeLayout(false);
            this.tabSignalPage.ResumeLayout(false);
            this.panelSignalOutput.ResumeLayout(false);
            this.panelSignalScale.ResumeLayout(false);
            this.tabPlayerPage.ResumeLayout(false);
            this.panelPlayer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.numTimePRInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeQRSDuration)).EndInit();
            this.groupVoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageAmplitude3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageRWave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageSTSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltagePWave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageTWave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageAmplitude2)).EndInit();
            this.groupPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numBPM)).EndInit();
            this.groupWaveform.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numWaveformPulseWidth)).EndInit();
            this.ResumeLayout(false);
        }

        private VertTabControl tabSignal;
        private System.Windows.Forms.TabPage tabSignalPage;
        private System.Windows.Forms.Panel panelSignalOutput;
        private System.Windows.Forms.Panel panelSignalScale;
        private System.Windows.Forms.RadioButton _radioSignalScale10;
        private System.Windows.Forms.RadioButton _radioSignalScale5;
        private System.Windows.Forms.RadioButton _radioSignalScale20;
        private System.Windows.Forms.Button btnSignalLoad;
        private System.Windows.Forms.Button btnSignalSave;
        private System.Windows.Forms.Button btnSignalReset;
        private GroupBoxEx groupPreview;
        private System.Windows.Forms.NumericUpDown numBPM;
        private System.Windows.Forms.Label _labelPreviewBPM;
        private GroupBoxEx groupTime;
        private IxvoMex.MultiTrackbar trackTimeQRSDuration;
        private System.Windows.Forms.Label _label3;
        private System.Windows.Forms.NumericUpDown numTimeQRSDuration;
        private System.Windows.Forms.Label labelTimeQRSDuration;
        private GroupBoxEx groupVoltage;
        private IxvoMex.MultiTrackbar trackECGWave;
        private System.Windows.Forms.Label _label2;
        private System.Windows.Forms.Label _label1;
        private System.Windows.Forms.NumericUpDown numVoltageTWave;
        private System.Windows.Forms.NumericUpDown numVoltageAmplitude;
        private System.Windows.Forms.Label labelVolTWave;
        private System.Windows.Forms.Label labelVolAmplitude;
        private System.Windows.Forms.Label _label6;
        private System.Windows.Forms.NumericUpDown numVoltageSTSegment;
        private System.Windows.Forms.Label labelVolSTSegment;
        private System.Windows.Forms.Label _label4;
        private System.Windows.Forms.NumericUpDown numVoltagePWave;
        private System.Windows.Forms.Label labelVolPWave;
        private System.Windows.Forms.NumericUpDown numTimeQTInterval;
        private System.Windows.Forms.Label labelTimeQTInterval;
        private System.Windows.Forms.Label _label10;
        private System.Windows.Forms.NumericUpDown numTimePRInterval;
        private System.Windows.Forms.Label labelTimePRInterval;
        private System.Windows.Forms.Label _label8;
        private GroupBoxEx groupElectrode;
        private GroupBoxEx groupNoise;
        private System.Windows.Forms.Label _label20;
        private System.Windows.Forms.NumericUpDown numNoiseAmplitude;
        private System.Windows.Forms.Label labelNoiseFrequency;
        private System.Windows.Forms.Label labelNoiseAmplitude;
        private GroupBoxEx groupDCOffset;
        private System.Windows.Forms.CheckBox checkDCOffsetVariable;
        private System.Windows.Forms.Label _label16;
        private System.Windows.Forms.NumericUpDown numDCOffset;
        private System.Windows.Forms.Label labelDCOffset;
        private GroupBoxEx groupImpedance;
        private System.Windows.Forms.CheckBox checkImpedanceTest;
        private IxvoMex.MultiTrackbar trackTimePRInterval;
        private IxvoMex.MultiTrackbar trackTimeQTInterval;
        private GroupBoxEx groupWaveform;
        private System.Windows.Forms.Label _label23;
        private System.Windows.Forms.NumericUpDown numWaveformPulseWidth;
        private System.Windows.Forms.Label labelPulseWidth;
        private System.Windows.Forms.Label labelWaveformType;
        private System.Windows.Forms.ComboBox comboWaveform;
        private System.Windows.Forms.Button btnSignalOutputAll;
        private System.Windows.Forms.Button btnSignalDatabasePlayer;
        private System.Windows.Forms.Button btnSignalRespiration;
        private System.Windows.Forms.Button btnSignalAutoHeartRate;
        private System.Windows.Forms.Button btnSignalFrequencyScan;
        private System.Windows.Forms.Button btnPacemaker;
        private System.Windows.Forms.ComboBox comboNoiseFrequency;
        private System.Windows.Forms.Label _label31;
        private System.Windows.Forms.NumericUpDown numVoltageRWave;
        private System.Windows.Forms.Label labelVolRWave;
        private System.Windows.Forms.Button btnAssistant;
        private IxvoMex.MultiTrackbar trackECGWave2;
        private System.Windows.Forms.NumericUpDown numVoltageAmplitude2;
        private System.Windows.Forms.RadioButton _radioElectrodeLeftArm;
        private System.Windows.Forms.RadioButton _radioElectrodeRightArm;
        private System.Windows.Forms.Panel panelPreview;
        private System.Windows.Forms.TabPage tabPlayerPage;
        private System.Windows.Forms.Label _labelCurrentPosition;
        private System.Windows.Forms.Button btnPlayerLoad;
        private System.Windows.Forms.CheckBox checkPlayerLoop;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton _radioPlayerScale10;
        private System.Windows.Forms.RadioButton _radioPlayerScale5;
        private System.Windows.Forms.RadioButton _radioPlayerScale20;
        private System.Windows.Forms.Button btnPlayerOutput;
        private System.Windows.Forms.Panel panelPlayer;
        private System.Windows.Forms.Label _labelCurrent;
        private System.Windows.Forms.Panel btnPopupSignalGraph;
        private System.Windows.Forms.Panel btnPopupSignalGraph2;
        private System.Windows.Forms.Panel btnAutoScale;
        private System.Windows.Forms.NumericUpDown numFrequency;
        private System.Windows.Forms.Label labelPreviewFrequency;
        private System.Windows.Forms.Label _label12;
        private System.Windows.Forms.CheckBox _checkPacemaker;
        private System.Windows.Forms.CheckBox _checkRespiration;
        private System.Windows.Forms.Panel panelAuxiliary;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnRLDTest;
        private System.Windows.Forms.NumericUpDown numVoltageAmplitude3;
        private IxvoMex.MultiTrackbar trackECGWave3;
    }
}
