namespace BelsaVex
{
    partial class PPGDatabasePlayerForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPGDatabasePlayerForm));
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnActivate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            this.numStart = new System.Windows.Forms.NumericUpDown();
            this.labelStart = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLength = new System.Windows.Forms.Label();
            this.numLength = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.labelTotalLength = new System.Windows.Forms.Label();
            this.labelTotalLengthValue = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericPPGChannel2DC = new System.Windows.Forms.NumericUpDown();
            this.numericPPGChannel2AC = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.labelPPGChannel2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panelPPGChannel2 = new System.Windows.Forms.Panel();
            this.numericPPGChannel1DC = new System.Windows.Forms.NumericUpDown();
            this.labelChannel1DC = new System.Windows.Forms.Label();
            this.numericPPGChannel1AC = new System.Windows.Forms.NumericUpDown();
            this.labelPPGChannel1 = new System.Windows.Forms.Label();
            this.comboMainRecord = new System.Windows.Forms.ComboBox();
            this.labelRecord = new System.Windows.Forms.Label();
            this.comboDatabase = new System.Windows.Forms.ComboBox();
            this.labelDatabase = new System.Windows.Forms.Label();
            this.panelDisease = new System.Windows.Forms.Panel();
            this.panelPPGChannel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericPPGChannel3DC = new System.Windows.Forms.NumericUpDown();
            this.numericPPGChannel3AC = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.labelPPGChannel3 = new System.Windows.Forms.Label();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel2DC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel2AC)).BeginInit();
            this.panelPPGChannel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel1DC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel1AC)).BeginInit();
            this.panelPPGChannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel3DC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel3AC)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Controls.Add(this.btnActivate);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnPlay);
            this.panelBottom.Controls.Add(this.numStart);
            this.panelBottom.Controls.Add(this.labelStart);
            this.panelBottom.Controls.Add(this.label3);
            this.panelBottom.Controls.Add(this.labelLength);
            this.panelBottom.Controls.Add(this.numLength);
            this.panelBottom.Controls.Add(this.label4);
            this.panelBottom.Controls.Add(this.labelTotalLength);
            this.panelBottom.Controls.Add(this.labelTotalLengthValue);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 165);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(434, 77);
            this.panelBottom.TabIndex = 51;
            // 
            // btnActivate
            // 
            this.btnActivate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnActivate.Location = new System.Drawing.Point(280, 40);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(100, 28);
            this.btnActivate.TabIndex = 25;
            this.btnActivate.Text = "Activate";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new System.EventHandler(this.onActivateClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(170, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnPlay
            // 
            this.btnPlay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlay.Location = new System.Drawing.Point(60, 40);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(100, 28);
            this.btnPlay.TabIndex = 23;
            this.btnPlay.Text = "Play";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.onPlayClick);
            // 
            // numStart
            // 
            this.numStart.Location = new System.Drawing.Point(309, 0);
            this.numStart.Name = "numStart";
            this.numStart.Size = new System.Drawing.Size(85, 25);
            this.numStart.TabIndex = 16;
            this.numStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStart.Visible = false;
            // 
            // labelStart
            // 
            this.labelStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStart.Location = new System.Drawing.Point(238, 0);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(65, 28);
            this.labelStart.TabIndex = 15;
            this.labelStart.Text = "Start:";
            this.labelStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelStart.Visible = false;
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(398, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 25);
            this.label3.TabIndex = 17;
            this.label3.Text = "sec";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // labelLength
            // 
            this.labelLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLength.Location = new System.Drawing.Point(241, 30);
            this.labelLength.Name = "labelLength";
            this.labelLength.Size = new System.Drawing.Size(62, 25);
            this.labelLength.TabIndex = 18;
            this.labelLength.Text = "Length:";
            this.labelLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelLength.Visible = false;
            // 
            // numLength
            // 
            this.numLength.Location = new System.Drawing.Point(309, 30);
            this.numLength.Name = "numLength";
            this.numLength.Size = new System.Drawing.Size(85, 25);
            this.numLength.TabIndex = 19;
            this.numLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLength.Visible = false;
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(398, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 25);
            this.label4.TabIndex = 20;
            this.label4.Text = "sec";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Visible = false;
            // 
            // labelTotalLength
            // 
            this.labelTotalLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTotalLength.Location = new System.Drawing.Point(17, 0);
            this.labelTotalLength.Name = "labelTotalLength";
            this.labelTotalLength.Size = new System.Drawing.Size(109, 25);
            this.labelTotalLength.TabIndex = 13;
            this.labelTotalLength.Text = "Total Length:";
            this.labelTotalLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTotalLengthValue
            // 
            this.labelTotalLengthValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTotalLengthValue.Location = new System.Drawing.Point(131, 0);
            this.labelTotalLengthValue.Name = "labelTotalLengthValue";
            this.labelTotalLengthValue.Size = new System.Drawing.Size(94, 25);
            this.labelTotalLengthValue.TabIndex = 14;
            this.labelTotalLengthValue.Text = "00:00:00.000";
            this.labelTotalLengthValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(221, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 25);
            this.label2.TabIndex = 49;
            this.label2.Text = "mV";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(379, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 25);
            this.label7.TabIndex = 39;
            this.label7.Text = "mV";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(221, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 25);
            this.label6.TabIndex = 37;
            this.label6.Text = "mV";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericPPGChannel2DC
            // 
            this.numericPPGChannel2DC.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericPPGChannel2DC.Location = new System.Drawing.Point(291, 0);
            this.numericPPGChannel2DC.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericPPGChannel2DC.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericPPGChannel2DC.Name = "numericPPGChannel2DC";
            this.numericPPGChannel2DC.Size = new System.Drawing.Size(85, 25);
            this.numericPPGChannel2DC.TabIndex = 38;
            this.numericPPGChannel2DC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPPGChannel2DC.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericPPGChannel2AC
            // 
            this.numericPPGChannel2AC.DecimalPlaces = 2;
            this.numericPPGChannel2AC.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericPPGChannel2AC.Location = new System.Drawing.Point(132, 0);
            this.numericPPGChannel2AC.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericPPGChannel2AC.Minimum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.numericPPGChannel2AC.Name = "numericPPGChannel2AC";
            this.numericPPGChannel2AC.Size = new System.Drawing.Size(85, 25);
            this.numericPPGChannel2AC.TabIndex = 36;
            this.numericPPGChannel2AC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPPGChannel2AC.Value = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(250, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 25);
            this.label1.TabIndex = 37;
            this.label1.Text = "DC:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPPGChannel2
            // 
            this.labelPPGChannel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGChannel2.Location = new System.Drawing.Point(54, 0);
            this.labelPPGChannel2.Name = "labelPPGChannel2";
            this.labelPPGChannel2.Size = new System.Drawing.Size(70, 25);
            this.labelPPGChannel2.TabIndex = 34;
            this.labelPPGChannel2.Text = "PPG-IR:";
            this.labelPPGChannel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(379, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 25);
            this.label5.TabIndex = 50;
            this.label5.Text = "mV";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPPGChannel2
            // 
            this.panelPPGChannel2.Controls.Add(this.label7);
            this.panelPPGChannel2.Controls.Add(this.label6);
            this.panelPPGChannel2.Controls.Add(this.numericPPGChannel2DC);
            this.panelPPGChannel2.Controls.Add(this.numericPPGChannel2AC);
            this.panelPPGChannel2.Controls.Add(this.label1);
            this.panelPPGChannel2.Controls.Add(this.labelPPGChannel2);
            this.panelPPGChannel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPPGChannel2.Location = new System.Drawing.Point(0, 105);
            this.panelPPGChannel2.Name = "panelPPGChannel2";
            this.panelPPGChannel2.Size = new System.Drawing.Size(434, 30);
            this.panelPPGChannel2.TabIndex = 48;
            // 
            // numericPPGChannel1DC
            // 
            this.numericPPGChannel1DC.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericPPGChannel1DC.Location = new System.Drawing.Point(291, 75);
            this.numericPPGChannel1DC.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericPPGChannel1DC.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericPPGChannel1DC.Name = "numericPPGChannel1DC";
            this.numericPPGChannel1DC.Size = new System.Drawing.Size(85, 25);
            this.numericPPGChannel1DC.TabIndex = 47;
            this.numericPPGChannel1DC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPPGChannel1DC.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelChannel1DC
            // 
            this.labelChannel1DC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelChannel1DC.Location = new System.Drawing.Point(250, 75);
            this.labelChannel1DC.Name = "labelChannel1DC";
            this.labelChannel1DC.Size = new System.Drawing.Size(34, 25);
            this.labelChannel1DC.TabIndex = 46;
            this.labelChannel1DC.Text = "DC:";
            this.labelChannel1DC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericPPGChannel1AC
            // 
            this.numericPPGChannel1AC.DecimalPlaces = 2;
            this.numericPPGChannel1AC.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericPPGChannel1AC.Location = new System.Drawing.Point(132, 76);
            this.numericPPGChannel1AC.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericPPGChannel1AC.Minimum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.numericPPGChannel1AC.Name = "numericPPGChannel1AC";
            this.numericPPGChannel1AC.Size = new System.Drawing.Size(85, 25);
            this.numericPPGChannel1AC.TabIndex = 45;
            this.numericPPGChannel1AC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPPGChannel1AC.Value = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            // 
            // labelPPGChannel1
            // 
            this.labelPPGChannel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGChannel1.Location = new System.Drawing.Point(54, 75);
            this.labelPPGChannel1.Name = "labelPPGChannel1";
            this.labelPPGChannel1.Size = new System.Drawing.Size(70, 25);
            this.labelPPGChannel1.TabIndex = 43;
            this.labelPPGChannel1.Text = "R - AC:";
            this.labelPPGChannel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboMainRecord
            // 
            this.comboMainRecord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMainRecord.FormattingEnabled = true;
            this.comboMainRecord.Location = new System.Drawing.Point(131, 45);
            this.comboMainRecord.Name = "comboMainRecord";
            this.comboMainRecord.Size = new System.Drawing.Size(104, 25);
            this.comboMainRecord.TabIndex = 41;
            this.comboMainRecord.SelectedIndexChanged += new System.EventHandler(this.onMainRecordSelectedIndexChanged);
            // 
            // labelRecord
            // 
            this.labelRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRecord.Location = new System.Drawing.Point(11, 45);
            this.labelRecord.Name = "labelRecord";
            this.labelRecord.Size = new System.Drawing.Size(113, 25);
            this.labelRecord.TabIndex = 40;
            this.labelRecord.Text = "Record:";
            this.labelRecord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboDatabase
            // 
            this.comboDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDatabase.FormattingEnabled = true;
            this.comboDatabase.Items.AddRange(new object[] {
            "MivoZa Database #1"});
            this.comboDatabase.Location = new System.Drawing.Point(131, 15);
            this.comboDatabase.Name = "comboDatabase";
            this.comboDatabase.Size = new System.Drawing.Size(201, 25);
            this.comboDatabase.TabIndex = 39;
            this.comboDatabase.SelectedIndexChanged += new System.EventHandler(this.onDatabaseSelectedIndexChanged);
            // 
            // labelDatabase
            // 
            this.labelDatabase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDatabase.Location = new System.Drawing.Point(11, 15);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Size = new System.Drawing.Size(113, 25);
            this.labelDatabase.TabIndex = 38;
            this.labelDatabase.Text = "Database:";
            this.labelDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelDisease
            // 
            this.panelDisease.Location = new System.Drawing.Point(244, 46);
            this.panelDisease.Name = "panelDisease";
            this.panelDisease.Size = new System.Drawing.Size(200, 23);
            this.panelDisease.TabIndex = 55;
            // 
            // panelPPGChannel3
            // 
            this.panelPPGChannel3.Controls.Add(this.label8);
            this.panelPPGChannel3.Controls.Add(this.label9);
            this.panelPPGChannel3.Controls.Add(this.numericPPGChannel3DC);
            this.panelPPGChannel3.Controls.Add(this.numericPPGChannel3AC);
            this.panelPPGChannel3.Controls.Add(this.label10);
            this.panelPPGChannel3.Controls.Add(this.labelPPGChannel3);
            this.panelPPGChannel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPPGChannel3.Location = new System.Drawing.Point(0, 135);
            this.panelPPGChannel3.Name = "panelPPGChannel3";
            this.panelPPGChannel3.Size = new System.Drawing.Size(434, 30);
            this.panelPPGChannel3.TabIndex = 56;
            // 
            // label8
            // 
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(379, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 25);
            this.label8.TabIndex = 39;
            this.label8.Text = "mV";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(221, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 25);
            this.label9.TabIndex = 37;
            this.label9.Text = "mV";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericPPGChannel3DC
            // 
            this.numericPPGChannel3DC.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericPPGChannel3DC.Location = new System.Drawing.Point(291, 0);
            this.numericPPGChannel3DC.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericPPGChannel3DC.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericPPGChannel3DC.Name = "numericPPGChannel3DC";
            this.numericPPGChannel3DC.Size = new System.Drawing.Size(85, 25);
            this.numericPPGChannel3DC.TabIndex = 38;
            this.numericPPGChannel3DC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPPGChannel3DC.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericPPGChannel3AC
            // 
            this.numericPPGChannel3AC.DecimalPlaces = 2;
            this.numericPPGChannel3AC.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericPPGChannel3AC.Location = new System.Drawing.Point(132, 0);
            this.numericPPGChannel3AC.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericPPGChannel3AC.Minimum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.numericPPGChannel3AC.Name = "numericPPGChannel3AC";
            this.numericPPGChannel3AC.Size = new System.Drawing.Size(85, 25);
            this.numericPPGChannel3AC.TabIndex = 36;
            this.numericPPGChannel3AC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPPGChannel3AC.Value = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            // 
            // label10
            // 
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(250, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 25);
            this.label10.TabIndex = 37;
            this.label10.Text = "DC:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPPGChannel3
            // 
            this.labelPPGChannel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGChannel3.Location = new System.Drawing.Point(54, 0);
            this.labelPPGChannel3.Name = "labelPPGChannel3";
            this.labelPPGChannel3.Size = new System.Drawing.Size(70, 25);
            this.labelPPGChannel3.TabIndex = 34;
            this.labelPPGChannel3.Text = "PPG-G:";
            this.labelPPGChannel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PPGDatabasePlayerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 242);
            this.Controls.Add(this.panelPPGChannel2);
            this.Controls.Add(this.panelDisease);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericPPGChannel1DC);
            this.Controls.Add(this.labelChannel1DC);
            this.Controls.Add(this.numericPPGChannel1AC);
            this.Controls.Add(this.labelPPGChannel1);
            this.Controls.Add(this.comboMainRecord);
            this.Controls.Add(this.labelRecord);
            this.Controls.Add(this.comboDatabase);
            this.Controls.Add(this.labelDatabase);
            this.Controls.Add(this.panelPPGChannel3);
            this.Controls.Add(this.panelBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "PPGDatabasePlayerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PPG Database Player";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel2DC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel2AC)).EndInit();
            this.panelPPGChannel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel1DC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel1AC)).EndInit();
            this.panelPPGChannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel3DC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannel3AC)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.NumericUpDown[] numAC;
        private System.Windows.Forms.NumericUpDown[] numDC;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.NumericUpDown numStart;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelLength;
        private System.Windows.Forms.NumericUpDown numLength;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelTotalLength;
        private System.Windows.Forms.Label labelTotalLengthValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericPPGChannel2DC;
        private System.Windows.Forms.NumericUpDown numericPPGChannel2AC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelPPGChannel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelPPGChannel2;
        private System.Windows.Forms.NumericUpDown numericPPGChannel1DC;
        private System.Windows.Forms.Label labelChannel1DC;
        private System.Windows.Forms.NumericUpDown numericPPGChannel1AC;
        private System.Windows.Forms.Label labelPPGChannel1;
        private System.Windows.Forms.ComboBox comboMainRecord;
        private System.Windows.Forms.Label labelRecord;
        private System.Windows.Forms.ComboBox comboDatabase;
        private System.Windows.Forms.Label labelDatabase;
        private System.Windows.Forms.Panel panelDisease;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Panel panelPPGChannel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericPPGChannel3DC;
        private System.Windows.Forms.NumericUpDown numericPPGChannel3AC;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelPPGChannel3;
    }
}
