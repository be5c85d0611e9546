namespace BelsaVex
{
    partial class ECGFrequencyScanForm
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
            this.labelAmplitude = new System.Windows.Forms.Label();
            this.numAmplitude = new System.Windows.Forms.NumericUpDown();
            this._label1 = new System.Windows.Forms.Label();
            this.labelStart = new System.Windows.Forms.Label();
            this.numStart = new System.Windows.Forms.NumericUpDown();
            this._label2 = new System.Windows.Forms.Label();
            this.labelStop = new System.Windows.Forms.Label();
            this.numStop = new System.Windows.Forms.NumericUpDown();
            this._label3 = new System.Windows.Forms.Label();
            this.labelDuration = new System.Windows.Forms.Label();
            this.numDuration = new System.Windows.Forms.NumericUpDown();
            this._label4 = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAmplitude
            // 
            this.labelAmplitude.AutoSize = true;
            this.labelAmplitude.Location = new System.Drawing.Point(12, 19);
            this.labelAmplitude.Name = "labelAmplitude";
            this.labelAmplitude.Size = new System.Drawing.Size(100, 12);
            this.labelAmplitude.TabIndex = 0;
            this.labelAmplitude.Text = "Amplitude:";
            // 
            // numAmplitude
            // 
            this.numAmplitude.DecimalPlaces = 2;
            this.numAmplitude.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numAmplitude.Location = new System.Drawing.Point(118, 15);
            this.numAmplitude.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numAmplitude.Minimum = new decimal(new int[] { 10, 0, 0, 131072 });
            this.numAmplitude.Name = "numAmplitude";
            this.numAmplitude.Size = new System.Drawing.Size(80, 21);
            this.numAmplitude.TabIndex = 1;
            this.numAmplitude.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // _label1
            // 
            this._label1.AutoSize = true;
            this._label1.Location = new System.Drawing.Point(204, 19);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(20, 12);
            this._label1.TabIndex = 2;
            this._label1.Text = "mV";
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(12, 49);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(100, 12);
            this.labelStart.TabIndex = 3;
            this.labelStart.Text = "Start Frequency:";
            // 
            // numStart
            // 
            this.numStart.DecimalPlaces = 2;
            this.numStart.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numStart.Location = new System.Drawing.Point(118, 45);
            this.numStart.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numStart.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numStart.Name = "numStart";
            this.numStart.Size = new System.Drawing.Size(80, 21);
            this.numStart.TabIndex = 4;
            this.numStart.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // _label2
            // 
            this._label2.AutoSize = true;
            this._label2.Location = new System.Drawing.Point(204, 49);
            this._label2.Name = "_label2";
            this._label2.Size = new System.Drawing.Size(20, 12);
            this._label2.TabIndex = 5;
            this._label2.Text = "Hz";
            // 
            // labelStop
            // 
            this.labelStop.AutoSize = true;
            this.labelStop.Location = new System.Drawing.Point(12, 79);
            this.labelStop.Name = "labelStop";
            this.labelStop.Size = new System.Drawing.Size(100, 12);
            this.labelStop.TabIndex = 6;
            this.labelStop.Text = "Stop Frequency:";
            // 
            // numStop
            // 
            this.numStop.DecimalPlaces = 2;
            this.numStop.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numStop.Location = new System.Drawing.Point(118, 75);
            this.numStop.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numStop.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numStop.Name = "numStop";
            this.numStop.Size = new System.Drawing.Size(80, 21);
            this.numStop.TabIndex = 7;
            this.numStop.Value = new decimal(new int[] { 150, 0, 0, 0 });
            // 
            // _label3
            // 
            this._label3.AutoSize = true;
            this._label3.Location = new System.Drawing.Point(204, 79);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(20, 12);
            this._label3.TabIndex = 8;
            this._label3.Text = "Hz";
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Location = new System.Drawing.Point(12, 109);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new System.Drawing.Size(100, 12);
            this.labelDuration.TabIndex = 9;
            this.labelDuration.Text = "Duration:";
            // 
            // numDuration
            // 
            this.numDuration.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numDuration.Location = new System.Drawing.Point(118, 105);
            this.numDuration.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numDuration.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numDuration.Name = "numDuration";
            this.numDuration.Size = new System.Drawing.Size(80, 21);
            this.numDuration.TabIndex = 10;
            this.numDuration.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // _label4
            // 
            this._label4.AutoSize = true;
            this._label4.Location = new System.Drawing.Point(204, 109);
            this._label4.Name = "_label4";
            this._label4.Size = new System.Drawing.Size(20, 12);
            this._label4.TabIndex = 11;
            this._label4.Text = "s";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(148, 150);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(90, 27);
            this.btnStart.TabIndex = 12;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.onStartClick);
            // 
            // ECGFrequencyScanForm
            // 
            this.AcceptButton = this.btnStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 189);
            this.Controls.Add(this.labelAmplitude);
            this.Controls.Add(this.numAmplitude);
            this.Controls.Add(this._label1);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.numStart);
            this.Controls.Add(this._label2);
            this.Controls.Add(this.labelStop);
            this.Controls.Add(this.numStop);
            this.Controls.Add(this._label3);
            this.Controls.Add(this.labelDuration);
            this.Controls.Add(this.numDuration);
            this.Controls.Add(this._label4);
            this.Controls.Add(this.btnStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ECGFrequencyScanForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Frequency Scan";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
            ((System.ComponentModel.ISupportInitialize)(this.numAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAmplitude;
        private System.Windows.Forms.NumericUpDown numAmplitude;
        private System.Windows.Forms.Label _label1;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.NumericUpDown numStart;
        private System.Windows.Forms.Label _label2;
        private System.Windows.Forms.Label labelStop;
        private System.Windows.Forms.NumericUpDown numStop;
        private System.Windows.Forms.Label _label3;
        private System.Windows.Forms.Label labelDuration;
        private System.Windows.Forms.NumericUpDown numDuration;
        private System.Windows.Forms.Label _label4;
        private System.Windows.Forms.Button btnStart;
    }
}
