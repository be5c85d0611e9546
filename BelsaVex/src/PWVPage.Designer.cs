using System;
using System.Drawing;
using System.Windows.Forms;
using FormControlEx;

namespace BelsaVex {
	partial class PWVPage {
		/// <summary> 
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清除任何使用中的資源。
		/// </summary>
		/// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 元件設計工具產生的程式碼

		/// <summary> 
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
            this.panelPreview = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.tabSignal = new BelsaVex.VertTabControl();
            this.tabSignalPage = new System.Windows.Forms.TabPage();
            this._checkOutputPPG = new System.Windows.Forms.CheckBox();
            this._checkOutputECG = new System.Windows.Forms.CheckBox();
            this.panelSignalOutput = new System.Windows.Forms.Panel();
            this.btnSignalOutput = new System.Windows.Forms.Button();
            this.panelSignalScale = new System.Windows.Forms.Panel();
            this._radioSignalScale5000 = new System.Windows.Forms.RadioButton();
            this._radioSignalScale10000 = new System.Windows.Forms.RadioButton();
            this._radioSignalScale2000 = new System.Windows.Forms.RadioButton();
            this.btnSignalLoad = new System.Windows.Forms.Button();
            this.btnSignalSave = new System.Windows.Forms.Button();
            this.btnSignalReset = new System.Windows.Forms.Button();
            this.tabPlayerPage = new System.Windows.Forms.TabPage();
            this._labelRecord = new System.Windows.Forms.Label();
            this._labelABP = new System.Windows.Forms.Label();
            this.btnPlayerLoad = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this._radioPlayerScale5000 = new System.Windows.Forms.RadioButton();
            this._radioPlayerScale10000 = new System.Windows.Forms.RadioButton();
            this._radioPlayerScale2000 = new System.Windows.Forms.RadioButton();
            this._labelCurrent = new System.Windows.Forms.Label();
            this.panelPlayer = new System.Windows.Forms.Panel();
            this.btnPopupSignalGraph2 = new System.Windows.Forms.Panel();
            this.btnPlayerOutput = new System.Windows.Forms.Button();
            this.checkPlayerLoop = new System.Windows.Forms.CheckBox();
            this._labelCurrentPosition = new System.Windows.Forms.Label();
            this.panelAuxiliary = new System.Windows.Forms.Panel();
            this.btnDatabasePlayer = new System.Windows.Forms.Button();
            this.btnAutoPWTT = new System.Windows.Forms.Button();
            this.btnSignalRespiration = new System.Windows.Forms.Button();
            this._checkRespiration = new System.Windows.Forms.CheckBox();
            this.groupElectrode = new BelsaVex.GroupBoxEx();
            this._radioElectrodeLeftArm = new System.Windows.Forms.RadioButton();
            this._radioElectrodeRightArm = new System.Windows.Forms.RadioButton();
            this.groupECG = new BelsaVex.GroupBoxEx();
            this.btnLoadFromECGPage = new BelsaVex.TextButtonPanel();
            this.groupECGTime = new BelsaVex.GroupBoxEx();
            this.trackECGQRSDuration = new IxvoMex.MultiTrackbar();
            this._label3 = new System.Windows.Forms.Label();
            this.numECGQRSDuration = new System.Windows.Forms.NumericUpDown();
            this.labelECGQRSDuration = new System.Windows.Forms.Label();
            this.groupECGVoltage = new BelsaVex.GroupBoxEx();
            this.trackECGWave = new IxvoMex.MultiTrackbar();
            this._label2 = new System.Windows.Forms.Label();
            this._label1 = new System.Windows.Forms.Label();
            this.numECGTWave = new System.Windows.Forms.NumericUpDown();
            this.numECGAmplitude = new System.Windows.Forms.NumericUpDown();
            this.labelECGTWave = new System.Windows.Forms.Label();
            this.labelECGAmplitude = new System.Windows.Forms.Label();
            this.numECGBPM = new System.Windows.Forms.NumericUpDown();
            this.labelECGBPM = new System.Windows.Forms.Label();
            this.checkSyncBPM = new System.Windows.Forms.CheckBox();
            this._panelECGMode = new System.Windows.Forms.Panel();
            this._panelECGModeLabel = new System.Windows.Forms.Label();
            this.groupPPG = new BelsaVex.GroupBoxEx();
            this.btnLoadFromPPGPage = new BelsaVex.TextButtonPanel();
            this._panelPPGMode = new System.Windows.Forms.Panel();
            this._panelPPGModeLabel = new System.Windows.Forms.Label();
            this.navbarChannel = new BelsaVex.Navbar();
            this.checkPPGLockAC = new System.Windows.Forms.CheckBox();
            this.checkPPGLockDC = new System.Windows.Forms.CheckBox();
            this._label6 = new System.Windows.Forms.Label();
            this._label5 = new System.Windows.Forms.Label();
            this.numPPGAC = new System.Windows.Forms.NumericUpDown();
            this.labelPPGVolAC = new System.Windows.Forms.Label();
            this._label11 = new System.Windows.Forms.Label();
            this.numPPGDC = new System.Windows.Forms.NumericUpDown();
            this.labelPPGDC = new System.Windows.Forms.Label();
            this.numPPGBPM = new System.Windows.Forms.NumericUpDown();
            this.numPPGPI = new System.Windows.Forms.NumericUpDown();
            this.labelPPGPI = new System.Windows.Forms.Label();
            this.labelPPGBPM = new System.Windows.Forms.Label();
            this.groupTimeDiff = new BelsaVex.GroupBoxEx();
            this.checkTimeLockPTTf = new System.Windows.Forms.CheckBox();
            this._label10 = new System.Windows.Forms.Label();
            this.checkTimeLockPTTp = new System.Windows.Forms.CheckBox();
            this.numTimeDiffF = new System.Windows.Forms.NumericUpDown();
            this.labelTimeDiffF = new System.Windows.Forms.Label();
            this._label8 = new System.Windows.Forms.Label();
            this.numTimeDiffP = new System.Windows.Forms.NumericUpDown();
            this.labelTimeDiffP = new System.Windows.Forms.Label();
            this.groupPreview = new BelsaVex.GroupBoxEx();
            this.panelBottom.SuspendLayout();
            this.tabSignal.SuspendLayout();
            this.tabSignalPage.SuspendLayout();
            this.panelSignalScale.SuspendLayout();
            this.tabPlayerPage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelPlayer.SuspendLayout();
            this.panelAuxiliary.SuspendLayout();
            this.btnSignalRespiration.SuspendLayout();
            this.groupElectrode.SuspendLayout();
            this.groupECG.SuspendLayout();
            this.groupECGTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numECGQRSDuration)).BeginInit();
            this.groupECGVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numECGTWave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numECGAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numECGBPM)).BeginInit();
            this._panelECGMode.SuspendLayout();
            this.groupPPG.SuspendLayout();
            this._panelPPGMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPPGAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPPGDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPPGBPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPPGPI)).BeginInit();
            this.groupTimeDiff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeDiffF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeDiffP)).BeginInit();
            this.SuspendLayout();
            // 
            // panelPreview
            // 
            this.panelPreview.Location = new System.Drawing.Point(16, 32);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(280, 175);
            this.panelPreview.TabIndex = 31;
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
            this.tabSignal.TabIndex = 19;
            // 
            // tabSignalPage
            // 
            this.tabSignalPage.BackColor = System.Drawing.SystemColors.Control;
            this.tabSignalPage.Controls.Add(this._checkOutputPPG);
            this.tabSignalPage.Controls.Add(this._checkOutputECG);
            this.tabSignalPage.Controls.Add(this.panelSignalOutput);
            this.tabSignalPage.Controls.Add(this.btnSignalOutput);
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
            // _checkOutputPPG
            // 
            this._checkOutputPPG.Location = new System.Drawing.Point(370, 6);
            this._checkOutputPPG.Name = "_checkOutputPPG";
            this._checkOutputPPG.Size = new System.Drawing.Size(76, 27);
            this._checkOutputPPG.TabIndex = 22;
            this._checkOutputPPG.Text = "PPG";
            this._checkOutputPPG.UseVisualStyleBackColor = true;
            this._checkOutputPPG.CheckedChanged += new System.EventHandler(this.onOutputPPGCheckedChanged);
            // 
            // _checkOutputECG
            // 
            this._checkOutputECG.Location = new System.Drawing.Point(313, 6);
            this._checkOutputECG.Name = "_checkOutputECG";
            this._checkOutputECG.Size = new System.Drawing.Size(52, 27);
            this._checkOutputECG.TabIndex = 21;
            this._checkOutputECG.Text = "ECG";
            this._checkOutputECG.UseVisualStyleBackColor = true;
            this._checkOutputECG.CheckedChanged += new System.EventHandler(this.onOutputECGCheckedChanged);
            // 
            // panelSignalOutput
            // 
            this.panelSignalOutput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSignalOutput.Location = new System.Drawing.Point(3, 42);
            this.panelSignalOutput.Name = "panelSignalOutput";
            this.panelSignalOutput.Size = new System.Drawing.Size(913, 152);
            this.panelSignalOutput.TabIndex = 19;
            // 
            // btnSignalOutput
            // 
            this.btnSignalOutput.Enabled = false;
            this.btnSignalOutput.Location = new System.Drawing.Point(234, 6);
            this.btnSignalOutput.Name = "btnSignalOutput";
            this.btnSignalOutput.Size = new System.Drawing.Size(70, 27);
            this.btnSignalOutput.TabIndex = 20;
            this.btnSignalOutput.Text = "Play";
            this.btnSignalOutput.UseVisualStyleBackColor = true;
            this.btnSignalOutput.Click += new System.EventHandler(this.onOutputClick);
            // 
            // panelSignalScale
            // 
            this.panelSignalScale.Controls.Add(this._radioSignalScale5000);
            this.panelSignalScale.Controls.Add(this._radioSignalScale10000);
            this.panelSignalScale.Controls.Add(this._radioSignalScale2000);
            this.panelSignalScale.Location = new System.Drawing.Point(704, 5);
            this.panelSignalScale.Name = "panelSignalScale";
            this.panelSignalScale.Size = new System.Drawing.Size(193, 27);
            this.panelSignalScale.TabIndex = 14;
            // 
            // _radioSignalScale5000
            // 
            this._radioSignalScale5000.Location = new System.Drawing.Point(80, 0);
            this._radioSignalScale5000.Name = "_radioSignalScale5000";
            this._radioSignalScale5000.Size = new System.Drawing.Size(60, 27);
            this._radioSignalScale5000.TabIndex = 5;
            this._radioSignalScale5000.Text = "5 sec";
            this._radioSignalScale5000.UseVisualStyleBackColor = true;
            this._radioSignalScale5000.CheckedChanged += new System.EventHandler(this.onSignalOutputScaleChanged);
            // 
            // _radioSignalScale10000
            // 
            this._radioSignalScale10000.Checked = true;
            this._radioSignalScale10000.Location = new System.Drawing.Point(140, 0);
            this._radioSignalScale10000.Name = "_radioSignalScale10000";
            this._radioSignalScale10000.Size = new System.Drawing.Size(60, 27);
            this._radioSignalScale10000.TabIndex = 7;
            this._radioSignalScale10000.TabStop = true;
            this._radioSignalScale10000.Text = "10 sec";
            this._radioSignalScale10000.UseVisualStyleBackColor = true;
            this._radioSignalScale10000.CheckedChanged += new System.EventHandler(this.onSignalOutputScaleChanged);
            // 
            // _radioSignalScale2000
            // 
            this._radioSignalScale2000.Location = new System.Drawing.Point(20, 0);
            this._radioSignalScale2000.Name = "_radioSignalScale2000";
            this._radioSignalScale2000.Size = new System.Drawing.Size(60, 27);
            this._radioSignalScale2000.TabIndex = 8;
            this._radioSignalScale2000.Text = "2 sec";
            this._radioSignalScale2000.UseVisualStyleBackColor = true;
            this._radioSignalScale2000.CheckedChanged += new System.EventHandler(this.onSignalOutputScaleChanged);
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
            this.tabPlayerPage.Controls.Add(this._labelRecord);
            this.tabPlayerPage.Controls.Add(this._labelABP);
            this.tabPlayerPage.Controls.Add(this.btnPlayerLoad);
            this.tabPlayerPage.Controls.Add(this.panel1);
            this.tabPlayerPage.Controls.Add(this._labelCurrent);
            this.tabPlayerPage.Controls.Add(this.panelPlayer);
            this.tabPlayerPage.Controls.Add(this.btnPlayerOutput);
            this.tabPlayerPage.Controls.Add(this.checkPlayerLoop);
            this.tabPlayerPage.Controls.Add(this._labelCurrentPosition);
            this.tabPlayerPage.Location = new System.Drawing.Point(27, 4);
            this.tabPlayerPage.Name = "tabPlayerPage";
            this.tabPlayerPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPlayerPage.Size = new System.Drawing.Size(919, 197);
            this.tabPlayerPage.TabIndex = 1;
            this.tabPlayerPage.Text = "Player";
            // 
            // _labelRecord
            // 
            this._labelRecord.AutoSize = true;
            this._labelRecord.Location = new System.Drawing.Point(292, 12);
            this._labelRecord.MaximumSize = new System.Drawing.Size(120, 15);
            this._labelRecord.Name = "_labelRecord";
            this._labelRecord.Size = new System.Drawing.Size(52, 15);
            this._labelRecord.TabIndex = 47;
            this._labelRecord.Text = "[Record]";
            this._labelRecord.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelRecord.Visible = false;
            // 
            // _labelABP
            // 
            this._labelABP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelABP.Location = new System.Drawing.Point(428, 6);
            this._labelABP.Name = "_labelABP";
            this._labelABP.Size = new System.Drawing.Size(76, 27);
            this._labelABP.TabIndex = 35;
            this._labelABP.Text = "ABP: 100/100";
            this._labelABP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._labelABP.Visible = false;
            // 
            // btnPlayerLoad
            // 
            this.btnPlayerLoad.Location = new System.Drawing.Point(6, 6);
            this.btnPlayerLoad.Name = "btnPlayerLoad";
            this.btnPlayerLoad.Size = new System.Drawing.Size(66, 27);
            this.btnPlayerLoad.TabIndex = 34;
            this.btnPlayerLoad.Text = "Load";
            this.btnPlayerLoad.UseVisualStyleBackColor = true;
            this.btnPlayerLoad.Click += new System.EventHandler(this.onPlayerLoadClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._radioPlayerScale5000);
            this.panel1.Controls.Add(this._radioPlayerScale10000);
            this.panel1.Controls.Add(this._radioPlayerScale2000);
            this.panel1.Location = new System.Drawing.Point(704, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(193, 27);
            this.panel1.TabIndex = 33;
            // 
            // _radioPlayerScale5000
            // 
            this._radioPlayerScale5000.Location = new System.Drawing.Point(80, 0);
            this._radioPlayerScale5000.Name = "_radioPlayerScale5000";
            this._radioPlayerScale5000.Size = new System.Drawing.Size(60, 27);
            this._radioPlayerScale5000.TabIndex = 5;
            this._radioPlayerScale5000.Text = "5 sec";
            this._radioPlayerScale5000.UseVisualStyleBackColor = true;
            this._radioPlayerScale5000.CheckedChanged += new System.EventHandler(this.onPlayerOutputScaleChanged);
            // 
            // _radioPlayerScale10000
            // 
            this._radioPlayerScale10000.Checked = true;
            this._radioPlayerScale10000.Location = new System.Drawing.Point(140, 0);
            this._radioPlayerScale10000.Name = "_radioPlayerScale10000";
            this._radioPlayerScale10000.Size = new System.Drawing.Size(60, 27);
            this._radioPlayerScale10000.TabIndex = 7;
            this._radioPlayerScale10000.TabStop = true;
            this._radioPlayerScale10000.Text = "10 sec";
            this._radioPlayerScale10000.UseVisualStyleBackColor = true;
            this._radioPlayerScale10000.CheckedChanged += new System.EventHandler(this.onPlayerOutputScaleChanged);
            // 
            // _radioPlayerScale2000
            // 
            this._radioPlayerScale2000.Location = new System.Drawing.Point(20, 0);
            this._radioPlayerScale2000.Name = "_radioPlayerScale2000";
            this._radioPlayerScale2000.Size = new System.Drawing.Size(60, 27);
            this._radioPlayerScale2000.TabIndex = 8;
            this._radioPlayerScale2000.Text = "2 sec";
            this._radioPlayerScale2000.UseVisualStyleBackColor = true;
            this._radioPlayerScale2000.CheckedChanged += new System.EventHandler(this.onPlayerOutputScaleChanged);
            // 
            // _labelCurrent
            // 
            this._labelCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelCurrent.Location = new System.Drawing.Point(510, 6);
            this._labelCurrent.Name = "_labelCurrent";
            this._labelCurrent.Size = new System.Drawing.Size(103, 27);
            this._labelCurrent.TabIndex = 32;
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
            this.panelPlayer.TabIndex = 31;
            // 
            // btnPopupSignalGraph2
            // 
            this.btnPopupSignalGraph2.BackColor = System.Drawing.Color.White;
            this.btnPopupSignalGraph2.BackgroundImage = global::BelsaVex.Properties.Resources.popup;
            this.btnPopupSignalGraph2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPopupSignalGraph2.Location = new System.Drawing.Point(879, 1);
            this.btnPopupSignalGraph2.Name = "btnPopupSignalGraph2";
            this.btnPopupSignalGraph2.Size = new System.Drawing.Size(32, 32);
            this.btnPopupSignalGraph2.TabIndex = 32;
            this.btnPopupSignalGraph2.Visible = false;
            this.btnPopupSignalGraph2.Click += new System.EventHandler(this.onPopupSignalGraphClick);
            // 
            // btnPlayerOutput
            // 
            this.btnPlayerOutput.Enabled = false;
            this.btnPlayerOutput.Location = new System.Drawing.Point(97, 6);
            this.btnPlayerOutput.Name = "btnPlayerOutput";
            this.btnPlayerOutput.Size = new System.Drawing.Size(70, 27);
            this.btnPlayerOutput.TabIndex = 30;
            this.btnPlayerOutput.Text = "Play";
            this.btnPlayerOutput.UseVisualStyleBackColor = true;
            this.btnPlayerOutput.Click += new System.EventHandler(this.onPlayerOutputClick);
            // 
            // checkPlayerLoop
            // 
            this.checkPlayerLoop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkPlayerLoop.Location = new System.Drawing.Point(178, 6);
            this.checkPlayerLoop.Name = "checkPlayerLoop";
            this.checkPlayerLoop.Size = new System.Drawing.Size(84, 27);
            this.checkPlayerLoop.TabIndex = 29;
            this.checkPlayerLoop.Text = "Loop";
            this.checkPlayerLoop.UseVisualStyleBackColor = true;
            this.checkPlayerLoop.Click += new System.EventHandler(this.onPlayerLoopCheckedChanged);
            // 
            // _labelCurrentPosition
            // 
            this._labelCurrentPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._labelCurrentPosition.Location = new System.Drawing.Point(616, 6);
            this._labelCurrentPosition.Name = "_labelCurrentPosition";
            this._labelCurrentPosition.Size = new System.Drawing.Size(75, 27);
            this._labelCurrentPosition.TabIndex = 28;
            this._labelCurrentPosition.Text = "00:00:00.000";
            this._labelCurrentPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelAuxiliary
            // 
            this.panelAuxiliary.Controls.Add(this.btnSignalRespiration);
            this.panelAuxiliary.Controls.Add(this.btnAutoPWTT);
            this.panelAuxiliary.Controls.Add(this.btnDatabasePlayer);
            this.panelAuxiliary.Location = new System.Drawing.Point(642, 274);
            this.panelAuxiliary.Name = "panelAuxiliary";
            this.panelAuxiliary.Size = new System.Drawing.Size(289, 95);
            this.panelAuxiliary.TabIndex = 38;
            // 
            // btnDatabasePlayer
            // 
            this.btnDatabasePlayer.BackColor = System.Drawing.SystemColors.Control;
            this.btnDatabasePlayer.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnDatabasePlayer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDatabasePlayer.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnDatabasePlayer.Location = new System.Drawing.Point(0, 0);
            this.btnDatabasePlayer.Name = "btnDatabasePlayer";
            this.btnDatabasePlayer.Size = new System.Drawing.Size(110, 27);
            this.btnDatabasePlayer.TabIndex = 37;
            this.btnDatabasePlayer.Text = "Database Player";
            this.btnDatabasePlayer.UseVisualStyleBackColor = true;
            this.btnDatabasePlayer.Click += new System.EventHandler(this.onDatabasePlayerClick);
            // 
            // btnAutoPWTT
            // 
            this.btnAutoPWTT.BackColor = System.Drawing.SystemColors.Control;
            this.btnAutoPWTT.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnAutoPWTT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoPWTT.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnAutoPWTT.Location = new System.Drawing.Point(123, 0);
            this.btnAutoPWTT.Name = "btnAutoPWTT";
            this.btnAutoPWTT.Size = new System.Drawing.Size(110, 27);
            this.btnAutoPWTT.TabIndex = 38;
            this.btnAutoPWTT.Text = "Auto PWTT";
            this.btnAutoPWTT.UseVisualStyleBackColor = true;
            this.btnAutoPWTT.Click += new System.EventHandler(this.onAutoPWTTClick);
            // 
            // btnSignalRespiration
            // 
            this.btnSignalRespiration.BackColor = System.Drawing.SystemColors.Control;
            this.btnSignalRespiration.Controls.Add(this._checkRespiration);
            this.btnSignalRespiration.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnSignalRespiration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSignalRespiration.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnSignalRespiration.Location = new System.Drawing.Point(0, 33);
            this.btnSignalRespiration.Name = "btnSignalRespiration";
            this.btnSignalRespiration.Size = new System.Drawing.Size(110, 27);
            this.btnSignalRespiration.TabIndex = 40;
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
            this._checkRespiration.Click += new System.EventHandler(this.onRespirationCheckedChanged);
            // 
            // groupElectrode
            // 
            this.groupElectrode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupElectrode.Controls.Add(this._radioElectrodeLeftArm);
            this.groupElectrode.Controls.Add(this._radioElectrodeRightArm);
            this.groupElectrode.IsCollapsible = false;
            this.groupElectrode.IsExpanded = true;
            this.groupElectrode.Location = new System.Drawing.Point(7, 236);
            this.groupElectrode.Name = "groupElectrode";
            this.groupElectrode.Size = new System.Drawing.Size(90, 83);
            this.groupElectrode.TabIndex = 33;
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
            this._radioElectrodeLeftArm.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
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
            // groupECG
            // 
            this.groupECG.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupECG.Controls.Add(this.btnLoadFromECGPage);
            this.groupECG.Controls.Add(this.groupECGTime);
            this.groupECG.Controls.Add(this.groupECGVoltage);
            this.groupECG.Controls.Add(this.numECGBPM);
            this.groupECG.Controls.Add(this.labelECGBPM);
            this.groupECG.Controls.Add(this.checkSyncBPM);
            this.groupECG.Controls.Add(this._panelECGMode);
            this.groupECG.IsCollapsible = false;
            this.groupECG.IsExpanded = true;
            this.groupECG.Location = new System.Drawing.Point(318, 11);
            this.groupECG.Name = "groupECG";
            this.groupECG.Size = new System.Drawing.Size(315, 308);
            this.groupECG.TabIndex = 5;
            this.groupECG.TabStop = false;
            this.groupECG.Text = "ECG";
            // 
            // btnLoadFromECGPage
            // 
            this.btnLoadFromECGPage.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnLoadFromECGPage.Location = new System.Drawing.Point(205, 14);
            this.btnLoadFromECGPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLoadFromECGPage.Name = "btnLoadFromECGPage";
            this.btnLoadFromECGPage.Padding = new System.Windows.Forms.Padding(3);
            this.btnLoadFromECGPage.Size = new System.Drawing.Size(104, 37);
            this.btnLoadFromECGPage.TabIndex = 39;
            this.btnLoadFromECGPage.Click += new System.EventHandler(this.onLoadECGPageClick);
            // 
            // groupECGTime
            // 
            this.groupECGTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupECGTime.Controls.Add(this.trackECGQRSDuration);
            this.groupECGTime.Controls.Add(this._label3);
            this.groupECGTime.Controls.Add(this.numECGQRSDuration);
            this.groupECGTime.Controls.Add(this.labelECGQRSDuration);
            this.groupECGTime.IsCollapsible = false;
            this.groupECGTime.IsExpanded = true;
            this.groupECGTime.Location = new System.Drawing.Point(6, 191);
            this.groupECGTime.Name = "groupECGTime";
            this.groupECGTime.Size = new System.Drawing.Size(302, 107);
            this.groupECGTime.TabIndex = 1;
            this.groupECGTime.TabStop = false;
            this.groupECGTime.Text = "Time";
            // 
            // trackECGQRSDuration
            // 
            this.trackECGQRSDuration.DecimalPoint = 0;
            this.trackECGQRSDuration.Location = new System.Drawing.Point(28, 52);
            this.trackECGQRSDuration.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.trackECGQRSDuration.Max = 200D;
            this.trackECGQRSDuration.Min = 10D;
            this.trackECGQRSDuration.Name = "trackECGQRSDuration";
            this.trackECGQRSDuration.Size = new System.Drawing.Size(256, 44);
            this.trackECGQRSDuration.TabIndex = 6;
            this.trackECGQRSDuration.Unit = "ms";
            this.trackECGQRSDuration.Vertical = false;
            // 
            // _label3
            // 
            this._label3.Location = new System.Drawing.Point(198, 21);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(27, 23);
            this._label3.TabIndex = 6;
            this._label3.Text = "ms";
            this._label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numECGQRSDuration
            // 
            this.numECGQRSDuration.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numECGQRSDuration.Location = new System.Drawing.Point(112, 21);
            this.numECGQRSDuration.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numECGQRSDuration.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numECGQRSDuration.Name = "numECGQRSDuration";
            this.numECGQRSDuration.Size = new System.Drawing.Size(80, 23);
            this.numECGQRSDuration.TabIndex = 5;
            this.numECGQRSDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numECGQRSDuration.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numECGQRSDuration.ValueChanged += new System.EventHandler(this.onECGValueChanged);
            // 
            // labelECGQRSDuration
            // 
            this.labelECGQRSDuration.Location = new System.Drawing.Point(21, 21);
            this.labelECGQRSDuration.Name = "labelECGQRSDuration";
            this.labelECGQRSDuration.Size = new System.Drawing.Size(85, 23);
            this.labelECGQRSDuration.TabIndex = 4;
            this.labelECGQRSDuration.Text = "QRS Duration";
            this.labelECGQRSDuration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupECGVoltage
            // 
            this.groupECGVoltage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupECGVoltage.Controls.Add(this.trackECGWave);
            this.groupECGVoltage.Controls.Add(this._label2);
            this.groupECGVoltage.Controls.Add(this._label1);
            this.groupECGVoltage.Controls.Add(this.numECGTWave);
            this.groupECGVoltage.Controls.Add(this.numECGAmplitude);
            this.groupECGVoltage.Controls.Add(this.labelECGTWave);
            this.groupECGVoltage.Controls.Add(this.labelECGAmplitude);
            this.groupECGVoltage.IsCollapsible = false;
            this.groupECGVoltage.IsExpanded = true;
            this.groupECGVoltage.Location = new System.Drawing.Point(6, 71);
            this.groupECGVoltage.Name = "groupECGVoltage";
            this.groupECGVoltage.Size = new System.Drawing.Size(302, 120);
            this.groupECGVoltage.TabIndex = 0;
            this.groupECGVoltage.TabStop = false;
            this.groupECGVoltage.Text = "Voltage";
            // 
            // trackECGWave
            // 
            this.trackECGWave.BackColor = System.Drawing.SystemColors.Control;
            this.trackECGWave.DecimalPoint = 2;
            this.trackECGWave.Location = new System.Drawing.Point(234, 12);
            this.trackECGWave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trackECGWave.Max = 5.71D;
            this.trackECGWave.Min = -5.71D;
            this.trackECGWave.Name = "trackECGWave";
            this.trackECGWave.Size = new System.Drawing.Size(59, 106);
            this.trackECGWave.TabIndex = 6;
            this.trackECGWave.Unit = "mV";
            this.trackECGWave.Vertical = true;
            // 
            // _label2
            // 
            this._label2.Location = new System.Drawing.Point(198, 70);
            this._label2.Name = "_label2";
            this._label2.Size = new System.Drawing.Size(27, 23);
            this._label2.TabIndex = 4;
            this._label2.Text = "mV";
            this._label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label1
            // 
            this._label1.Location = new System.Drawing.Point(198, 40);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(27, 23);
            this._label1.TabIndex = 2;
            this._label1.Text = "mV";
            this._label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numECGTWave
            // 
            this.numECGTWave.DecimalPlaces = 2;
            this.numECGTWave.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numECGTWave.Location = new System.Drawing.Point(112, 70);
            this.numECGTWave.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numECGTWave.Name = "numECGTWave";
            this.numECGTWave.Size = new System.Drawing.Size(80, 23);
            this.numECGTWave.TabIndex = 3;
            this.numECGTWave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numECGTWave.Value = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.numECGTWave.ValueChanged += new System.EventHandler(this.onECGValueChanged);
            // 
            // numECGAmplitude
            // 
            this.numECGAmplitude.DecimalPlaces = 2;
            this.numECGAmplitude.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numECGAmplitude.Location = new System.Drawing.Point(112, 40);
            this.numECGAmplitude.Maximum = new decimal(new int[] {
            571,
            0,
            0,
            131072});
            this.numECGAmplitude.Minimum = new decimal(new int[] {
            571,
            0,
            0,
            -2147352576});
            this.numECGAmplitude.Name = "numECGAmplitude";
            this.numECGAmplitude.Size = new System.Drawing.Size(80, 23);
            this.numECGAmplitude.TabIndex = 1;
            this.numECGAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numECGAmplitude.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.numECGAmplitude.ValueChanged += new System.EventHandler(this.onECGValueChanged);
            // 
            // labelECGTWave
            // 
            this.labelECGTWave.Location = new System.Drawing.Point(21, 70);
            this.labelECGTWave.Name = "labelECGTWave";
            this.labelECGTWave.Size = new System.Drawing.Size(85, 23);
            this.labelECGTWave.TabIndex = 2;
            this.labelECGTWave.Text = "T Wave";
            this.labelECGTWave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelECGAmplitude
            // 
            this.labelECGAmplitude.Location = new System.Drawing.Point(6, 40);
            this.labelECGAmplitude.Name = "labelECGAmplitude";
            this.labelECGAmplitude.Size = new System.Drawing.Size(100, 23);
            this.labelECGAmplitude.TabIndex = 0;
            this.labelECGAmplitude.Text = "Amplitude";
            this.labelECGAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numECGBPM
            // 
            this.numECGBPM.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numECGBPM.Location = new System.Drawing.Point(117, 20);
            this.numECGBPM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numECGBPM.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numECGBPM.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numECGBPM.Name = "numECGBPM";
            this.numECGBPM.Size = new System.Drawing.Size(80, 23);
            this.numECGBPM.TabIndex = 12;
            this.numECGBPM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numECGBPM.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numECGBPM.ValueChanged += new System.EventHandler(this.onECGBPMValueChanged);
            // 
            // labelECGBPM
            // 
            this.labelECGBPM.Location = new System.Drawing.Point(68, 20);
            this.labelECGBPM.Name = "labelECGBPM";
            this.labelECGBPM.Size = new System.Drawing.Size(43, 23);
            this.labelECGBPM.TabIndex = 11;
            this.labelECGBPM.Text = "BPM";
            this.labelECGBPM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkSyncBPM
            // 
            this.checkSyncBPM.AutoSize = true;
            this.checkSyncBPM.Enabled = false;
            this.checkSyncBPM.Location = new System.Drawing.Point(117, 49);
            this.checkSyncBPM.Name = "checkSyncBPM";
            this.checkSyncBPM.Size = new System.Drawing.Size(79, 19);
            this.checkSyncBPM.TabIndex = 1;
            this.checkSyncBPM.Text = "Sync BPM";
            this.checkSyncBPM.UseVisualStyleBackColor = true;
            this.checkSyncBPM.CheckedChanged += new System.EventHandler(this.onSyncBPMCheckedChanged);
            // 
            // _panelECGMode
            // 
            this._panelECGMode.Controls.Add(this._panelECGModeLabel);
            this._panelECGMode.Enabled = false;
            this._panelECGMode.Location = new System.Drawing.Point(12, 14);
            this._panelECGMode.Name = "_panelECGMode";
            this._panelECGMode.Size = new System.Drawing.Size(191, 259);
            this._panelECGMode.TabIndex = 20;
            this._panelECGMode.Visible = false;
            // 
            // _panelECGModeLabel
            // 
            this._panelECGModeLabel.AutoSize = true;
            this._panelECGModeLabel.Font = new System.Drawing.Font("Consolas", 9F);
            this._panelECGModeLabel.Location = new System.Drawing.Point(3, 3);
            this._panelECGModeLabel.Name = "_panelECGModeLabel";
            this._panelECGModeLabel.Size = new System.Drawing.Size(49, 14);
            this._panelECGModeLabel.TabIndex = 0;
            this._panelECGModeLabel.Text = "label1";
            // 
            // groupPPG
            // 
            this.groupPPG.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupPPG.Controls.Add(this.btnLoadFromPPGPage);
            this.groupPPG.Controls.Add(this._panelPPGMode);
            this.groupPPG.Controls.Add(this.navbarChannel);
            this.groupPPG.Controls.Add(this.checkPPGLockAC);
            this.groupPPG.Controls.Add(this.checkPPGLockDC);
            this.groupPPG.Controls.Add(this._label6);
            this.groupPPG.Controls.Add(this._label5);
            this.groupPPG.Controls.Add(this.numPPGAC);
            this.groupPPG.Controls.Add(this.labelPPGVolAC);
            this.groupPPG.Controls.Add(this._label11);
            this.groupPPG.Controls.Add(this.numPPGDC);
            this.groupPPG.Controls.Add(this.labelPPGDC);
            this.groupPPG.Controls.Add(this.numPPGBPM);
            this.groupPPG.Controls.Add(this.numPPGPI);
            this.groupPPG.Controls.Add(this.labelPPGPI);
            this.groupPPG.Controls.Add(this.labelPPGBPM);
            this.groupPPG.IsCollapsible = false;
            this.groupPPG.IsExpanded = true;
            this.groupPPG.Location = new System.Drawing.Point(642, 11);
            this.groupPPG.Name = "groupPPG";
            this.groupPPG.Size = new System.Drawing.Size(289, 171);
            this.groupPPG.TabIndex = 7;
            this.groupPPG.TabStop = false;
            this.groupPPG.Text = "PPG";
            // 
            // btnLoadFromPPGPage
            // 
            this.btnLoadFromPPGPage.Location = new System.Drawing.Point(178, 14);
            this.btnLoadFromPPGPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLoadFromPPGPage.Name = "btnLoadFromPPGPage";
            this.btnLoadFromPPGPage.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLoadFromPPGPage.Size = new System.Drawing.Size(104, 38);
            this.btnLoadFromPPGPage.TabIndex = 39;
            this.btnLoadFromPPGPage.Click += new System.EventHandler(this.onLoadPPGPageClick);
            // 
            // _panelPPGMode
            // 
            this._panelPPGMode.Controls.Add(this._panelPPGModeLabel);
            this._panelPPGMode.Enabled = false;
            this._panelPPGMode.Location = new System.Drawing.Point(6, 44);
            this._panelPPGMode.Name = "_panelPPGMode";
            this._panelPPGMode.Size = new System.Drawing.Size(172, 119);
            this._panelPPGMode.TabIndex = 21;
            this._panelPPGMode.Visible = false;
            // 
            // _panelPPGModeLabel
            // 
            this._panelPPGModeLabel.AutoSize = true;
            this._panelPPGModeLabel.Font = new System.Drawing.Font("Consolas", 9F);
            this._panelPPGModeLabel.Location = new System.Drawing.Point(3, 3);
            this._panelPPGModeLabel.Name = "_panelPPGModeLabel";
            this._panelPPGModeLabel.Size = new System.Drawing.Size(49, 14);
            this._panelPPGModeLabel.TabIndex = 1;
            this._panelPPGModeLabel.Text = "label1";
            // 
            // navbarChannel
            // 
            this.navbarChannel.ActiveBkColor = System.Drawing.SystemColors.ButtonShadow;
            this.navbarChannel.InactiveBkColor = System.Drawing.SystemColors.Control;
            this.navbarChannel.Items.Add("R");
            this.navbarChannel.Items.Add("IR");
            this.navbarChannel.Location = new System.Drawing.Point(42, 22);
            this.navbarChannel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.navbarChannel.Name = "navbarChannel";
            this.navbarChannel.SelectedIndex = 0;
            this.navbarChannel.Size = new System.Drawing.Size(114, 19);
            this.navbarChannel.TabIndex = 30;
            this.navbarChannel.SelectedIndexChanged += new System.EventHandler(this.onChannelCheckedChanged);
            // 
            // checkPPGLockAC
            // 
            this.checkPPGLockAC.AutoSize = true;
            this.checkPPGLockAC.Location = new System.Drawing.Point(195, 144);
            this.checkPPGLockAC.Name = "checkPPGLockAC";
            this.checkPPGLockAC.Size = new System.Drawing.Size(70, 19);
            this.checkPPGLockAC.TabIndex = 23;
            this.checkPPGLockAC.Text = "Lock AC";
            this.checkPPGLockAC.UseVisualStyleBackColor = true;
            this.checkPPGLockAC.CheckedChanged += new System.EventHandler(this.onPPGLockACCheckedChanged);
            // 
            // checkPPGLockDC
            // 
            this.checkPPGLockDC.AutoSize = true;
            this.checkPPGLockDC.Location = new System.Drawing.Point(195, 114);
            this.checkPPGLockDC.Name = "checkPPGLockDC";
            this.checkPPGLockDC.Size = new System.Drawing.Size(70, 19);
            this.checkPPGLockDC.TabIndex = 22;
            this.checkPPGLockDC.Text = "Lock DC";
            this.checkPPGLockDC.UseVisualStyleBackColor = true;
            this.checkPPGLockDC.CheckedChanged += new System.EventHandler(this.onPPGLockDCCheckedChanged);
            // 
            // _label6
            // 
            this._label6.Location = new System.Drawing.Point(162, 140);
            this._label6.Name = "_label6";
            this._label6.Size = new System.Drawing.Size(27, 23);
            this._label6.TabIndex = 21;
            this._label6.Text = "mV";
            this._label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label5
            // 
            this._label5.Location = new System.Drawing.Point(162, 110);
            this._label5.Name = "_label5";
            this._label5.Size = new System.Drawing.Size(27, 23);
            this._label5.TabIndex = 13;
            this._label5.Text = "mV";
            this._label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPPGAC
            // 
            this.numPPGAC.DecimalPlaces = 2;
            this.numPPGAC.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numPPGAC.Location = new System.Drawing.Point(76, 140);
            this.numPPGAC.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numPPGAC.Minimum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.numPPGAC.Name = "numPPGAC";
            this.numPPGAC.Size = new System.Drawing.Size(80, 23);
            this.numPPGAC.TabIndex = 17;
            this.numPPGAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPPGAC.Value = new decimal(new int[] {
            125,
            0,
            0,
            65536});
            this.numPPGAC.ValueChanged += new System.EventHandler(this.onPPGACValueChanged);
            // 
            // labelPPGVolAC
            // 
            this.labelPPGVolAC.Location = new System.Drawing.Point(9, 140);
            this.labelPPGVolAC.Name = "labelPPGVolAC";
            this.labelPPGVolAC.Size = new System.Drawing.Size(59, 23);
            this.labelPPGVolAC.TabIndex = 15;
            this.labelPPGVolAC.Text = "AC";
            this.labelPPGVolAC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _label11
            // 
            this._label11.Location = new System.Drawing.Point(162, 80);
            this._label11.Name = "_label11";
            this._label11.Size = new System.Drawing.Size(27, 23);
            this._label11.TabIndex = 20;
            this._label11.Text = "%";
            this._label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPPGDC
            // 
            this.numPPGDC.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPPGDC.Location = new System.Drawing.Point(76, 110);
            this.numPPGDC.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numPPGDC.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPPGDC.Name = "numPPGDC";
            this.numPPGDC.Size = new System.Drawing.Size(80, 23);
            this.numPPGDC.TabIndex = 16;
            this.numPPGDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPPGDC.Value = new decimal(new int[] {
            625,
            0,
            0,
            0});
            this.numPPGDC.ValueChanged += new System.EventHandler(this.onPPGDCValueChanged);
            // 
            // labelPPGDC
            // 
            this.labelPPGDC.Location = new System.Drawing.Point(28, 110);
            this.labelPPGDC.Name = "labelPPGDC";
            this.labelPPGDC.Size = new System.Drawing.Size(40, 23);
            this.labelPPGDC.TabIndex = 14;
            this.labelPPGDC.Text = "DC";
            this.labelPPGDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numPPGBPM
            // 
            this.numPPGBPM.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numPPGBPM.Location = new System.Drawing.Point(76, 50);
            this.numPPGBPM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPPGBPM.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numPPGBPM.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numPPGBPM.Name = "numPPGBPM";
            this.numPPGBPM.Size = new System.Drawing.Size(80, 23);
            this.numPPGBPM.TabIndex = 14;
            this.numPPGBPM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPPGBPM.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numPPGBPM.ValueChanged += new System.EventHandler(this.onPPGBPMValueChanged);
            // 
            // numPPGPI
            // 
            this.numPPGPI.DecimalPlaces = 3;
            this.numPPGPI.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPPGPI.Location = new System.Drawing.Point(76, 80);
            this.numPPGPI.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numPPGPI.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.numPPGPI.Name = "numPPGPI";
            this.numPPGPI.Size = new System.Drawing.Size(80, 23);
            this.numPPGPI.TabIndex = 19;
            this.numPPGPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPPGPI.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numPPGPI.ValueChanged += new System.EventHandler(this.onPPGPIValueChanged);
            // 
            // labelPPGPI
            // 
            this.labelPPGPI.Location = new System.Drawing.Point(28, 80);
            this.labelPPGPI.Name = "labelPPGPI";
            this.labelPPGPI.Size = new System.Drawing.Size(40, 23);
            this.labelPPGPI.TabIndex = 18;
            this.labelPPGPI.Text = "PI";
            this.labelPPGPI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPPGBPM
            // 
            this.labelPPGBPM.Location = new System.Drawing.Point(25, 50);
            this.labelPPGBPM.Name = "labelPPGBPM";
            this.labelPPGBPM.Size = new System.Drawing.Size(43, 23);
            this.labelPPGBPM.TabIndex = 13;
            this.labelPPGBPM.Text = "BPM";
            this.labelPPGBPM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupTimeDiff
            // 
            this.groupTimeDiff.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupTimeDiff.Controls.Add(this.checkTimeLockPTTf);
            this.groupTimeDiff.Controls.Add(this._label10);
            this.groupTimeDiff.Controls.Add(this.checkTimeLockPTTp);
            this.groupTimeDiff.Controls.Add(this.numTimeDiffF);
            this.groupTimeDiff.Controls.Add(this.labelTimeDiffF);
            this.groupTimeDiff.Controls.Add(this._label8);
            this.groupTimeDiff.Controls.Add(this.numTimeDiffP);
            this.groupTimeDiff.Controls.Add(this.labelTimeDiffP);
            this.groupTimeDiff.IsCollapsible = false;
            this.groupTimeDiff.IsExpanded = true;
            this.groupTimeDiff.Location = new System.Drawing.Point(642, 183);
            this.groupTimeDiff.Name = "groupTimeDiff";
            this.groupTimeDiff.Size = new System.Drawing.Size(289, 88);
            this.groupTimeDiff.TabIndex = 6;
            this.groupTimeDiff.TabStop = false;
            this.groupTimeDiff.Text = "Time Difference";
            // 
            // checkTimeLockPTTf
            // 
            this.checkTimeLockPTTf.AutoSize = true;
            this.checkTimeLockPTTf.Location = new System.Drawing.Point(195, 52);
            this.checkTimeLockPTTf.Name = "checkTimeLockPTTf";
            this.checkTimeLockPTTf.Size = new System.Drawing.Size(76, 19);
            this.checkTimeLockPTTf.TabIndex = 41;
            this.checkTimeLockPTTf.Text = "Lock PTTf";
            this.checkTimeLockPTTf.UseVisualStyleBackColor = true;
            this.checkTimeLockPTTf.CheckedChanged += new System.EventHandler(this.onTimeLockPTTfChekcedChanged);
            // 
            // _label10
            // 
            this._label10.Location = new System.Drawing.Point(162, 50);
            this._label10.Name = "_label10";
            this._label10.Size = new System.Drawing.Size(27, 23);
            this._label10.TabIndex = 12;
            this._label10.Text = "ms";
            this._label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkTimeLockPTTp
            // 
            this.checkTimeLockPTTp.AutoSize = true;
            this.checkTimeLockPTTp.Location = new System.Drawing.Point(195, 22);
            this.checkTimeLockPTTp.Name = "checkTimeLockPTTp";
            this.checkTimeLockPTTp.Size = new System.Drawing.Size(79, 19);
            this.checkTimeLockPTTp.TabIndex = 40;
            this.checkTimeLockPTTp.Text = "Lock PTTp";
            this.checkTimeLockPTTp.UseVisualStyleBackColor = true;
            this.checkTimeLockPTTp.CheckedChanged += new System.EventHandler(this.onTimeLockPTTpChekcedChanged);
            // 
            // numTimeDiffF
            // 
            this.numTimeDiffF.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numTimeDiffF.Location = new System.Drawing.Point(76, 50);
            this.numTimeDiffF.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numTimeDiffF.Name = "numTimeDiffF";
            this.numTimeDiffF.Size = new System.Drawing.Size(80, 23);
            this.numTimeDiffF.TabIndex = 11;
            this.numTimeDiffF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTimeDiffF.Value = new decimal(new int[] {
            350,
            0,
            0,
            0});
            this.numTimeDiffF.ValueChanged += new System.EventHandler(this.onTimeDiffFValueChanged);
            // 
            // labelTimeDiffF
            // 
            this.labelTimeDiffF.Location = new System.Drawing.Point(20, 50);
            this.labelTimeDiffF.Name = "labelTimeDiffF";
            this.labelTimeDiffF.Size = new System.Drawing.Size(48, 23);
            this.labelTimeDiffF.TabIndex = 10;
            this.labelTimeDiffF.Text = "PTTf";
            this.labelTimeDiffF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _label8
            // 
            this._label8.Location = new System.Drawing.Point(162, 20);
            this._label8.Name = "_label8";
            this._label8.Size = new System.Drawing.Size(27, 23);
            this._label8.TabIndex = 9;
            this._label8.Text = "ms";
            this._label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTimeDiffP
            // 
            this.numTimeDiffP.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numTimeDiffP.Location = new System.Drawing.Point(76, 20);
            this.numTimeDiffP.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numTimeDiffP.Name = "numTimeDiffP";
            this.numTimeDiffP.Size = new System.Drawing.Size(80, 23);
            this.numTimeDiffP.TabIndex = 8;
            this.numTimeDiffP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTimeDiffP.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numTimeDiffP.ValueChanged += new System.EventHandler(this.onTimeDiffPValueChanged);
            // 
            // labelTimeDiffP
            // 
            this.labelTimeDiffP.Location = new System.Drawing.Point(23, 20);
            this.labelTimeDiffP.Name = "labelTimeDiffP";
            this.labelTimeDiffP.Size = new System.Drawing.Size(45, 23);
            this.labelTimeDiffP.TabIndex = 7;
            this.labelTimeDiffP.Text = "PTTp";
            this.labelTimeDiffP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupPreview
            // 
            this.groupPreview.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupPreview.IsCollapsible = false;
            this.groupPreview.IsExpanded = true;
            this.groupPreview.Location = new System.Drawing.Point(7, 11);
            this.groupPreview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPreview.Name = "groupPreview";
            this.groupPreview.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPreview.Size = new System.Drawing.Size(304, 220);
            this.groupPreview.TabIndex = 2;
            this.groupPreview.TabStop = false;
            // 
            // PWVPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelAuxiliary);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.groupElectrode);
            this.Controls.Add(this.panelPreview);
            this.Controls.Add(this.groupECG);
            this.Controls.Add(this.groupPPG);
            this.Controls.Add(this.groupTimeDiff);
            this.Controls.Add(this.groupPreview);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PWVPage";
            this.Size = new System.Drawing.Size(950, 580);
            this.Load += new System.EventHandler(this.onFormLoad);
            this.panelBottom.ResumeLayout(false);
            this.tabSignal.ResumeLayout(false);
            this.tabSignalPage.ResumeLayout(false);
            this.panelSignalScale.ResumeLayout(false);
            this.tabPlayerPage.ResumeLayout(false);
            this.tabPlayerPage.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelPlayer.ResumeLayout(false);
            this.panelAuxiliary.ResumeLayout(false);
            this.btnSignalRespiration.ResumeLayout(false);
            this.btnSignalRespiration.PerformLayout();
            this.groupElectrode.ResumeLayout(false);
            this.groupElectrode.PerformLayout();
            this.groupECG.ResumeLayout(false);
            this.groupECG.PerformLayout();
            this.groupECGTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numECGQRSDuration)).EndInit();
            this.groupECGVoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numECGTWave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numECGAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numECGBPM)).EndInit();
            this._panelECGMode.ResumeLayout(false);
            this._panelECGMode.PerformLayout();
            this.groupPPG.ResumeLayout(false);
            this.groupPPG.PerformLayout();
            this._panelPPGMode.ResumeLayout(false);
            this._panelPPGMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPPGAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPPGDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPPGBPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPPGPI)).EndInit();
            this.groupTimeDiff.ResumeLayout(false);
            this.groupTimeDiff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeDiffF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeDiffP)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private GroupBoxEx groupPreview;
		private GroupBoxEx groupECG;
		private GroupBoxEx groupECGTime;
        private IxvoMex.MultiTrackbar trackECGQRSDuration;
		private System.Windows.Forms.Label _label3;
		private System.Windows.Forms.NumericUpDown numECGQRSDuration;
		private System.Windows.Forms.Label labelECGQRSDuration;
		private GroupBoxEx groupECGVoltage;
        private IxvoMex.MultiTrackbar trackECGWave;
		private System.Windows.Forms.Label _label2;
		private System.Windows.Forms.Label _label1;
		private System.Windows.Forms.NumericUpDown numECGTWave;
		private System.Windows.Forms.NumericUpDown numECGAmplitude;
		private System.Windows.Forms.Label labelECGTWave;
		private System.Windows.Forms.Label labelECGAmplitude;
		private GroupBoxEx groupTimeDiff;
		private System.Windows.Forms.Label _label10;
		private System.Windows.Forms.NumericUpDown numTimeDiffF;
		private System.Windows.Forms.Label labelTimeDiffF;
		private System.Windows.Forms.Label _label8;
		private System.Windows.Forms.NumericUpDown numTimeDiffP;
		private System.Windows.Forms.Label labelTimeDiffP;
		private GroupBoxEx groupPPG;
		private System.Windows.Forms.Label _label6;
		private System.Windows.Forms.Label _label5;
		private System.Windows.Forms.NumericUpDown numPPGAC;
		private System.Windows.Forms.Label labelPPGVolAC;
		private System.Windows.Forms.Label _label11;
		private System.Windows.Forms.NumericUpDown numPPGDC;
		private System.Windows.Forms.Label labelPPGDC;
		private System.Windows.Forms.NumericUpDown numPPGBPM;
		private System.Windows.Forms.NumericUpDown numPPGPI;
		private System.Windows.Forms.Label labelPPGPI;
		private System.Windows.Forms.Label labelPPGBPM;
		private System.Windows.Forms.NumericUpDown numECGBPM;
		private System.Windows.Forms.Label labelECGBPM;
        private VertTabControl tabSignal;
        private System.Windows.Forms.TabPage tabSignalPage;
        private System.Windows.Forms.Panel panelSignalOutput;
        private System.Windows.Forms.Panel panelSignalScale;
        private System.Windows.Forms.RadioButton _radioSignalScale2000;
        private System.Windows.Forms.RadioButton _radioSignalScale10000;
        private System.Windows.Forms.RadioButton _radioSignalScale5000;
        private System.Windows.Forms.Button btnSignalLoad;
        private System.Windows.Forms.Button btnSignalSave;
        private System.Windows.Forms.Button btnSignalReset;
        private System.Windows.Forms.Button btnSignalOutput;
		private System.Windows.Forms.CheckBox checkPPGLockAC;
		private System.Windows.Forms.CheckBox checkPPGLockDC;
		private System.Windows.Forms.Panel _panelECGMode;
		private System.Windows.Forms.Panel _panelPPGMode;
		private System.Windows.Forms.Label _panelECGModeLabel;
		private System.Windows.Forms.Label _panelPPGModeLabel;
        private System.Windows.Forms.Panel panelPreview;
        private System.Windows.Forms.CheckBox checkSyncBPM;
        private System.Windows.Forms.CheckBox _checkOutputECG;
        private System.Windows.Forms.CheckBox _checkOutputPPG;
        private System.Windows.Forms.TabPage tabPlayerPage;
        private System.Windows.Forms.Label _labelCurrent;
        private System.Windows.Forms.Panel panelPlayer;
        private System.Windows.Forms.Button btnPlayerOutput;
        private System.Windows.Forms.CheckBox checkPlayerLoop;
        private System.Windows.Forms.Label _labelCurrentPosition;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton _radioPlayerScale2000;
        private System.Windows.Forms.RadioButton _radioPlayerScale10000;
        private System.Windows.Forms.RadioButton _radioPlayerScale5000;
        private System.Windows.Forms.Button btnPlayerLoad;
		private System.Windows.Forms.Panel btnPopupSignalGraph2;
        private GroupBoxEx groupElectrode;
        private System.Windows.Forms.RadioButton _radioElectrodeLeftArm;
        private System.Windows.Forms.RadioButton _radioElectrodeRightArm;
		private Panel panelBottom;
		private Navbar navbarChannel;
		private Button btnDatabasePlayer;
		private Label _labelABP;
		private Panel panelAuxiliary;
		private Label _labelRecord;
		private TextButtonPanel btnLoadFromECGPage;
		private TextButtonPanel btnLoadFromPPGPage;
		private Button btnAutoPWTT;
		private Button btnSignalRespiration;
		private CheckBox _checkRespiration;
		private CheckBox checkTimeLockPTTp;
		private CheckBox checkTimeLockPTTf;
	}
}
