namespace BelsaVex
{
    partial class PWVAutoPTTTestForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PWVAutoPTTTestForm));
            this.labelInterval = new System.Windows.Forms.Label();
            this.numInterval = new System.Windows.Forms.NumericUpDown();
            this.labelRange = new System.Windows.Forms.Label();
            this.numPTTRangeFrom = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numPTTRangeTo = new System.Windows.Forms.NumericUpDown();
            this.labelStep = new System.Windows.Forms.Label();
            this.numPTTStep = new System.Windows.Forms.NumericUpDown();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnRestart = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.radioPTTFoot = new System.Windows.Forms.RadioButton();
            this.radioPTTPeak = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPTTRangeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPTTRangeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPTTStep)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInterval
            // 
            resources.ApplyResources(this.labelInterval, "labelInterval");
            this.labelInterval.Name = "labelInterval";
            // 
            // numInterval
            // 
            this.numInterval.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.numInterval, "numInterval");
            this.numInterval.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numInterval.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numInterval.Name = "numInterval";
            this.numInterval.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // labelRange
            // 
            resources.ApplyResources(this.labelRange, "labelRange");
            this.labelRange.Name = "labelRange";
            // 
            // numPTTRangeFrom
            // 
            this.numPTTRangeFrom.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.numPTTRangeFrom, "numPTTRangeFrom");
            this.numPTTRangeFrom.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numPTTRangeFrom.Name = "numPTTRangeFrom";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numPTTRangeTo
            // 
            this.numPTTRangeTo.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.numPTTRangeTo, "numPTTRangeTo");
            this.numPTTRangeTo.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numPTTRangeTo.Name = "numPTTRangeTo";
            this.numPTTRangeTo.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // labelStep
            // 
            resources.ApplyResources(this.labelStep, "labelStep");
            this.labelStep.Name = "labelStep";
            // 
            // numPTTStep
            // 
            this.numPTTStep.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            resources.ApplyResources(this.numPTTStep, "numPTTStep");
            this.numPTTStep.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numPTTStep.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPTTStep.Name = "numPTTStep";
            this.numPTTStep.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.onStartClick);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.onStopClick);
            // 
            // btnContinue
            // 
            resources.ApplyResources(this.btnContinue, "btnContinue");
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.onContinueClick);
            // 
            // btnRestart
            // 
            resources.ApplyResources(this.btnRestart, "btnRestart");
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.UseVisualStyleBackColor = true;
            this.btnRestart.Click += new System.EventHandler(this.onRestartClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.radioPTTFoot);
            this.panel1.Controls.Add(this.radioPTTPeak);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // radioPTTFoot
            // 
            resources.ApplyResources(this.radioPTTFoot, "radioPTTFoot");
            this.radioPTTFoot.Name = "radioPTTFoot";
            this.radioPTTFoot.TabStop = true;
            this.radioPTTFoot.UseVisualStyleBackColor = true;
            this.radioPTTFoot.CheckedChanged += new System.EventHandler(this.onPTTCheckedChanged);
            // 
            // radioPTTPeak
            // 
            resources.ApplyResources(this.radioPTTPeak, "radioPTTPeak");
            this.radioPTTPeak.Name = "radioPTTPeak";
            this.radioPTTPeak.TabStop = true;
            this.radioPTTPeak.UseVisualStyleBackColor = true;
            this.radioPTTPeak.CheckedChanged += new System.EventHandler(this.onPTTCheckedChanged);
            // 
            // PWVAutoPTTTestForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnRestart);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.numPTTStep);
            this.Controls.Add(this.labelStep);
            this.Controls.Add(this.numPTTRangeTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numPTTRangeFrom);
            this.Controls.Add(this.labelRange);
            this.Controls.Add(this.labelInterval);
            this.Controls.Add(this.numInterval);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PWVAutoPTTTestForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onFormClosing);
            this.Load += new System.EventHandler(this.onFormLoad);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPTTRangeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPTTRangeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPTTStep)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelInterval;
        private System.Windows.Forms.NumericUpDown numInterval;
        private System.Windows.Forms.Label labelRange;
        private System.Windows.Forms.NumericUpDown numPTTRangeFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numPTTRangeTo;
        private System.Windows.Forms.Label labelStep;
        private System.Windows.Forms.NumericUpDown numPTTStep;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnRestart;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioPTTFoot;
        private System.Windows.Forms.RadioButton radioPTTPeak;
        private System.Windows.Forms.Label label4;
    }
}
