namespace BelsaVex
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeviceStopAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPPG = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPPGInverted = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPPGSyncPulse = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPPGAmbientLight = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPPGACPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPPGACAboveDC = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPPGACBelowDC = new System.Windows.Forms.ToolStripMenuItem();
            this.tabMain = new BelsaVex.PageTabControl();
            this.tabPageECG = new System.Windows.Forms.TabPage();
            this.ecgPage = new BelsaVex.ECGPage();
            this.tabPagePWV = new System.Windows.Forms.TabPage();
            this.pwvPage = new BelsaVex.PWVPage();
            this.tabPageSPO2 = new System.Windows.Forms.TabPage();
            this.spo2Page = new BelsaVex.SPO2FingerPage();
            this.tabPageSchedule = new System.Windows.Forms.TabPage();
            this.schedulePage = new BelsaVex.SchedulePage();
            this.statusMain = new System.Windows.Forms.StatusStrip();
            this.statusConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusOutput = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBusy = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPageECG.SuspendLayout();
            this.tabPagePWV.SuspendLayout();
            this.tabPageSPO2.SuspendLayout();
            this.tabPageSchedule.SuspendLayout();
            this.statusMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuDevice,
            this.menuPPG});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(964, 24);
            this.menuMain.TabIndex = 0;
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Text = "&File";
            // 
            // menuFileExit
            // 
            this.menuFileExit.Name = "menuFileExit";
            this.menuFileExit.Text = "E&xit";
            this.menuFileExit.Click += new System.EventHandler(this.onExitClick);
            // 
            // menuDevice
            // 
            this.menuDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDeviceStopAll});
            this.menuDevice.Name = "menuDevice";
            this.menuDevice.Text = "&Device";
            // 
            // menuDeviceStopAll
            // 
            this.menuDeviceStopAll.Name = "menuDeviceStopAll";
            this.menuDeviceStopAll.Text = "&Stop All Output";
            this.menuDeviceStopAll.Click += new System.EventHandler(this.onStopAllClick);
            // 
            // menuPPG
            // 
            this.menuPPG.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPPGInverted,
            this.menuPPGSyncPulse,
            this.menuPPGAmbientLight,
            this.menuPPGACPosition});
            this.menuPPG.Name = "menuPPG";
            this.menuPPG.Text = "&PPG";
            // 
            // menuPPGInverted
            // 
            this.menuPPGInverted.CheckOnClick = true;
            this.menuPPGInverted.Name = "menuPPGInverted";
            this.menuPPGInverted.Text = "&Inverted";
            this.menuPPGInverted.CheckedChanged += new System.EventHandler(this.onPPGInvertedCheckedChanged);
            // 
            // menuPPGSyncPulse
            // 
            this.menuPPGSyncPulse.CheckOnClick = true;
            this.menuPPGSyncPulse.Name = "menuPPGSyncPulse";
            this.menuPPGSyncPulse.Text = "&Sync Pulse";
            this.menuPPGSyncPulse.CheckedChanged += new System.EventHandler(this.onPPGSyncPulseCheckedChanged);
            // 
            // menuPPGAmbientLight
            // 
            this.menuPPGAmbientLight.Name = "menuPPGAmbientLight";
            this.menuPPGAmbientLight.Text = "&Ambient Light";
            // 
            // menuPPGACPosition
            // 
            this.menuPPGACPosition.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPPGACAboveDC,
            this.menuPPGACBelowDC});
            this.menuPPGACPosition.Name = "menuPPGACPosition";
            this.menuPPGACPosition.Text = "AC &Position";
            // 
            // menuPPGACAboveDC
            // 
            this.menuPPGACAboveDC.Checked = true;
            this.menuPPGACAboveDC.Image = global::BelsaVex.Properties.Resources.ac_above_dc;
            this.menuPPGACAboveDC.Name = "menuPPGACAboveDC";
            this.menuPPGACAboveDC.Text = "AC &Above DC";
            this.menuPPGACAboveDC.Click += new System.EventHandler(this.onACPositionClick);
            // 
            // menuPPGACBelowDC
            // 
            this.menuPPGACBelowDC.Image = global::BelsaVex.Properties.Resources.ac_below_dc;
            this.menuPPGACBelowDC.Name = "menuPPGACBelowDC";
            this.menuPPGACBelowDC.Text = "AC &Below DC";
            this.menuPPGACBelowDC.Click += new System.EventHandler(this.onACPositionClick);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageECG);
            this.tabMain.Controls.Add(this.tabPagePWV);
            this.tabMain.Controls.Add(this.tabPageSPO2);
            this.tabMain.Controls.Add(this.tabPageSchedule);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 24);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(964, 614);
            this.tabMain.TabIndex = 1;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.onTabSelectedIndexChanged);
            // 
            // tabPageECG
            // 
            this.tabPageECG.Controls.Add(this.ecgPage);
            this.tabPageECG.Location = new System.Drawing.Point(4, 22);
            this.tabPageECG.Name = "tabPageECG";
            this.tabPageECG.Size = new System.Drawing.Size(956, 588);
            this.tabPageECG.TabIndex = 0;
            this.tabPageECG.Text = "ECG";
            this.tabPageECG.UseVisualStyleBackColor = true;
            // 
            // ecgPage
            // 
            this.ecgPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ecgPage.Name = "ecgPage";
            // 
            // tabPagePWV
            // 
            this.tabPagePWV.Controls.Add(this.pwvPage);
            this.tabPagePWV.Location = new System.Drawing.Point(4, 22);
            this.tabPagePWV.Name = "tabPagePWV";
            this.tabPagePWV.Size = new System.Drawing.Size(956, 588);
            this.tabPagePWV.TabIndex = 1;
            this.tabPagePWV.Text = "PWTT";
            this.tabPagePWV.UseVisualStyleBackColor = true;
            // 
            // pwvPage
            // 
            this.pwvPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pwvPage.Name = "pwvPage";
            // 
            // tabPageSPO2
            // 
            this.tabPageSPO2.Controls.Add(this.spo2Page);
            this.tabPageSPO2.Location = new System.Drawing.Point(4, 22);
            this.tabPageSPO2.Name = "tabPageSPO2";
            this.tabPageSPO2.Size = new System.Drawing.Size(956, 588);
            this.tabPageSPO2.TabIndex = 2;
            this.tabPageSPO2.Text = "SpO2";
            this.tabPageSPO2.UseVisualStyleBackColor = true;
            // 
            // spo2Page
            // 
            this.spo2Page.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spo2Page.Name = "spo2Page";
            // 
            // tabPageSchedule
            // 
            this.tabPageSchedule.Controls.Add(this.schedulePage);
            this.tabPageSchedule.Location = new System.Drawing.Point(4, 22);
            this.tabPageSchedule.Name = "tabPageSchedule";
            this.tabPageSchedule.Size = new System.Drawing.Size(956, 588);
            this.tabPageSchedule.TabIndex = 3;
            this.tabPageSchedule.Text = "Auto Sequence";
            this.tabPageSchedule.UseVisualStyleBackColor = true;
            // 
            // schedulePage
            // 
            this.schedulePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulePage.Name = "schedulePage";
            // 
            // statusMain
            // 
            this.statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusConnection,
            this.statusOutput,
            this.statusBusy});
            this.statusMain.Location = new System.Drawing.Point(0, 638);
            this.statusMain.Name = "statusMain";
            this.statusMain.Size = new System.Drawing.Size(964, 22);
            this.statusMain.TabIndex = 2;
            // 
            // statusConnection
            // 
            this.statusConnection.Name = "statusConnection";
            this.statusConnection.Size = new System.Drawing.Size(80, 17);
            this.statusConnection.Text = "Disconnected";
            // 
            // statusOutput
            // 
            this.statusOutput.Name = "statusOutput";
            this.statusOutput.Size = new System.Drawing.Size(0, 17);
            // 
            // statusBusy
            // 
            this.statusBusy.Name = "statusBusy";
            this.statusBusy.Size = new System.Drawing.Size(31, 17);
            this.statusBusy.Text = "Busy...";
            this.statusBusy.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 660);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BelsaVex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onFormClosing);
            this.Load += new System.EventHandler(this.onFormLoad);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPageECG.ResumeLayout(false);
            this.tabPagePWV.ResumeLayout(false);
            this.tabPageSPO2.ResumeLayout(false);
            this.tabPageSchedule.ResumeLayout(false);
            this.statusMain.ResumeLayout(false);
            this.statusMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuFileExit;
        private System.Windows.Forms.ToolStripMenuItem menuDevice;
        private System.Windows.Forms.ToolStripMenuItem menuDeviceStopAll;
        private System.Windows.Forms.ToolStripMenuItem menuPPG;
        private System.Windows.Forms.ToolStripMenuItem menuPPGInverted;
        private System.Windows.Forms.ToolStripMenuItem menuPPGSyncPulse;
        private System.Windows.Forms.ToolStripMenuItem menuPPGAmbientLight;
        private System.Windows.Forms.ToolStripMenuItem menuPPGACPosition;
        private System.Windows.Forms.ToolStripMenuItem menuPPGACAboveDC;
        private System.Windows.Forms.ToolStripMenuItem menuPPGACBelowDC;
        private PageTabControl tabMain;
        private System.Windows.Forms.TabPage tabPageECG;
        private ECGPage ecgPage;
        private System.Windows.Forms.TabPage tabPagePWV;
        private PWVPage pwvPage;
        private System.Windows.Forms.TabPage tabPageSPO2;
        private SPO2FingerPage spo2Page;
        private System.Windows.Forms.TabPage tabPageSchedule;
        private SchedulePage schedulePage;
        private System.Windows.Forms.StatusStrip statusMain;
        private System.Windows.Forms.ToolStripStatusLabel statusConnection;
        private System.Windows.Forms.ToolStripStatusLabel statusOutput;
        private System.Windows.Forms.ToolStripStatusLabel statusBusy;
    }
}
