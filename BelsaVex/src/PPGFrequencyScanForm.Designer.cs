namespace BelsaVex
{
    partial class PPGFrequencyScanForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPGFrequencyScanForm));
            this._label3 = new System.Windows.Forms.Label();
            this.numAmplitude = new System.Windows.Forms.NumericUpDown();
            this.labelAmplitude = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._label1 = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.numDuration = new System.Windows.Forms.NumericUpDown();
            this.numStop = new System.Windows.Forms.NumericUpDown();
            this.numStart = new System.Windows.Forms.NumericUpDown();
            this.labelDuration = new System.Windows.Forms.Label();
            this.labelStop = new System.Windows.Forms.Label();
            this.labelStart = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numDC = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.radioChannel1 = new System.Windows.Forms.RadioButton();
            this.radioChannel2 = new System.Windows.Forms.RadioButton();
            this.panelOutputChannel = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDC)).BeginInit();
            this.panelOutputChannel.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // _label3
            // 
            resources.ApplyResources(this._label3, "_label3");
            this._label3.Name = "_label3";
            // 
            // numAmplitude
            // 
            resources.ApplyResources(this.numAmplitude, "numAmplitude");
            this.numAmplitude.DecimalPlaces = 2;
            this.numAmplitude.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAmplitude.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numAmplitude.Minimum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.numAmplitude.Name = "numAmplitude";
            this.numAmplitude.Value = new decimal(new int[] {
            125,
            0,
            0,
            65536});
            // 
            // labelAmplitude
            // 
            resources.ApplyResources(this.labelAmplitude, "labelAmplitude");
            this.labelAmplitude.Name = "labelAmplitude";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _label1
            // 
            resources.ApplyResources(this._label1, "_label1");
            this._label1.Name = "_label1";
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.onStartClick);
            // 
            // numDuration
            // 
            resources.ApplyResources(this.numDuration, "numDuration");
            this.numDuration.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDuration.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numDuration.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDuration.Name = "numDuration";
            this.numDuration.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numStop
            // 
            resources.ApplyResources(this.numStop, "numStop");
            this.numStop.DecimalPlaces = 2;
            this.numStop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numStop.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numStop.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numStop.Name = "numStop";
            this.numStop.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // numStart
            // 
            resources.ApplyResources(this.numStart, "numStart");
            this.numStart.DecimalPlaces = 2;
            this.numStart.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numStart.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numStart.Minimum = new decimal(new int[] {
            67,
            0,
            0,
            131072});
            this.numStart.Name = "numStart";
            this.numStart.Value = new decimal(new int[] {
            67,
            0,
            0,
            131072});
            // 
            // labelDuration
            // 
            resources.ApplyResources(this.labelDuration, "labelDuration");
            this.labelDuration.Name = "labelDuration";
            // 
            // labelStop
            // 
            resources.ApplyResources(this.labelStop, "labelStop");
            this.labelStop.Name = "labelStop";
            // 
            // labelStart
            // 
            resources.ApplyResources(this.labelStart, "labelStart");
            this.labelStart.Name = "labelStart";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numDC
            // 
            resources.ApplyResources(this.numDC, "numDC");
            this.numDC.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDC.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numDC.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numDC.Name = "numDC";
            this.numDC.Value = new decimal(new int[] {
            625,
            0,
            0,
            0});
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // radioChannel1
            // 
            resources.ApplyResources(this.radioChannel1, "radioChannel1");
            this.radioChannel1.Name = "radioChannel1";
            this.radioChannel1.TabStop = true;
            this.radioChannel1.UseVisualStyleBackColor = true;
            this.radioChannel1.CheckedChanged += new System.EventHandler(this.onChannelCheckedChanged);
            // 
            // radioChannel2
            // 
            resources.ApplyResources(this.radioChannel2, "radioChannel2");
            this.radioChannel2.Name = "radioChannel2";
            this.radioChannel2.TabStop = true;
            this.radioChannel2.UseVisualStyleBackColor = true;
            this.radioChannel2.CheckedChanged += new System.EventHandler(this.onChannelCheckedChanged);
            // 
            // panelOutputChannel
            // 
            resources.ApplyResources(this.panelOutputChannel, "panelOutputChannel");
            this.panelOutputChannel.Controls.Add(this.radioChannel1);
            this.panelOutputChannel.Controls.Add(this.radioChannel2);
            this.panelOutputChannel.Controls.Add(this.label5);
            this.panelOutputChannel.Name = "panelOutputChannel";
            // 
            // panelBottom
            // 
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Controls.Add(this.labelAmplitude);
            this.panelBottom.Controls.Add(this.labelStart);
            this.panelBottom.Controls.Add(this.label4);
            this.panelBottom.Controls.Add(this.labelStop);
            this.panelBottom.Controls.Add(this.numDC);
            this.panelBottom.Controls.Add(this.labelDuration);
            this.panelBottom.Controls.Add(this.label3);
            this.panelBottom.Controls.Add(this.numStart);
            this.panelBottom.Controls.Add(this._label3);
            this.panelBottom.Controls.Add(this.numStop);
            this.panelBottom.Controls.Add(this.numAmplitude);
            this.panelBottom.Controls.Add(this.numDuration);
            this.panelBottom.Controls.Add(this.btnStart);
            this.panelBottom.Controls.Add(this.label2);
            this.panelBottom.Controls.Add(this._label1);
            this.panelBottom.Controls.Add(this.label1);
            this.panelBottom.Name = "panelBottom";
            // 
            // PPGFrequencyScanForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelOutputChannel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PPGFrequencyScanForm";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
            ((System.ComponentModel.ISupportInitialize)(this.numAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDC)).EndInit();
            this.panelOutputChannel.ResumeLayout(false);
            this.panelOutputChannel.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label _label3;
        private System.Windows.Forms.NumericUpDown numAmplitude;
        private System.Windows.Forms.Label labelAmplitude;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _label1;
        private System.Windows.Forms.Button btnStart;
        public System.Windows.Forms.NumericUpDown numDuration;
        public System.Windows.Forms.NumericUpDown numStop;
        public System.Windows.Forms.NumericUpDown numStart;
        private System.Windows.Forms.Label labelDuration;
        private System.Windows.Forms.Label labelStop;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numDC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioChannel1;
        private System.Windows.Forms.RadioButton radioChannel2;
        private System.Windows.Forms.Panel panelOutputChannel;
        private System.Windows.Forms.Panel panelBottom;
    }
}
