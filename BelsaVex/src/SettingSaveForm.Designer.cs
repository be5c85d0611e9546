namespace BelsaVex
{
    partial class SettingSaveForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton radioStandalone;
        private System.Windows.Forms.RadioButton radioPC;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox comboStandalone;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox textFilePath;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton radioWaveformRawData;
        private System.Windows.Forms.Button btnOpenWaveformRawFilePath;
        private System.Windows.Forms.TextBox textWaveformRawFilePath;
        private System.Windows.Forms.Label labelWavformRaw;
        private System.Windows.Forms.Label label1;
        private SampleRateNumericUpDown numWaveformRawSampleRate;
        System.Windows.Forms.Panel panelWaveformRawControl;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingSaveForm));
            this.radioStandalone = new System.Windows.Forms.RadioButton();
            this.radioPC = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.comboStandalone = new System.Windows.Forms.ComboBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.textFilePath = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.radioWaveformRawData = new System.Windows.Forms.RadioButton();
            this.btnOpenWaveformRawFilePath = new System.Windows.Forms.Button();
            this.textWaveformRawFilePath = new System.Windows.Forms.TextBox();
            this.labelWavformRaw = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            panelWaveformRawControl = new System.Windows.Forms.Panel();
            this.numWaveformRawSampleRate = new SampleRateNumericUpDown();
            panelWaveformRawControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWaveformRawSampleRate)).BeginInit();
            this.SuspendLayout();
            // 
            // radioStandalone
            // 
            this.radioStandalone.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioStandalone.Location = new System.Drawing.Point(17, 17);
            this.radioStandalone.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioStandalone.Name = "radioStandalone";
            this.radioStandalone.Size = new System.Drawing.Size(103, 25);
            this.radioStandalone.TabIndex = 1;
            this.radioStandalone.TabStop = true;
            this.radioStandalone.Text = "Standalone";
            this.radioStandalone.UseVisualStyleBackColor = true;
            this.radioStandalone.CheckedChanged += new System.EventHandler(this.onRadioCheckedChanged);
            // 
            // radioPC
            // 
            this.radioPC.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPC.Location = new System.Drawing.Point(17, 51);
            this.radioPC.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioPC.Name = "radioPC";
            this.radioPC.Size = new System.Drawing.Size(80, 25);
            this.radioPC.TabIndex = 2;
            this.radioPC.TabStop = true;
            this.radioPC.Text = "PC";
            this.radioPC.UseVisualStyleBackColor = true;
            this.radioPC.CheckedChanged += new System.EventHandler(this.onRadioCheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(121, 164);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 26);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.onOKClick);
            // 
            // comboStandalone
            // 
            this.comboStandalone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStandalone.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboStandalone.FormattingEnabled = true;
            this.comboStandalone.Items.AddRange(new object[] {
            "Mode-A",
            "Mode-B",
            "Mode-C"});
            this.comboStandalone.Location = new System.Drawing.Point(137, 17);
            this.comboStandalone.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboStandalone.Name = "comboStandalone";
            this.comboStandalone.Size = new System.Drawing.Size(242, 25);
            this.comboStandalone.TabIndex = 4;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(343, 51);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(36, 25);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.onBrowseClick);
            // 
            // textFilePath
            // 
            this.textFilePath.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textFilePath.Location = new System.Drawing.Point(137, 51);
            this.textFilePath.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textFilePath.Name = "textFilePath";
            this.textFilePath.Size = new System.Drawing.Size(200, 25);
            this.textFilePath.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(205, 164);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.onCancelClick);
            // 
            // radioWaveformRawData
            // 
            this.radioWaveformRawData.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioWaveformRawData.Location = new System.Drawing.Point(17, 85);
            this.radioWaveformRawData.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioWaveformRawData.Name = "radioWaveformRawData";
            this.radioWaveformRawData.Size = new System.Drawing.Size(113, 25);
            this.radioWaveformRawData.TabIndex = 8;
            this.radioWaveformRawData.TabStop = true;
            this.radioWaveformRawData.Text = "Waveform Raw";
            this.radioWaveformRawData.UseVisualStyleBackColor = true;
            this.radioWaveformRawData.CheckedChanged += new System.EventHandler(this.onRadioCheckedChanged);
            // 
            // btnOpenWaveformRawFilePath
            // 
            this.btnOpenWaveformRawFilePath.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenWaveformRawFilePath.Location = new System.Drawing.Point(207, 0);
            this.btnOpenWaveformRawFilePath.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnOpenWaveformRawFilePath.Name = "btnOpenWaveformRawFilePath";
            this.btnOpenWaveformRawFilePath.Size = new System.Drawing.Size(36, 25);
            this.btnOpenWaveformRawFilePath.TabIndex = 10;
            this.btnOpenWaveformRawFilePath.Text = "...";
            this.btnOpenWaveformRawFilePath.UseVisualStyleBackColor = true;
            this.btnOpenWaveformRawFilePath.Click += new System.EventHandler(this.onOpenWaveformRawFilePathClick);
            // 
            // textWaveformRawFilePath
            // 
            this.textWaveformRawFilePath.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textWaveformRawFilePath.Location = new System.Drawing.Point(1, 0);
            this.textWaveformRawFilePath.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textWaveformRawFilePath.Name = "textWaveformRawFilePath";
            this.textWaveformRawFilePath.Size = new System.Drawing.Size(200, 25);
            this.textWaveformRawFilePath.TabIndex = 10;
            // 
            // labelWavformRaw
            // 
            this.labelWavformRaw.Location = new System.Drawing.Point(-2, 30);
            this.labelWavformRaw.Name = "labelWavformRaw";
            this.labelWavformRaw.Size = new System.Drawing.Size(92, 25);
            this.labelWavformRaw.TabIndex = 11;
            this.labelWavformRaw.Text = "Sample Rate:";
            this.labelWavformRaw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(157, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 25);
            this.label1.TabIndex = 13;
            this.label1.Text = "Hz";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelWaveformRawControl
            // 
            panelWaveformRawControl.Controls.Add(this.label1);
            panelWaveformRawControl.Controls.Add(this.textWaveformRawFilePath);
            panelWaveformRawControl.Controls.Add(this.numWaveformRawSampleRate);
            panelWaveformRawControl.Controls.Add(this.btnOpenWaveformRawFilePath);
            panelWaveformRawControl.Controls.Add(this.labelWavformRaw);
            panelWaveformRawControl.Location = new System.Drawing.Point(137, 85);
            panelWaveformRawControl.Name = "panelWaveformRawControl";
            panelWaveformRawControl.Size = new System.Drawing.Size(252, 59);
            panelWaveformRawControl.TabIndex = 10;
            // 
            // numWaveformRawSampleRate
            // 
            this.numWaveformRawSampleRate.Location = new System.Drawing.Point(96, 30);
            this.numWaveformRawSampleRate.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numWaveformRawSampleRate.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numWaveformRawSampleRate.Name = "numWaveformRawSampleRate";
            this.numWaveformRawSampleRate.Size = new System.Drawing.Size(56, 25);
            this.numWaveformRawSampleRate.TabIndex = 12;
            this.numWaveformRawSampleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numWaveformRawSampleRate.Value = new decimal(new int[] {
            512,
            0,
            0,
            0});
            // 
            // SettingSaveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 196);
            this.Controls.Add(this.radioWaveformRawData);
            this.Controls.Add(panelWaveformRawControl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.textFilePath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.comboStandalone);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.radioPC);
            this.Controls.Add(this.radioStandalone);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "SettingSaveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
            panelWaveformRawControl.ResumeLayout(false);
            panelWaveformRawControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWaveformRawSampleRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows Form Designer generated code
    }
}
