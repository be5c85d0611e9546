namespace BelsaVex
{
    partial class PPGEditPanel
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
            this.btnSave = new System.Windows.Forms.Button();
            this.numBPM = new System.Windows.Forms.NumericUpDown();
            this._labelPreviewBPM = new System.Windows.Forms.Label();
            this.checkSignalSyncPluse = new System.Windows.Forms.CheckBox();
            this.checkSingalInverted = new System.Windows.Forms.CheckBox();
            this.checkChannel1 = new System.Windows.Forms.CheckBox();
            this.checkChannel2 = new System.Windows.Forms.CheckBox();
            this.checkChannel3 = new System.Windows.Forms.CheckBox();
            this._groupChannel3 = new GroupBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.comboChannel3Waveform = new System.Windows.Forms.ComboBox();
            this.groupBoxEx2 = new GroupBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numChannel3VolDC = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numChannel3PI = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numChannel3VolDP = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numChannel3VolDN = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numChannel3VolSP = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.groupChannel1Time = new GroupBoxEx();
            this._labelChannel1TimeDP = new System.Windows.Forms.Label();
            this._labelChannel1TimeDN = new System.Windows.Forms.Label();
            this._labelChannel1TimeSP = new System.Windows.Forms.Label();
            this.numChannel1TimeDP = new System.Windows.Forms.NumericUpDown();
            this.numChannel1TimeDN = new System.Windows.Forms.NumericUpDown();
            this._label23 = new System.Windows.Forms.Label();
            this.numChannel1TimeSP = new System.Windows.Forms.NumericUpDown();
            this._label21 = new System.Windows.Forms.Label();
            this._label3 = new System.Windows.Forms.Label();
            this.groupChannel1Noise = new GroupBoxEx();
            this.comboNoiseFrequency = new System.Windows.Forms.ComboBox();
            this._label20 = new System.Windows.Forms.Label();
            this.numNoiseAmplitude = new System.Windows.Forms.NumericUpDown();
            this.labelChannel1NoiseFrequency = new System.Windows.Forms.Label();
            this.labelChannel1NoiseAmplitude = new System.Windows.Forms.Label();
            this._groupChannel2 = new GroupBoxEx();
            this.labelChannel2WaveformType = new System.Windows.Forms.Label();
            this.comboChannel2Waveform = new System.Windows.Forms.ComboBox();
            this.groupChannel2Voltage = new GroupBoxEx();
            this._label15 = new System.Windows.Forms.Label();
            this._label16 = new System.Windows.Forms.Label();
            this.numChannel2VolDC = new System.Windows.Forms.NumericUpDown();
            this._labelChannel2VolDC = new System.Windows.Forms.Label();
            this._label28 = new System.Windows.Forms.Label();
            this.numChannel2PI = new System.Windows.Forms.NumericUpDown();
            this._labelChannel2VolPI = new System.Windows.Forms.Label();
            this._label22 = new System.Windows.Forms.Label();
            this._label111 = new System.Windows.Forms.Label();
            this.numChannel2VolDP = new System.Windows.Forms.NumericUpDown();
            this._labelChannel2VolDP = new System.Windows.Forms.Label();
            this.numChannel2VolDN = new System.Windows.Forms.NumericUpDown();
            this._labelChannel2VolDN = new System.Windows.Forms.Label();
            this.numChannel2VolSP = new System.Windows.Forms.NumericUpDown();
            this._labelChannel2VolSP = new System.Windows.Forms.Label();
            this._groupChannel1 = new GroupBoxEx();
            this.labelChannel1WaveformType = new System.Windows.Forms.Label();
            this.comboChannel1Waveform = new System.Windows.Forms.ComboBox();
            this.groupChannel1Voltage = new GroupBoxEx();
            this._label4 = new System.Windows.Forms.Label();
            this._label11 = new System.Windows.Forms.Label();
            this.numChannel1VolDC = new System.Windows.Forms.NumericUpDown();
            this._labelChannel1VolDC = new System.Windows.Forms.Label();
            this._label7 = new System.Windows.Forms.Label();
            this.numChannel1PI = new System.Windows.Forms.NumericUpDown();
            this._labelChannel1VolPI = new System.Windows.Forms.Label();
            this._label6 = new System.Windows.Forms.Label();
            this._label5 = new System.Windows.Forms.Label();
            this.numChannel1VolDP = new System.Windows.Forms.NumericUpDown();
            this._labelChannel1VolDP = new System.Windows.Forms.Label();
            this.numChannel1VolDN = new System.Windows.Forms.NumericUpDown();
            this._labelChannel1VolDN = new System.Windows.Forms.Label();
            this.numChannel1VolSP = new System.Windows.Forms.NumericUpDown();
            this._labelChannel1VolSP = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numBPM)).BeginInit();
            this._groupChannel3.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel3VolDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel3PI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel3VolDP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel3VolDN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel3VolSP)).BeginInit();
            this.groupChannel1Time.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1TimeDP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1TimeDN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1TimeSP)).BeginInit();
            this.groupChannel1Noise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNoiseAmplitude)).BeginInit();
            this._groupChannel2.SuspendLayout();
            this.groupChannel2Voltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2VolDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2PI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2VolDP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2VolDN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2VolSP)).BeginInit();
            this._groupChannel1.SuspendLayout();
            this.groupChannel1Voltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1VolDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1PI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1VolDP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1VolDN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1VolSP)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(547, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 38;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.onSaveClick);
            // 
            // numBPM
            // 
            this.numBPM.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numBPM.Location = new System.Drawing.Point(51, 3);
            this.numBPM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBPM.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numBPM.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numBPM.Name = "numBPM";
            this.numBPM.Size = new System.Drawing.Size(70, 23);
            this.numBPM.TabIndex = 40;
            this.numBPM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBPM.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.numBPM.ValueChanged += new System.EventHandler(this.onBPMValueChanged);
            // 
            // _labelPreviewBPM
            // 
            this._labelPreviewBPM.Location = new System.Drawing.Point(3, 3);
            this._labelPreviewBPM.Name = "_labelPreviewBPM";
            this._labelPreviewBPM.Size = new System.Drawing.Size(43, 23);
            this._labelPreviewBPM.TabIndex = 39;
            this._labelPreviewBPM.Text = "BPM";
            this._labelPreviewBPM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkSignalSyncPluse
            // 
            this.checkSignalSyncPluse.Location = new System.Drawing.Point(486, 3);
            this.checkSignalSyncPluse.Name = "checkSignalSyncPluse";
            this.checkSignalSyncPluse.Size = new System.Drawing.Size(132, 23);
            this.checkSignalSyncPluse.TabIndex = 47;
            this.checkSignalSyncPluse.Text = "Synchronized Pulse";
            this.checkSignalSyncPluse.UseVisualStyleBackColor = true;
            this.checkSignalSyncPluse.Visible = false;
            // 
            // checkSingalInverted
            // 
            this.checkSingalInverted.Location = new System.Drawing.Point(401, 3);
            this.checkSingalInverted.Name = "checkSingalInverted";
            this.checkSingalInverted.Size = new System.Drawing.Size(69, 23);
            this.checkSingalInverted.TabIndex = 46;
            this.checkSingalInverted.Text = "Inverted";
            this.checkSingalInverted.UseVisualStyleBackColor = true;
            this.checkSingalInverted.Visible = false;
            // 
            // checkChannel1
            // 
            this.checkChannel1.AutoSize = true;
            this.checkChannel1.Location = new System.Drawing.Point(41, 31);
            this.checkChannel1.Name = "checkChannel1";
            this.checkChannel1.Size = new System.Drawing.Size(15, 14);
            this.checkChannel1.TabIndex = 49;
            this.checkChannel1.UseVisualStyleBackColor = true;
            this.checkChannel1.CheckedChanged += new System.EventHandler(this.onChannelCheckedChanged);
            // 
            // checkChannel2
            // 
            this.checkChannel2.AutoSize = true;
            this.checkChannel2.Location = new System.Drawing.Point(373, 32);
            this.checkChannel2.Name = "checkChannel2";
            this.checkChannel2.Size = new System.Drawing.Size(15, 14);
            this.checkChannel2.TabIndex = 49;
            this.checkChannel2.UseVisualStyleBackColor = true;
            this.checkChannel2.CheckedChanged += new System.EventHandler(this.onChannelCheckedChanged);
            // 
            // checkChannel3
            // 
            this.checkChannel3.AutoSize = true;
            this.checkChannel3.Location = new System.Drawing.Point(363, 271);
            this.checkChannel3.Name = "checkChannel3";
            this.checkChannel3.Size = new System.Drawing.Size(15, 14);
            this.checkChannel3.TabIndex = 49;
            this.checkChannel3.UseVisualStyleBackColor = true;
            this.checkChannel3.CheckedChanged += new System.EventHandler(this.onChannelCheckedChanged);
            // 
            // _groupChannel3
            // 
            this._groupChannel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this._groupChannel3.Controls.Add(this.label1);
            this._groupChannel3.Controls.Add(this.comboChannel3Waveform);
            this._groupChannel3.Controls.Add(this.groupBoxEx2);
            this._groupChannel3.IsCollapsible = false;
            this._groupChannel3.IsExpanded = true;
            this._groupChannel3.Location = new System.Drawing.Point(316, 269);
            this._groupChannel3.Name = "_groupChannel3";
            this._groupChannel3.Size = new System.Drawing.Size(310, 233);
            this._groupChannel3.TabIndex = 48;
            this._groupChannel3.TabStop = false;
            this._groupChannel3.Text = "Green";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(62, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 23);
            this.label1.TabIndex = 35;
            this.label1.Text = "Waveform";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboChannel3Waveform
            // 
            this.comboChannel3Waveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboChannel3Waveform.DropDownWidth = 100;
            this.comboChannel3Waveform.FormattingEnabled = true;
            this.comboChannel3Waveform.Items.AddRange(new object[] {
            "Sine",
            "Triangle",
            "Square",
            "PPG"});
            this.comboChannel3Waveform.Location = new System.Drawing.Point(158, 20);
            this.comboChannel3Waveform.Name = "comboChannel3Waveform";
            this.comboChannel3Waveform.Size = new System.Drawing.Size(80, 23);
            this.comboChannel3Waveform.TabIndex = 34;
            this.comboChannel3Waveform.SelectedIndexChanged += new System.EventHandler(this.onChannel3WaveformSelectedIndexChanged);
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupBoxEx2.Controls.Add(this.label2);
            this.groupBoxEx2.Controls.Add(this.label3);
            this.groupBoxEx2.Controls.Add(this.numChannel3VolDC);
            this.groupBoxEx2.Controls.Add(this.label4);
            this.groupBoxEx2.Controls.Add(this.label5);
            this.groupBoxEx2.Controls.Add(this.numChannel3PI);
            this.groupBoxEx2.Controls.Add(this.label6);
            this.groupBoxEx2.Controls.Add(this.label7);
            this.groupBoxEx2.Controls.Add(this.label8);
            this.groupBoxEx2.Controls.Add(this.numChannel3VolDP);
            this.groupBoxEx2.Controls.Add(this.label9);
            this.groupBoxEx2.Controls.Add(this.numChannel3VolDN);
            this.groupBoxEx2.Controls.Add(this.label10);
            this.groupBoxEx2.Controls.Add(this.numChannel3VolSP);
            this.groupBoxEx2.Controls.Add(this.label11);
            this.groupBoxEx2.IsCollapsible = false;
            this.groupBoxEx2.IsExpanded = true;
            this.groupBoxEx2.Location = new System.Drawing.Point(9, 45);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(295, 170);
            this.groupBoxEx2.TabIndex = 29;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "Voltage";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(232, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "mV";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(232, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 23);
            this.label3.TabIndex = 10;
            this.label3.Text = "%";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numChannel3VolDC
            // 
            this.numChannel3VolDC.Location = new System.Drawing.Point(149, 50);
            this.numChannel3VolDC.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numChannel3VolDC.Name = "numChannel3VolDC";
            this.numChannel3VolDC.Size = new System.Drawing.Size(80, 23);
            this.numChannel3VolDC.TabIndex = 7;
            this.numChannel3VolDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel3VolDC.Value = new decimal(new int[] { 625, 0, 0, 0 });
            this.numChannel3VolDC.ValueChanged += new System.EventHandler(this.onChannel3DCValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 23);
            this.label4.TabIndex = 6;
            this.label4.Text = "DC";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(232, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 23);
            this.label5.TabIndex = 14;
            this.label5.Text = "mV";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numChannel3PI
            // 
            this.numChannel3PI.DecimalPlaces = 3;
            this.numChannel3PI.Location = new System.Drawing.Point(149, 20);
            this.numChannel3PI.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numChannel3PI.Name = "numChannel3PI";
            this.numChannel3PI.Size = new System.Drawing.Size(80, 23);
            this.numChannel3PI.TabIndex = 9;
            this.numChannel3PI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel3PI.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numChannel3PI.ValueChanged += new System.EventHandler(this.onChannel3PIValueChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(127, 23);
            this.label6.TabIndex = 8;
            this.label6.Text = "PI";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(232, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 23);
            this.label7.TabIndex = 13;
            this.label7.Text = "mV";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(232, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 23);
            this.label8.TabIndex = 12;
            this.label8.Text = "mV";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numChannel3VolDP
            // 
            this.numChannel3VolDP.DecimalPlaces = 2;
            this.numChannel3VolDP.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numChannel3VolDP.Location = new System.Drawing.Point(149, 140);
            this.numChannel3VolDP.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numChannel3VolDP.Name = "numChannel3VolDP";
            this.numChannel3VolDP.Size = new System.Drawing.Size(80, 23);
            this.numChannel3VolDP.TabIndex = 11;
            this.numChannel3VolDP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel3VolDP.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.numChannel3VolDP.ValueChanged += new System.EventHandler(this.onChannel3VoltageValueChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(15, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(127, 23);
            this.label9.TabIndex = 10;
            this.label9.Text = "Diastolic Peak(DP)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numChannel3VolDN
            // 
            this.numChannel3VolDN.DecimalPlaces = 2;
            this.numChannel3VolDN.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numChannel3VolDN.Location = new System.Drawing.Point(149, 110);
            this.numChannel3VolDN.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numChannel3VolDN.Name = "numChannel3VolDN";
            this.numChannel3VolDN.Size = new System.Drawing.Size(80, 23);
            this.numChannel3VolDN.TabIndex = 9;
            this.numChannel3VolDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel3VolDN.Value = new decimal(new int[] { 70, 0, 0, 65536 });
            this.numChannel3VolDN.ValueChanged += new System.EventHandler(this.onChannel3VoltageValueChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(15, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(127, 23);
            this.label10.TabIndex = 8;
            this.label10.Text = "Dicrotic Notch(DN)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numChannel3VolSP
            // 
            this.numChannel3VolSP.DecimalPlaces = 2;
            this.numChannel3VolSP.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numChannel3VolSP.Location = new System.Drawing.Point(149, 80);
            this.numChannel3VolSP.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numChannel3VolSP.Name = "numChannel3VolSP";
            this.numChannel3VolSP.Size = new System.Drawing.Size(80, 23);
            this.numChannel3VolSP.TabIndex = 7;
            this.numChannel3VolSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel3VolSP.Value = new decimal(new int[] { 125, 0, 0, 65536 });
            this.numChannel3VolSP.ValueChanged += new System.EventHandler(this.onChannel3VoltageValueChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(15, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(127, 23);
            this.label11.TabIndex = 6;
            this.label11.Text = "Systolic Peak(SP)(AC)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupChannel1Time
            // 
            this.groupChannel1Time.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupChannel1Time.Controls.Add(this._labelChannel1TimeDP);
            this.groupChannel1Time.Controls.Add(this._labelChannel1TimeDN);
            this.groupChannel1Time.Controls.Add(this._labelChannel1TimeSP);
            this.groupChannel1Time.Controls.Add(this.numChannel1TimeDP);
            this.groupChannel1Time.Controls.Add(this.numChannel1TimeDN);
            this.groupChannel1Time.Controls.Add(this._label23);
            this.groupChannel1Time.Controls.Add(this.numChannel1TimeSP);
            this.groupChannel1Time.Controls.Add(this._label21);
            this.groupChannel1Time.Controls.Add(this._label3);
            this.groupChannel1Time.IsCollapsible = false;
            this.groupChannel1Time.IsExpanded = true;
            this.groupChannel1Time.Location = new System.Drawing.Point(12, 269);
            this.groupChannel1Time.Name = "groupChannel1Time";
            this.groupChannel1Time.Size = new System.Drawing.Size(295, 118);
            this.groupChannel1Time.TabIndex = 30;
            this.groupChannel1Time.TabStop = false;
            this.groupChannel1Time.Text = "Time";
            // 
            // _labelChannel1TimeDP
            // 
            this._labelChannel1TimeDP.Location = new System.Drawing.Point(15, 80);
            this._labelChannel1TimeDP.Name = "_labelChannel1TimeDP";
            this._labelChannel1TimeDP.Size = new System.Drawing.Size(127, 25);
            this._labelChannel1TimeDP.TabIndex = 14;
            this._labelChannel1TimeDP.Text = "Diastolic Peak(DP)";
            this._labelChannel1TimeDP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelChannel1TimeDN
            // 
            this._labelChannel1TimeDN.Location = new System.Drawing.Point(15, 50);
            this._labelChannel1TimeDN.Name = "_labelChannel1TimeDN";
            this._labelChannel1TimeDN.Size = new System.Drawing.Size(127, 25);
            this._labelChannel1TimeDN.TabIndex = 13;
            this._labelChannel1TimeDN.Text = "Dicrotic Notch(DN)";
            this._labelChannel1TimeDN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelChannel1TimeSP
            // 
            this._labelChannel1TimeSP.Location = new System.Drawing.Point(15, 20);
            this._labelChannel1TimeSP.Name = "_labelChannel1TimeSP";
            this._labelChannel1TimeSP.Size = new System.Drawing.Size(127, 25);
            this._labelChannel1TimeSP.TabIndex = 12;
            this._labelChannel1TimeSP.Text = "Systolic Peak(SP)";
            this._labelChannel1TimeSP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numChannel1TimeDP
            // 
            this.numChannel1TimeDP.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.numChannel1TimeDP.Location = new System.Drawing.Point(149, 80);
            this.numChannel1TimeDP.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numChannel1TimeDP.Name = "numChannel1TimeDP";
            this.numChannel1TimeDP.Size = new System.Drawing.Size(80, 23);
            this.numChannel1TimeDP.TabIndex = 11;
            this.numChannel1TimeDP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel1TimeDP.Value = new decimal(new int[] { 460, 0, 0, 0 });
            this.numChannel1TimeDP.ValueChanged += new System.EventHandler(this.onChannel1TimeValueChanged);
            // 
            // numChannel1TimeDN
            // 
            this.numChannel1TimeDN.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.numChannel1TimeDN.Location = new System.Drawing.Point(149, 50);
            this.numChannel1TimeDN.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numChannel1TimeDN.Name = "numChannel1TimeDN";
            this.numChannel1TimeDN.Size = new System.Drawing.Size(80, 23);
            this.numChannel1TimeDN.TabIndex = 9;
            this.numChannel1TimeDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel1TimeDN.Value = new decimal(new int[] { 360, 0, 0, 0 });
            this.numChannel1TimeDN.ValueChanged += new System.EventHandler(this.onChannel1TimeValueChanged);
            // 
            // _label23
            // 
            this._label23.Location = new System.Drawing.Point(232, 80);
            this._label23.Name = "_label23";
            this._label23.Size = new System.Drawing.Size(27, 23);
            this._label23.TabIndex = 43;
            this._label23.Text = "ms";
            this._label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numChannel1TimeSP
            // 
            this.numChannel1TimeSP.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.numChannel1TimeSP.Location = new System.Drawing.Point(149, 20);
            this.numChannel1TimeSP.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numChannel1TimeSP.Name = "numChannel1TimeSP";
            this.numChannel1TimeSP.Size = new System.Drawing.Size(80, 23);
            this.numChannel1TimeSP.TabIndex = 7;
            this.numChannel1TimeSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel1TimeSP.Value = new decimal(new int[] { 150, 0, 0, 0 });
            this.numChannel1TimeSP.ValueChanged += new System.EventHandler(this.onChannel1TimeValueChanged);
            // 
            // _label21
            // 
            this._label21.Location = new System.Drawing.Point(232, 50);
            this._label21.Name = "_label21";
            this._label21.Size = new System.Drawing.Size(27, 23);
            this._label21.TabIndex = 42;
            this._label21.Text = "ms";
            this._label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label3
            // 
            this._label3.Location = new System.Drawing.Point(232, 20);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(27, 23);
            this._label3.TabIndex = 41;
            this._label3.Text = "ms";
            this._label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupChannel1Noise
            // 
            this.groupChannel1Noise.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupChannel1Noise.Controls.Add(this.comboNoiseFrequency);
            this.groupChannel1Noise.Controls.Add(this._label20);
            this.groupChannel1Noise.Controls.Add(this.numNoiseAmplitude);
            this.groupChannel1Noise.Controls.Add(this.labelChannel1NoiseFrequency);
            this.groupChannel1Noise.Controls.Add(this.labelChannel1NoiseAmplitude);
            this.groupChannel1Noise.IsCollapsible = false;
            this.groupChannel1Noise.IsExpanded = true;
            this.groupChannel1Noise.Location = new System.Drawing.Point(12, 388);
            this.groupChannel1Noise.Name = "groupChannel1Noise";
            this.groupChannel1Noise.Size = new System.Drawing.Size(295, 88);
            this.groupChannel1Noise.TabIndex = 33;
            this.groupChannel1Noise.TabStop = false;
            this.groupChannel1Noise.Text = "Noise";
            // 
            // comboNoiseFrequency
            // 
            this.comboNoiseFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNoiseFrequency.FormattingEnabled = true;
            this.comboNoiseFrequency.Items.AddRange(new object[] {
            "Off",
            "0.5Hz",
            "1 Hz",
            "2 Hz",
            "3 Hz",
            "5 Hz",
            "10 Hz",
            "25 Hz",
            "50 Hz",
            "60 Hz",
            "100 Hz",
            "120 Hz",
            "1K Hz",
            "5K Hz",
            "White Noise"});
            this.comboNoiseFrequency.Location = new System.Drawing.Point(149, 20);
            this.comboNoiseFrequency.Name = "comboNoiseFrequency";
            this.comboNoiseFrequency.Size = new System.Drawing.Size(80, 23);
            this.comboNoiseFrequency.TabIndex = 3;
            this.comboNoiseFrequency.SelectedIndexChanged += new System.EventHandler(this.onChannel1NoiseFrequencySelectedIndexChanged);
            // 
            // _label20
            // 
            this._label20.Location = new System.Drawing.Point(232, 50);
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
            this.numNoiseAmplitude.Location = new System.Drawing.Point(149, 50);
            this.numNoiseAmplitude.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numNoiseAmplitude.Name = "numNoiseAmplitude";
            this.numNoiseAmplitude.Size = new System.Drawing.Size(80, 23);
            this.numNoiseAmplitude.TabIndex = 1;
            this.numNoiseAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numNoiseAmplitude.ValueChanged += new System.EventHandler(this.onChannel1NoiseAmplitudeValueChanged);
            // 
            // labelChannel1NoiseFrequency
            // 
            this.labelChannel1NoiseFrequency.Location = new System.Drawing.Point(6, 20);
            this.labelChannel1NoiseFrequency.Name = "labelChannel1NoiseFrequency";
            this.labelChannel1NoiseFrequency.Size = new System.Drawing.Size(136, 23);
            this.labelChannel1NoiseFrequency.TabIndex = 2;
            this.labelChannel1NoiseFrequency.Text = "Frequency";
            this.labelChannel1NoiseFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelChannel1NoiseAmplitude
            // 
            this.labelChannel1NoiseAmplitude.Location = new System.Drawing.Point(6, 50);
            this.labelChannel1NoiseAmplitude.Name = "labelChannel1NoiseAmplitude";
            this.labelChannel1NoiseAmplitude.Size = new System.Drawing.Size(136, 23);
            this.labelChannel1NoiseAmplitude.TabIndex = 0;
            this.labelChannel1NoiseAmplitude.Text = "Amplitude";
            this.labelChannel1NoiseAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _groupChannel2
            // 
            this._groupChannel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this._groupChannel2.Controls.Add(this.labelChannel2WaveformType);
            this._groupChannel2.Controls.Add(this.comboChannel2Waveform);
            this._groupChannel2.Controls.Add(this.groupChannel2Voltage);
            this._groupChannel2.IsCollapsible = false;
            this._groupChannel2.IsExpanded = true;
            this._groupChannel2.Location = new System.Drawing.Point(316, 30);
            this._groupChannel2.Name = "_groupChannel2";
            this._groupChannel2.Size = new System.Drawing.Size(310, 233);
            this._groupChannel2.TabIndex = 37;
            this._groupChannel2.TabStop = false;
            this._groupChannel2.Text = "Infrared";
            // 
            // labelChannel2WaveformType
            // 
            this.labelChannel2WaveformType.Location = new System.Drawing.Point(62, 20);
            this.labelChannel2WaveformType.Name = "labelChannel2WaveformType";
            this.labelChannel2WaveformType.Size = new System.Drawing.Size(90, 23);
            this.labelChannel2WaveformType.TabIndex = 35;
            this.labelChannel2WaveformType.Text = "Waveform";
            this.labelChannel2WaveformType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboChannel2Waveform
            // 
            this.comboChannel2Waveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboChannel2Waveform.DropDownWidth = 100;
            this.comboChannel2Waveform.FormattingEnabled = true;
            this.comboChannel2Waveform.Items.AddRange(new object[] {
            "Sine",
            "Triangle",
            "Square",
            "PPG"});
            this.comboChannel2Waveform.Location = new System.Drawing.Point(158, 20);
            this.comboChannel2Waveform.Name = "comboChannel2Waveform";
            this.comboChannel2Waveform.Size = new System.Drawing.Size(80, 23);
            this.comboChannel2Waveform.TabIndex = 34;
            this.comboChannel2Waveform.SelectedIndexChanged += new System.EventHandler(this.onChannel2WaveformSelectedIndexChanged);
            // 
            // groupChannel2Voltage
            // 
            this.groupChannel2Voltage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupChannel2Voltage.Controls.Add(this._label15);
            this.groupChannel2Voltage.Controls.Add(this._label16);
            this.groupChannel2Voltage.Controls.Add(this.numChannel2VolDC);
            this.groupChannel2Voltage.Controls.Add(this._labelChannel2VolDC);
            this.groupChannel2Voltage.Controls.Add(this._label28);
            this.groupChannel2Voltage.Controls.Add(this.numChannel2PI);
            this.groupChannel2Voltage.Controls.Add(this._labelChannel2VolPI);
            this.groupChannel2Voltage.Controls.Add(this._label22);
            this.groupChannel2Voltage.Controls.Add(this._label111);
            this.groupChannel2Voltage.Controls.Add(this.numChannel2VolDP);
            this.groupChannel2Voltage.Controls.Add(this._labelChannel2VolDP);
            this.groupChannel2Voltage.Controls.Add(this.numChannel2VolDN);
            this.groupChannel2Voltage.Controls.Add(this._labelChannel2VolDN);
            this.groupChannel2Voltage.Controls.Add(this.numChannel2VolSP);
            this.groupChannel2Voltage.Controls.Add(this._labelChannel2VolSP);
            this.groupChannel2Voltage.IsCollapsible = false;
            this.groupChannel2Voltage.IsExpanded = true;
            this.groupChannel2Voltage.Location = new System.Drawing.Point(9, 45);
            this.groupChannel2Voltage.Name = "groupChannel2Voltage";
            this.groupChannel2Voltage.Size = new System.Drawing.Size(295, 170);
            this.groupChannel2Voltage.TabIndex = 29;
            this.groupChannel2Voltage.TabStop = false;
            this.groupChannel2Voltage.Text = "Voltage";
            // 
            // _label15
            // 
            this._label15.Location = new System.Drawing.Point(232, 50);
            this._label15.Name = "_label15";
            this._label15.Size = new System.Drawing.Size(27, 23);
            this._label15.TabIndex = 3;
            this._label15.Text = "mV";
            this._label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label16
            // 
            this._label16.Location = new System.Drawing.Point(232, 20);
            this._label16.Name = "_label16";
            this._label16.Size = new System.Drawing.Size(27, 23);
            this._label16.TabIndex = 10;
            this._label16.Text = "%";
            this._label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numChannel2VolDC
            // 
            this.numChannel2VolDC.Location = new System.Drawing.Point(149, 50);
            this.numChannel2VolDC.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numChannel2VolDC.Name = "numChannel2VolDC";
            this.numChannel2VolDC.Size = new System.Drawing.Size(80, 23);
            this.numChannel2VolDC.TabIndex = 7;
            this.numChannel2VolDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel2VolDC.Value = new decimal(new int[] { 625, 0, 0, 0 });
            this.numChannel2VolDC.ValueChanged += new System.EventHandler(this.onChannel2DCValueChanged);
            // 
            // _labelChannel2VolDC
            // 
            this._labelChannel2VolDC.Location = new System.Drawing.Point(15, 50);
            this._labelChannel2VolDC.Name = "_labelChannel2VolDC";
            this._labelChannel2VolDC.Size = new System.Drawing.Size(127, 23);
            this._labelChannel2VolDC.TabIndex = 6;
            this._labelChannel2VolDC.Text = "DC";
            this._labelChannel2VolDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _label28
            // 
            this._label28.Location = new System.Drawing.Point(232, 140);
            this._label28.Name = "_label28";
            this._label28.Size = new System.Drawing.Size(27, 23);
            this._label28.TabIndex = 14;
            this._label28.Text = "mV";
            this._label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numChannel2PI
            // 
            this.numChannel2PI.DecimalPlaces = 3;
            this.numChannel2PI.Location = new System.Drawing.Point(149, 20);
            this.numChannel2PI.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numChannel2PI.Name = "numChannel2PI";
            this.numChannel2PI.Size = new System.Drawing.Size(80, 23);
            this.numChannel2PI.TabIndex = 9;
            this.numChannel2PI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel2PI.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numChannel2PI.ValueChanged += new System.EventHandler(this.onChannel2PIValueChanged);
            // 
            // _labelChannel2VolPI
            // 
            this._labelChannel2VolPI.Location = new System.Drawing.Point(15, 20);
            this._labelChannel2VolPI.Name = "_labelChannel2VolPI";
            this._labelChannel2VolPI.Size = new System.Drawing.Size(127, 23);
            this._labelChannel2VolPI.TabIndex = 8;
            this._labelChannel2VolPI.Text = "PI";
            this._labelChannel2VolPI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _label22
            // 
            this._label22.Location = new System.Drawing.Point(232, 110);
            this._label22.Name = "_label22";
            this._label22.Size = new System.Drawing.Size(27, 23);
            this._label22.TabIndex = 13;
            this._label22.Text = "mV";
            this._label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label111
            // 
            this._label111.Location = new System.Drawing.Point(232, 80);
            this._label111.Name = "_label111";
            this._label111.Size = new System.Drawing.Size(27, 23);
            this._label111.TabIndex = 12;
            this._label111.Text = "mV";
            this._label111.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numChannel2VolDP
            // 
            this.numChannel2VolDP.DecimalPlaces = 2;
            this.numChannel2VolDP.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numChannel2VolDP.Location = new System.Drawing.Point(149, 140);
            this.numChannel2VolDP.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numChannel2VolDP.Name = "numChannel2VolDP";
            this.numChannel2VolDP.Size = new System.Drawing.Size(80, 23);
            this.numChannel2VolDP.TabIndex = 11;
            this.numChannel2VolDP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel2VolDP.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.numChannel2VolDP.ValueChanged += new System.EventHandler(this.onChannel2VoltageValueChanged);
            // 
            // _labelChannel2VolDP
            // 
            this._labelChannel2VolDP.Location = new System.Drawing.Point(15, 140);
            this._labelChannel2VolDP.Name = "_labelChannel2VolDP";
            this._labelChannel2VolDP.Size = new System.Drawing.Size(127, 23);
            this._labelChannel2VolDP.TabIndex = 10;
            this._labelChannel2VolDP.Text = "Diastolic Peak(DP)";
            this._labelChannel2VolDP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numChannel2VolDN
            // 
            this.numChannel2VolDN.DecimalPlaces = 2;
            this.numChannel2VolDN.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numChannel2VolDN.Location = new System.Drawing.Point(149, 110);
            this.numChannel2VolDN.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numChannel2VolDN.Name = "numChannel2VolDN";
            this.numChannel2VolDN.Size = new System.Drawing.Size(80, 23);
            this.numChannel2VolDN.TabIndex = 9;
            this.numChannel2VolDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel2VolDN.Value = new decimal(new int[] { 70, 0, 0, 65536 });
            this.numChannel2VolDN.ValueChanged += new System.EventHandler(this.onChannel2VoltageValueChanged);
            // 
            // _labelChannel2VolDN
            // 
            this._labelChannel2VolDN.Location = new System.Drawing.Point(15, 108);
            this._labelChannel2VolDN.Name = "_labelChannel2VolDN";
            this._labelChannel2VolDN.Size = new System.Drawing.Size(127, 23);
            this._labelChannel2VolDN.TabIndex = 8;
            this._labelChannel2VolDN.Text = "Dicrotic Notch(DN)";
            this._labelChannel2VolDN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numChannel2VolSP
            // 
            this.numChannel2VolSP.DecimalPlaces = 2;
            this.numChannel2VolSP.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numChannel2VolSP.Location = new System.Drawing.Point(149, 80);
            this.numChannel2VolSP.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numChannel2VolSP.Name = "numChannel2VolSP";
            this.numChannel2VolSP.Size = new System.Drawing.Size(80, 23);
            this.numChannel2VolSP.TabIndex = 7;
            this.numChannel2VolSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel2VolSP.Value = new decimal(new int[] { 125, 0, 0, 65536 });
            this.numChannel2VolSP.ValueChanged += new System.EventHandler(this.onChannel2VoltageValueChanged);
            // 
            // _labelChannel2VolSP
            // 
            this._labelChannel2VolSP.Location = new System.Drawing.Point(15, 80);
            this._labelChannel2VolSP.Name = "_labelChannel2VolSP";
            this._labelChannel2VolSP.Size = new System.Drawing.Size(127, 23);
            this._labelChannel2VolSP.TabIndex = 6;
            this._labelChannel2VolSP.Text = "Systolic Peak(SP)(AC)";
            this._labelChannel2VolSP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _groupChannel1
            // 
            this._groupChannel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this._groupChannel1.Controls.Add(this.labelChannel1WaveformType);
            this._groupChannel1.Controls.Add(this.comboChannel1Waveform);
            this._groupChannel1.Controls.Add(this.groupChannel1Voltage);
            this._groupChannel1.IsCollapsible = false;
            this._groupChannel1.IsExpanded = true;
            this._groupChannel1.Location = new System.Drawing.Point(3, 30);
            this._groupChannel1.Name = "_groupChannel1";
            this._groupChannel1.Size = new System.Drawing.Size(310, 233);
            this._groupChannel1.TabIndex = 36;
            this._groupChannel1.TabStop = false;
            this._groupChannel1.Text = "RED";
            // 
            // labelChannel1WaveformType
            // 
            this.labelChannel1WaveformType.Location = new System.Drawing.Point(62, 20);
            this.labelChannel1WaveformType.Name = "labelChannel1WaveformType";
            this.labelChannel1WaveformType.Size = new System.Drawing.Size(90, 23);
            this.labelChannel1WaveformType.TabIndex = 35;
            this.labelChannel1WaveformType.Text = "Waveform";
            this.labelChannel1WaveformType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboChannel1Waveform
            // 
            this.comboChannel1Waveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboChannel1Waveform.DropDownWidth = 100;
            this.comboChannel1Waveform.FormattingEnabled = true;
            this.comboChannel1Waveform.Items.AddRange(new object[] {
            "Sine",
            "Triangle",
            "Square",
            "PPG"});
            this.comboChannel1Waveform.Location = new System.Drawing.Point(158, 20);
            this.comboChannel1Waveform.Name = "comboChannel1Waveform";
            this.comboChannel1Waveform.Size = new System.Drawing.Size(80, 23);
            this.comboChannel1Waveform.TabIndex = 34;
            this.comboChannel1Waveform.SelectedIndexChanged += new System.EventHandler(this.onChannel1WaveformSelectedIndexChanged);
            // 
            // groupChannel1Voltage
            // 
            this.groupChannel1Voltage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupChannel1Voltage.Controls.Add(this._label4);
            this.groupChannel1Voltage.Controls.Add(this._label11);
            this.groupChannel1Voltage.Controls.Add(this.numChannel1VolDC);
            this.groupChannel1Voltage.Controls.Add(this._labelChannel1VolDC);
            this.groupChannel1Voltage.Controls.Add(this._label7);
            this.groupChannel1Voltage.Controls.Add(this.numChannel1PI);
            this.groupChannel1Voltage.Controls.Add(this._labelChannel1VolPI);
            this.groupChannel1Voltage.Controls.Add(this._label6);
            this.groupChannel1Voltage.Controls.Add(this._label5);
            this.groupChannel1Voltage.Controls.Add(this.numChannel1VolDP);
            this.groupChannel1Voltage.Controls.Add(this._labelChannel1VolDP);
            this.groupChannel1Voltage.Controls.Add(this.numChannel1VolDN);
            this.groupChannel1Voltage.Controls.Add(this._labelChannel1VolDN);
            this.groupChannel1Voltage.Controls.Add(this.numChannel1VolSP);
            this.groupChannel1Voltage.Controls.Add(this._labelChannel1VolSP);
            this.groupChannel1Voltage.IsCollapsible = false;
            this.groupChannel1Voltage.IsExpanded = true;
            this.groupChannel1Voltage.Location = new System.Drawing.Point(9, 45);
            this.groupChannel1Voltage.Name = "groupChannel1Voltage";
            this.groupChannel1Voltage.Size = new System.Drawing.Size(295, 170);
            this.groupChannel1Voltage.TabIndex = 29;
            this.groupChannel1Voltage.TabStop = false;
            this.groupChannel1Voltage.Text = "Voltage";
            // 
            // _label4
            // 
            this._label4.Location = new System.Drawing.Point(232, 50);
            this._label4.Name = "_label4";
            this._label4.Size = new System.Drawing.Size(27, 23);
            this._label4.TabIndex = 3;
            this._label4.Text = "mV";
            this._label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label11
            // 
            this._label11.Location = new System.Drawing.Point(232, 20);
            this._label11.Name = "_label11";
            this._label11.Size = new System.Drawing.Size(27, 23);
            this._label11.TabIndex = 10;
            this._label11.Text = "%";
            this._label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numChannel1VolDC
            // 
            this.numChannel1VolDC.Location = new System.Drawing.Point(149, 50);
            this.numChannel1VolDC.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numChannel1VolDC.Name = "numChannel1VolDC";
            this.numChannel1VolDC.Size = new System.Drawing.Size(80, 23);
            this.numChannel1VolDC.TabIndex = 7;
            this.numChannel1VolDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel1VolDC.Value = new decimal(new int[] { 625, 0, 0, 0 });
            this.numChannel1VolDC.ValueChanged += new System.EventHandler(this.onChannel1DCValueChanged);
            // 
            // _labelChannel1VolDC
            // 
            this._labelChannel1VolDC.Location = new System.Drawing.Point(15, 50);
            this._labelChannel1VolDC.Name = "_labelChannel1VolDC";
            this._labelChannel1VolDC.Size = new System.Drawing.Size(127, 23);
            this._labelChannel1VolDC.TabIndex = 6;
            this._labelChannel1VolDC.Text = "DC";
            this._labelChannel1VolDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _label7
            // 
            this._label7.Location = new System.Drawing.Point(232, 140);
            this._label7.Name = "_label7";
            this._label7.Size = new System.Drawing.Size(27, 23);
            this._label7.TabIndex = 14;
            this._label7.Text = "mV";
            this._label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numChannel1PI
            // 
            this.numChannel1PI.DecimalPlaces = 3;
            this.numChannel1PI.Location = new System.Drawing.Point(149, 20);
            this.numChannel1PI.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numChannel1PI.Name = "numChannel1PI";
            this.numChannel1PI.Size = new System.Drawing.Size(80, 23);
            this.numChannel1PI.TabIndex = 9;
            this.numChannel1PI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel1PI.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numChannel1PI.ValueChanged += new System.EventHandler(this.onChannel1PIValueChanged);
            // 
            // _labelChannel1VolPI
            // 
            this._labelChannel1VolPI.Location = new System.Drawing.Point(15, 20);
            this._labelChannel1VolPI.Name = "_labelChannel1VolPI";
            this._labelChannel1VolPI.Size = new System.Drawing.Size(127, 23);
            this._labelChannel1VolPI.TabIndex = 8;
            this._labelChannel1VolPI.Text = "PI";
            this._labelChannel1VolPI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _label6
            // 
            this._label6.Location = new System.Drawing.Point(232, 110);
            this._label6.Name = "_label6";
            this._label6.Size = new System.Drawing.Size(27, 23);
            this._label6.TabIndex = 13;
            this._label6.Text = "mV";
            this._label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label5
            // 
            this._label5.Location = new System.Drawing.Point(232, 80);
            this._label5.Name = "_label5";
            this._label5.Size = new System.Drawing.Size(27, 23);
            this._label5.TabIndex = 12;
            this._label5.Text = "mV";
            this._label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numChannel1VolDP
            // 
            this.numChannel1VolDP.DecimalPlaces = 2;
            this.numChannel1VolDP.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numChannel1VolDP.Location = new System.Drawing.Point(149, 140);
            this.numChannel1VolDP.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numChannel1VolDP.Name = "numChannel1VolDP";
            this.numChannel1VolDP.Size = new System.Drawing.Size(80, 23);
            this.numChannel1VolDP.TabIndex = 11;
            this.numChannel1VolDP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel1VolDP.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.numChannel1VolDP.ValueChanged += new System.EventHandler(this.onChannel1VoltageValueChanged);
            // 
            // _labelChannel1VolDP
            // 
            this._labelChannel1VolDP.Location = new System.Drawing.Point(15, 140);
            this._labelChannel1VolDP.Name = "_labelChannel1VolDP";
            this._labelChannel1VolDP.Size = new System.Drawing.Size(127, 23);
            this._labelChannel1VolDP.TabIndex = 10;
            this._labelChannel1VolDP.Text = "Diastolic Peak(DP)";
            this._labelChannel1VolDP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numChannel1VolDN
            // 
            this.numChannel1VolDN.DecimalPlaces = 2;
            this.numChannel1VolDN.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numChannel1VolDN.Location = new System.Drawing.Point(149, 110);
            this.numChannel1VolDN.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numChannel1VolDN.Name = "numChannel1VolDN";
            this.numChannel1VolDN.Size = new System.Drawing.Size(80, 23);
            this.numChannel1VolDN.TabIndex = 9;
            this.numChannel1VolDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel1VolDN.Value = new decimal(new int[] { 70, 0, 0, 65536 });
            this.numChannel1VolDN.ValueChanged += new System.EventHandler(this.onChannel1VoltageValueChanged);
            // 
            // _labelChannel1VolDN
            // 
            this._labelChannel1VolDN.Location = new System.Drawing.Point(15, 108);
            this._labelChannel1VolDN.Name = "_labelChannel1VolDN";
            this._labelChannel1VolDN.Size = new System.Drawing.Size(127, 23);
            this._labelChannel1VolDN.TabIndex = 8;
            this._labelChannel1VolDN.Text = "Dicrotic Notch(DN)";
            this._labelChannel1VolDN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numChannel1VolSP
            // 
            this.numChannel1VolSP.DecimalPlaces = 2;
            this.numChannel1VolSP.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numChannel1VolSP.Location = new System.Drawing.Point(149, 80);
            this.numChannel1VolSP.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numChannel1VolSP.Name = "numChannel1VolSP";
            this.numChannel1VolSP.Size = new System.Drawing.Size(80, 23);
            this.numChannel1VolSP.TabIndex = 7;
            this.numChannel1VolSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel1VolSP.Value = new decimal(new int[] { 125, 0, 0, 65536 });
            this.numChannel1VolSP.ValueChanged += new System.EventHandler(this.onChannel1VoltageValueChanged);
            // 
            // _labelChannel1VolSP
            // 
            this._labelChannel1VolSP.Location = new System.Drawing.Point(15, 80);
            this._labelChannel1VolSP.Name = "_labelChannel1VolSP";
            this._labelChannel1VolSP.Size = new System.Drawing.Size(127, 23);
            this._labelChannel1VolSP.TabIndex = 6;
            this._labelChannel1VolSP.Text = "Systolic Peak(SP)(AC)";
            this._labelChannel1VolSP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PPGEditPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.checkChannel3);
            this.Controls.Add(this.checkChannel2);
            this.Controls.Add(this.checkChannel1);
            this.Controls.Add(this._groupChannel3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.checkSignalSyncPluse);
            this.Controls.Add(this.groupChannel1Time);
            this.Controls.Add(this.checkSingalInverted);
            this.Controls.Add(this.groupChannel1Noise);
            this.Controls.Add(this.numBPM);
            this.Controls.Add(this._labelPreviewBPM);
            this.Controls.Add(this._groupChannel2);
            this.Controls.Add(this._groupChannel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PPGEditPanel";
            this.Size = new System.Drawing.Size(630, 540);
            ((System.ComponentModel.ISupportInitialize)(this.numBPM)).EndInit();
            this._groupChannel3.ResumeLayout(false);
            this.groupBoxEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numChannel3VolDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel3PI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel3VolDP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel3VolDN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel3VolSP)).EndInit();
            this.groupChannel1Time.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1TimeDP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1TimeDN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1TimeSP)).EndInit();
            this.groupChannel1Noise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numNoiseAmplitude)).EndInit();
            this._groupChannel2.ResumeLayout(false);
            this.groupChannel2Voltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2VolDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2PI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2VolDP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2VolDN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2VolSP)).EndInit();
            this._groupChannel1.ResumeLayout(false);
            this.groupChannel1Voltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1VolDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1PI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1VolDP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1VolDN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel1VolSP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelChannel1WaveformType;
        private System.Windows.Forms.ComboBox comboChannel1Waveform;
        private GroupBoxEx groupChannel1Noise;
        private System.Windows.Forms.ComboBox comboNoiseFrequency;
        private System.Windows.Forms.Label _label20;
        private System.Windows.Forms.NumericUpDown numNoiseAmplitude;
        private System.Windows.Forms.Label labelChannel1NoiseFrequency;
        private System.Windows.Forms.Label labelChannel1NoiseAmplitude;
        private GroupBoxEx groupChannel1Time;
        private System.Windows.Forms.Label _labelChannel1TimeDP;
        private System.Windows.Forms.Label _labelChannel1TimeDN;
        private System.Windows.Forms.Label _labelChannel1TimeSP;
        private System.Windows.Forms.NumericUpDown numChannel1TimeDP;
        private System.Windows.Forms.NumericUpDown numChannel1TimeDN;
        private System.Windows.Forms.NumericUpDown numChannel1TimeSP;
        private GroupBoxEx groupChannel1Voltage;
        private System.Windows.Forms.Label _label4;
        private System.Windows.Forms.Label _label11;
        private System.Windows.Forms.NumericUpDown numChannel1VolDC;
        private System.Windows.Forms.Label _labelChannel1VolDC;
        private System.Windows.Forms.Label _label7;
        private System.Windows.Forms.NumericUpDown numChannel1PI;
        private System.Windows.Forms.Label _labelChannel1VolPI;
        private System.Windows.Forms.Label _label6;
        private System.Windows.Forms.Label _label5;
        private System.Windows.Forms.NumericUpDown numChannel1VolDP;
        private System.Windows.Forms.Label _labelChannel1VolDP;
        private System.Windows.Forms.NumericUpDown numChannel1VolDN;
        private System.Windows.Forms.Label _labelChannel1VolDN;
        private System.Windows.Forms.NumericUpDown numChannel1VolSP;
        private System.Windows.Forms.Label _labelChannel1VolSP;
        private GroupBoxEx _groupChannel1;
        private GroupBoxEx _groupChannel2;
        private System.Windows.Forms.Label labelChannel2WaveformType;
        private System.Windows.Forms.ComboBox comboChannel2Waveform;
        private GroupBoxEx groupChannel2Voltage;
        private System.Windows.Forms.Label _label15;
        private System.Windows.Forms.Label _label16;
        private System.Windows.Forms.NumericUpDown numChannel2VolDC;
        private System.Windows.Forms.Label _labelChannel2VolDC;
        private System.Windows.Forms.Label _label28;
        private System.Windows.Forms.NumericUpDown numChannel2PI;
        private System.Windows.Forms.Label _labelChannel2VolPI;
        private System.Windows.Forms.Label _label22;
        private System.Windows.Forms.Label _label111;
        private System.Windows.Forms.NumericUpDown numChannel2VolDP;
        private System.Windows.Forms.Label _labelChannel2VolDP;
        private System.Windows.Forms.NumericUpDown numChannel2VolDN;
        private System.Windows.Forms.Label _labelChannel2VolDN;
        private System.Windows.Forms.NumericUpDown numChannel2VolSP;
        private System.Windows.Forms.Label _labelChannel2VolSP;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.NumericUpDown numBPM;
        private System.Windows.Forms.Label _labelPreviewBPM;
        private System.Windows.Forms.Label _label23;
        private System.Windows.Forms.Label _label21;
        private System.Windows.Forms.Label _label3;
        private System.Windows.Forms.CheckBox checkSignalSyncPluse;
        private System.Windows.Forms.CheckBox checkSingalInverted;
        private GroupBoxEx _groupChannel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboChannel3Waveform;
        private GroupBoxEx groupBoxEx2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numChannel3VolDC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numChannel3PI;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numChannel3VolDP;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numChannel3VolDN;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numChannel3VolSP;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkChannel1;
        private System.Windows.Forms.CheckBox checkChannel2;
        private System.Windows.Forms.CheckBox checkChannel3;
    }
}
