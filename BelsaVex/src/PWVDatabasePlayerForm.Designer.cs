namespace BelsaVex {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	partial class PWVDatabasePlayerForm {
		private IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PWVDatabasePlayerForm));
			this.comboDatabase = new ComboBox();
			this.labelDatabase = new Label();
			this.label4 = new Label();
			this.numLength = new NumericUpDown();
			this.labelLength = new Label();
			this.label3 = new Label();
			this.numStart = new NumericUpDown();
			this.labelStart = new Label();
			this.labelTotalLengthValue = new Label();
			this.labelTotalLength = new Label();
			this.btnPlay = new Button();
			this.btnCancel = new Button();
			this.labelRecord = new Label();
			this.comboMainRecord = new ComboBox();
			this.comboSubRecord = new ComboBox();
			this.labelPPGChannel1 = new Label();
			this.numericPPGChannel1AC = new NumericUpDown();
			this.labelChannel1DC = new Label();
			this.numericPPGChannel1DC = new NumericUpDown();
			this.panelPPGChannel2 = new Panel();
			this.label7 = new Label();
			this.label6 = new Label();
			this.numericPPGChannel2DC = new NumericUpDown();
			this.numericPPGChannel2AC = new NumericUpDown();
			this.label1 = new Label();
			this.labelPPGChannel2 = new Label();
			this.btnDownload = new Button();
			this.label2 = new Label();
			this.label5 = new Label();
			this.panelBottom = new Panel();
			this.btnActivate = new Button();
			this.panelDisease = new Panel();
			this.panelPPGChannel3 = new Panel();
			this.label8 = new Label();
			this.label9 = new Label();
			this.numericPPGChannel3DC = new NumericUpDown();
			this.numericPPGChannel3AC = new NumericUpDown();
			this.label10 = new Label();
			this.labelPPGChannel3 = new Label();
			((ISupportInitialize) this.numLength).BeginInit();
			((ISupportInitialize) this.numStart).BeginInit();
			((ISupportInitialize) this.numericPPGChannel1AC).BeginInit();
			((ISupportInitialize) this.numericPPGChannel1DC).BeginInit();
			this.panelPPGChannel2.SuspendLayout();
			((ISupportInitialize) this.numericPPGChannel2DC).BeginInit();
			((ISupportInitialize) this.numericPPGChannel2AC).BeginInit();
			this.panelBottom.SuspendLayout();
			this.panelPPGChannel3.SuspendLayout();
			((ISupportInitialize) this.numericPPGChannel3DC).BeginInit();
			((ISupportInitialize) this.numericPPGChannel3AC).BeginInit();
			this.SuspendLayout();
			// 
			// comboDatabase
			// 
			this.comboDatabase.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboDatabase.FormattingEnabled = true;
			this.comboDatabase.Items.AddRange(new object[] {
				"MIMIC Database (mimicdb)",
				"MivoZa Database #1"});
			this.comboDatabase.Location = new Point(131, 15);
			this.comboDatabase.Name = "comboDatabase";
			this.comboDatabase.Size = new Size(201, 25);
			this.comboDatabase.TabIndex = 0;
			this.comboDatabase.SelectedIndexChanged += new EventHandler(this.onDatabaseSelectedIndexChanged);
			// 
			// labelDatabase
			// 
			this.labelDatabase.ImeMode = ImeMode.NoControl;
			this.labelDatabase.Location = new Point(11, 15);
			this.labelDatabase.Name = "labelDatabase";
			this.labelDatabase.Size = new Size(113, 25);
			this.labelDatabase.TabIndex = 21;
			this.labelDatabase.Text = "Database:";
			this.labelDatabase.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.ImeMode = ImeMode.NoControl;
			this.label4.Location = new Point(398, 30);
			this.label4.Name = "label4";
			this.label4.Size = new Size(38, 25);
			this.label4.TabIndex = 20;
			this.label4.Text = "sec";
			this.label4.TextAlign = ContentAlignment.MiddleLeft;
			this.label4.Visible = false;
			// 
			// numLength
			// 
			this.numLength.Location = new Point(309, 30);
			this.numLength.Name = "numLength";
			this.numLength.Size = new Size(85, 25);
			this.numLength.TabIndex = 19;
			this.numLength.TextAlign = HorizontalAlignment.Right;
			this.numLength.Visible = false;
			// 
			// labelLength
			// 
			this.labelLength.ImeMode = ImeMode.NoControl;
			this.labelLength.Location = new Point(241, 30);
			this.labelLength.Name = "labelLength";
			this.labelLength.Size = new Size(62, 25);
			this.labelLength.TabIndex = 18;
			this.labelLength.Text = "Length:";
			this.labelLength.TextAlign = ContentAlignment.MiddleRight;
			this.labelLength.Visible = false;
			// 
			// label3
			// 
			this.label3.ImeMode = ImeMode.NoControl;
			this.label3.Location = new Point(398, 0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(38, 25);
			this.label3.TabIndex = 17;
			this.label3.Text = "sec";
			this.label3.TextAlign = ContentAlignment.MiddleLeft;
			this.label3.Visible = false;
			// 
			// numStart
			// 
			this.numStart.Location = new Point(309, 0);
			this.numStart.Name = "numStart";
			this.numStart.Size = new Size(85, 25);
			this.numStart.TabIndex = 16;
			this.numStart.TextAlign = HorizontalAlignment.Right;
			this.numStart.Visible = false;
			// 
			// labelStart
			// 
			this.labelStart.ImeMode = ImeMode.NoControl;
			this.labelStart.Location = new Point(238, 0);
			this.labelStart.Name = "labelStart";
			this.labelStart.Size = new Size(65, 28);
			this.labelStart.TabIndex = 15;
			this.labelStart.Text = "Start:";
			this.labelStart.TextAlign = ContentAlignment.MiddleRight;
			this.labelStart.Visible = false;
			// 
			// labelTotalLengthValue
			// 
			this.labelTotalLengthValue.ImeMode = ImeMode.NoControl;
			this.labelTotalLengthValue.Location = new Point(131, 0);
			this.labelTotalLengthValue.Name = "labelTotalLengthValue";
			this.labelTotalLengthValue.Size = new Size(94, 25);
			this.labelTotalLengthValue.TabIndex = 14;
			this.labelTotalLengthValue.Text = "00:00:00.000";
			this.labelTotalLengthValue.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelTotalLength
			// 
			this.labelTotalLength.ImeMode = ImeMode.NoControl;
			this.labelTotalLength.Location = new Point(17, 0);
			this.labelTotalLength.Name = "labelTotalLength";
			this.labelTotalLength.Size = new Size(109, 25);
			this.labelTotalLength.TabIndex = 13;
			this.labelTotalLength.Text = "Total Length:";
			this.labelTotalLength.TextAlign = ContentAlignment.MiddleRight;
			// 
			// btnPlay
			// 
			this.btnPlay.ImeMode = ImeMode.NoControl;
			this.btnPlay.Location = new Point(60, 40);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new Size(100, 28);
			this.btnPlay.TabIndex = 0;
			this.btnPlay.Text = "Play";
			this.btnPlay.UseVisualStyleBackColor = true;
			this.btnPlay.Click += new EventHandler(this.onPlayClick);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(170, 40);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(100, 28);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// labelRecord
			// 
			this.labelRecord.ImeMode = ImeMode.NoControl;
			this.labelRecord.Location = new Point(11, 45);
			this.labelRecord.Name = "labelRecord";
			this.labelRecord.Size = new Size(113, 25);
			this.labelRecord.TabIndex = 25;
			this.labelRecord.Text = "Record:";
			this.labelRecord.TextAlign = ContentAlignment.MiddleRight;
			// 
			// comboMainRecord
			// 
			this.comboMainRecord.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboMainRecord.FormattingEnabled = true;
			this.comboMainRecord.Location = new Point(131, 45);
			this.comboMainRecord.Name = "comboMainRecord";
			this.comboMainRecord.Size = new Size(104, 25);
			this.comboMainRecord.TabIndex = 1;
			this.comboMainRecord.SelectedIndexChanged += new EventHandler(this.onMainRecordSelectedIndexChanged);
			// 
			// comboSubRecord
			// 
			this.comboSubRecord.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboSubRecord.FormattingEnabled = true;
			this.comboSubRecord.Location = new Point(241, 45);
			this.comboSubRecord.Name = "comboSubRecord";
			this.comboSubRecord.Size = new Size(91, 25);
			this.comboSubRecord.TabIndex = 2;
			this.comboSubRecord.SelectedIndexChanged += new EventHandler(this.onSubRecordSelectedIndexChanged);
			// 
			// labelPPGChannel1
			// 
			this.labelPPGChannel1.ImeMode = ImeMode.NoControl;
			this.labelPPGChannel1.Location = new Point(57, 75);
			this.labelPPGChannel1.Name = "labelPPGChannel1";
			this.labelPPGChannel1.Size = new Size(67, 25);
			this.labelPPGChannel1.TabIndex = 28;
			this.labelPPGChannel1.Text = "R - AC:";
			this.labelPPGChannel1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// numericPPGChannel1AC
			// 
			this.numericPPGChannel1AC.DecimalPlaces = 2;
			this.numericPPGChannel1AC.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this.numericPPGChannel1AC.Location = new Point(131, 76);
			this.numericPPGChannel1AC.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.numericPPGChannel1AC.Minimum = new decimal(new int[] { 75, 0, 0, 131072 });
			this.numericPPGChannel1AC.Name = "numericPPGChannel1AC";
			this.numericPPGChannel1AC.Size = new Size(85, 25);
			this.numericPPGChannel1AC.TabIndex = 3;
			this.numericPPGChannel1AC.TextAlign = HorizontalAlignment.Right;
			this.numericPPGChannel1AC.Value = new decimal(new int[] { 75, 0, 0, 131072 });
			// 
			// labelChannel1DC
			// 
			this.labelChannel1DC.ImeMode = ImeMode.NoControl;
			this.labelChannel1DC.Location = new Point(250, 75);
			this.labelChannel1DC.Name = "labelChannel1DC";
			this.labelChannel1DC.Size = new Size(34, 25);
			this.labelChannel1DC.TabIndex = 31;
			this.labelChannel1DC.Text = "DC:";
			this.labelChannel1DC.TextAlign = ContentAlignment.MiddleRight;
			// 
			// numericPPGChannel1DC
			// 
			this.numericPPGChannel1DC.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericPPGChannel1DC.Location = new Point(291, 75);
			this.numericPPGChannel1DC.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
			this.numericPPGChannel1DC.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericPPGChannel1DC.Name = "numericPPGChannel1DC";
			this.numericPPGChannel1DC.Size = new Size(85, 25);
			this.numericPPGChannel1DC.TabIndex = 4;
			this.numericPPGChannel1DC.TextAlign = HorizontalAlignment.Right;
			this.numericPPGChannel1DC.Value = new decimal(new int[] { 100, 0, 0, 0 });
			// 
			// panelPPGChannel2
			// 
			this.panelPPGChannel2.Controls.Add(this.label7);
			this.panelPPGChannel2.Controls.Add(this.label6);
			this.panelPPGChannel2.Controls.Add(this.numericPPGChannel2DC);
			this.panelPPGChannel2.Controls.Add(this.numericPPGChannel2AC);
			this.panelPPGChannel2.Controls.Add(this.label1);
			this.panelPPGChannel2.Controls.Add(this.labelPPGChannel2);
			this.panelPPGChannel2.Dock = DockStyle.Bottom;
			this.panelPPGChannel2.Location = new Point(0, 105);
			this.panelPPGChannel2.Name = "panelPPGChannel2";
			this.panelPPGChannel2.Size = new Size(434, 30);
			this.panelPPGChannel2.TabIndex = 33;
			// 
			// label7
			// 
			this.label7.ImeMode = ImeMode.NoControl;
			this.label7.Location = new Point(379, 0);
			this.label7.Name = "label7";
			this.label7.Size = new Size(38, 25);
			this.label7.TabIndex = 39;
			this.label7.Text = "mV";
			this.label7.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.ImeMode = ImeMode.NoControl;
			this.label6.Location = new Point(221, 0);
			this.label6.Name = "label6";
			this.label6.Size = new Size(38, 25);
			this.label6.TabIndex = 37;
			this.label6.Text = "mV";
			this.label6.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// numericPPGChannel2DC
			// 
			this.numericPPGChannel2DC.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericPPGChannel2DC.Location = new Point(291, 0);
			this.numericPPGChannel2DC.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
			this.numericPPGChannel2DC.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericPPGChannel2DC.Name = "numericPPGChannel2DC";
			this.numericPPGChannel2DC.Size = new Size(85, 25);
			this.numericPPGChannel2DC.TabIndex = 1;
			this.numericPPGChannel2DC.TextAlign = HorizontalAlignment.Right;
			this.numericPPGChannel2DC.Value = new decimal(new int[] { 100, 0, 0, 0 });
			// 
			// numericPPGChannel2AC
			// 
			this.numericPPGChannel2AC.DecimalPlaces = 2;
			this.numericPPGChannel2AC.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this.numericPPGChannel2AC.Location = new Point(131, 0);
			this.numericPPGChannel2AC.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.numericPPGChannel2AC.Minimum = new decimal(new int[] { 75, 0, 0, 131072 });
			this.numericPPGChannel2AC.Name = "numericPPGChannel2AC";
			this.numericPPGChannel2AC.Size = new Size(85, 25);
			this.numericPPGChannel2AC.TabIndex = 0;
			this.numericPPGChannel2AC.TextAlign = HorizontalAlignment.Right;
			this.numericPPGChannel2AC.Value = new decimal(new int[] { 75, 0, 0, 131072 });
			// 
			// label1
			// 
			this.label1.ImeMode = ImeMode.NoControl;
			this.label1.Location = new Point(250, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(34, 25);
			this.label1.TabIndex = 37;
			this.label1.Text = "DC:";
			this.label1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelPPGChannel2
			// 
			this.labelPPGChannel2.ImeMode = ImeMode.NoControl;
			this.labelPPGChannel2.Location = new Point(54, 0);
			this.labelPPGChannel2.Name = "labelPPGChannel2";
			this.labelPPGChannel2.Size = new Size(70, 25);
			this.labelPPGChannel2.TabIndex = 34;
			this.labelPPGChannel2.Text = "IR - AC:";
			this.labelPPGChannel2.TextAlign = ContentAlignment.MiddleRight;
			// 
			// btnDownload
			// 
			this.btnDownload.ImeMode = ImeMode.NoControl;
			this.btnDownload.Location = new Point(116, 40);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new Size(100, 28);
			this.btnDownload.TabIndex = 34;
			this.btnDownload.Text = "Download";
			this.btnDownload.UseVisualStyleBackColor = true;
			this.btnDownload.Visible = false;
			this.btnDownload.Click += new EventHandler(this.onDownloadClick);
			// 
			// label2
			// 
			this.label2.ImeMode = ImeMode.NoControl;
			this.label2.Location = new Point(221, 75);
			this.label2.Name = "label2";
			this.label2.Size = new Size(38, 25);
			this.label2.TabIndex = 35;
			this.label2.Text = "mV";
			this.label2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.ImeMode = ImeMode.NoControl;
			this.label5.Location = new Point(379, 75);
			this.label5.Name = "label5";
			this.label5.Size = new Size(38, 25);
			this.label5.TabIndex = 36;
			this.label5.Text = "mV";
			this.label5.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panelBottom
			// 
			this.panelBottom.BackColor = Color.Transparent;
			this.panelBottom.Controls.Add(this.btnActivate);
			this.panelBottom.Controls.Add(this.btnCancel);
			this.panelBottom.Controls.Add(this.btnPlay);
			this.panelBottom.Controls.Add(this.btnDownload);
			this.panelBottom.Controls.Add(this.numStart);
			this.panelBottom.Controls.Add(this.labelStart);
			this.panelBottom.Controls.Add(this.label3);
			this.panelBottom.Controls.Add(this.labelLength);
			this.panelBottom.Controls.Add(this.numLength);
			this.panelBottom.Controls.Add(this.label4);
			this.panelBottom.Controls.Add(this.labelTotalLength);
			this.panelBottom.Controls.Add(this.labelTotalLengthValue);
			this.panelBottom.Dock = DockStyle.Bottom;
			this.panelBottom.Location = new Point(0, 165);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new Size(434, 77);
			this.panelBottom.TabIndex = 37;
			// 
			// btnActivate
			// 
			this.btnActivate.ImeMode = ImeMode.NoControl;
			this.btnActivate.Location = new Point(280, 40);
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new Size(100, 28);
			this.btnActivate.TabIndex = 35;
			this.btnActivate.Text = "Activate";
			this.btnActivate.UseVisualStyleBackColor = true;
			this.btnActivate.Click += new EventHandler(this.onActivateClick);
			// 
			// panelDisease
			// 
			this.panelDisease.Location = new Point(241, 46);
			this.panelDisease.Name = "panelDisease";
			this.panelDisease.Size = new Size(200, 23);
			this.panelDisease.TabIndex = 56;
			this.panelDisease.Visible = false;
			// 
			// panelPPGChannel3
			// 
			this.panelPPGChannel3.Controls.Add(this.label8);
			this.panelPPGChannel3.Controls.Add(this.label9);
			this.panelPPGChannel3.Controls.Add(this.numericPPGChannel3DC);
			this.panelPPGChannel3.Controls.Add(this.numericPPGChannel3AC);
			this.panelPPGChannel3.Controls.Add(this.label10);
			this.panelPPGChannel3.Controls.Add(this.labelPPGChannel3);
			this.panelPPGChannel3.Dock = DockStyle.Bottom;
			this.panelPPGChannel3.Location = new Point(0, 135);
			this.panelPPGChannel3.Name = "panelPPGChannel3";
			this.panelPPGChannel3.Size = new Size(434, 30);
			this.panelPPGChannel3.TabIndex = 40;
			// 
			// label8
			// 
			this.label8.ImeMode = ImeMode.NoControl;
			this.label8.Location = new Point(379, 0);
			this.label8.Name = "label8";
			this.label8.Size = new Size(38, 25);
			this.label8.TabIndex = 39;
			this.label8.Text = "mV";
			this.label8.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.ImeMode = ImeMode.NoControl;
			this.label9.Location = new Point(221, 0);
			this.label9.Name = "label9";
			this.label9.Size = new Size(38, 25);
			this.label9.TabIndex = 37;
			this.label9.Text = "mV";
			this.label9.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// numericPPGChannel3DC
			// 
			this.numericPPGChannel3DC.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericPPGChannel3DC.Location = new Point(291, 0);
			this.numericPPGChannel3DC.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
			this.numericPPGChannel3DC.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericPPGChannel3DC.Name = "numericPPGChannel3DC";
			this.numericPPGChannel3DC.Size = new Size(85, 25);
			this.numericPPGChannel3DC.TabIndex = 1;
			this.numericPPGChannel3DC.TextAlign = HorizontalAlignment.Right;
			this.numericPPGChannel3DC.Value = new decimal(new int[] { 100, 0, 0, 0 });
			// 
			// numericPPGChannel3AC
			// 
			this.numericPPGChannel3AC.DecimalPlaces = 2;
			this.numericPPGChannel3AC.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this.numericPPGChannel3AC.Location = new Point(131, 0);
			this.numericPPGChannel3AC.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.numericPPGChannel3AC.Minimum = new decimal(new int[] { 75, 0, 0, 131072 });
			this.numericPPGChannel3AC.Name = "numericPPGChannel3AC";
			this.numericPPGChannel3AC.Size = new Size(85, 25);
			this.numericPPGChannel3AC.TabIndex = 0;
			this.numericPPGChannel3AC.TextAlign = HorizontalAlignment.Right;
			this.numericPPGChannel3AC.Value = new decimal(new int[] { 75, 0, 0, 131072 });
			// 
			// label10
			// 
			this.label10.ImeMode = ImeMode.NoControl;
			this.label10.Location = new Point(250, 0);
			this.label10.Name = "label10";
			this.label10.Size = new Size(34, 25);
			this.label10.TabIndex = 37;
			this.label10.Text = "DC:";
			this.label10.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelPPGChannel3
			// 
			this.labelPPGChannel3.ImeMode = ImeMode.NoControl;
			this.labelPPGChannel3.Location = new Point(54, 0);
			this.labelPPGChannel3.Name = "labelPPGChannel3";
			this.labelPPGChannel3.Size = new Size(70, 25);
			this.labelPPGChannel3.TabIndex = 34;
			this.labelPPGChannel3.Text = "G - AC:";
			this.labelPPGChannel3.TextAlign = ContentAlignment.MiddleRight;
			// 
			// PWVDatabasePlayerForm
			// 
			this.AutoScaleDimensions = new SizeF(7F, 17F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(434, 242);
			this.Controls.Add(this.panelPPGChannel2);
			this.Controls.Add(this.panelPPGChannel3);
			this.Controls.Add(this.panelBottom);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numericPPGChannel1DC);
			this.Controls.Add(this.labelChannel1DC);
			this.Controls.Add(this.numericPPGChannel1AC);
			this.Controls.Add(this.labelPPGChannel1);
			this.Controls.Add(this.comboSubRecord);
			this.Controls.Add(this.comboMainRecord);
			this.Controls.Add(this.labelRecord);
			this.Controls.Add(this.comboDatabase);
			this.Controls.Add(this.labelDatabase);
			this.Controls.Add(this.panelDisease);
			this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
			this.Margin = new Padding(3, 5, 3, 5);
			this.MaximizeBox = false;
			this.Name = "PWVDatabasePlayerForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "PWTT Database Player";
			this.FormClosing += new FormClosingEventHandler(this.onFormClosing);
			this.Load += new EventHandler(this.onFormLoad);
			this.Paint += new PaintEventHandler(this.onPaint);
			((ISupportInitialize) this.numLength).EndInit();
			((ISupportInitialize) this.numStart).EndInit();
			((ISupportInitialize) this.numericPPGChannel1AC).EndInit();
			((ISupportInitialize) this.numericPPGChannel1DC).EndInit();
			this.panelPPGChannel2.ResumeLayout(false);
			((ISupportInitialize) this.numericPPGChannel2DC).EndInit();
			((ISupportInitialize) this.numericPPGChannel2AC).EndInit();
			this.panelBottom.ResumeLayout(false);
			this.panelPPGChannel3.ResumeLayout(false);
			((ISupportInitialize) this.numericPPGChannel3DC).EndInit();
			((ISupportInitialize) this.numericPPGChannel3AC).EndInit();
			this.ResumeLayout(false);
		}

		private ComboBox comboDatabase;
		private Label labelDatabase;
		private Label label4;
		private NumericUpDown numLength;
		private Label labelLength;
		private Label label3;
		private NumericUpDown numStart;
		private Label labelStart;
		private Label labelTotalLengthValue;
		private Label labelTotalLength;
		private Button btnPlay;
		private Button btnCancel;
		private Label labelRecord;
		private ComboBox comboMainRecord;
		private ComboBox comboSubRecord;
		private Label labelPPGChannel1;
		private NumericUpDown numericPPGChannel1AC;
		private Label labelChannel1DC;
		private NumericUpDown numericPPGChannel1DC;
		private Panel panelPPGChannel2;
		private NumericUpDown numericPPGChannel2DC;
		private NumericUpDown numericPPGChannel2AC;
		private Label label1;
		private Label labelPPGChannel2;
		private Button btnDownload;
		private Label label2;
		private Label label5;
		private Label label7;
		private Label label6;
		private Panel panelBottom;
		private Panel panelDisease;
		private Button btnActivate;
		private Panel panelPPGChannel3;
		private Label label8;
		private Label label9;
		private NumericUpDown numericPPGChannel3DC;
		private NumericUpDown numericPPGChannel3AC;
		private Label label10;
		private Label labelPPGChannel3;
	}
}
