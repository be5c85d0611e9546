namespace BelsaVex
{
    partial class SignalGraphForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignalGraphForm));
            this.panelSignalOutput = new System.Windows.Forms.Panel();
            this.labelXMax = new System.Windows.Forms.Label();
            this.numXMax = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.labelYMax = new System.Windows.Forms.Label();
            this.numYMax = new System.Windows.Forms.NumericUpDown();
            this.labelYMinUnit = new System.Windows.Forms.Label();
            this.labelYMin = new System.Windows.Forms.Label();
            this.numYMin = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numXMax)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYMin)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSignalOutput
            // 
            this.panelSignalOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSignalOutput.Location = new System.Drawing.Point(0, 0);
            this.panelSignalOutput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelSignalOutput.Name = "panelSignalOutput";
            this.panelSignalOutput.Size = new System.Drawing.Size(864, 356);
            this.panelSignalOutput.TabIndex = 0;
            // 
            // labelXMax
            // 
            this.labelXMax.Location = new System.Drawing.Point(-2, 8);
            this.labelXMax.Name = "labelXMax";
            this.labelXMax.Size = new System.Drawing.Size(70, 27);
            this.labelXMax.TabIndex = 16;
            this.labelXMax.Text = "X Width:";
            this.labelXMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numXMax
            // 
            this.numXMax.Location = new System.Drawing.Point(75, 8);
            this.numXMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numXMax.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numXMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numXMax.Name = "numXMax";
            this.numXMax.Size = new System.Drawing.Size(70, 27);
            this.numXMax.TabIndex = 17;
            this.numXMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numXMax.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numXMax.ValueChanged += new System.EventHandler(this.onXWidthValueChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(152, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 27);
            this.label1.TabIndex = 18;
            this.label1.Text = "sec";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelBottom
            // 
            this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBottom.Controls.Add(this.label2);
            this.panelBottom.Controls.Add(this.labelYMax);
            this.panelBottom.Controls.Add(this.numYMax);
            this.panelBottom.Controls.Add(this.labelYMinUnit);
            this.panelBottom.Controls.Add(this.labelYMin);
            this.panelBottom.Controls.Add(this.numYMin);
            this.panelBottom.Controls.Add(this.label1);
            this.panelBottom.Controls.Add(this.labelXMax);
            this.panelBottom.Controls.Add(this.numXMax);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 356);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(864, 45);
            this.panelBottom.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(515, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 27);
            this.label2.TabIndex = 24;
            this.label2.Text = "mV";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelYMax
            // 
            this.labelYMax.Location = new System.Drawing.Point(374, 8);
            this.labelYMax.Name = "labelYMax";
            this.labelYMax.Size = new System.Drawing.Size(57, 27);
            this.labelYMax.TabIndex = 22;
            this.labelYMax.Text = "Y Max:";
            this.labelYMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numYMax
            // 
            this.numYMax.Location = new System.Drawing.Point(439, 8);
            this.numYMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numYMax.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numYMax.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numYMax.Name = "numYMax";
            this.numYMax.Size = new System.Drawing.Size(70, 27);
            this.numYMax.TabIndex = 23;
            this.numYMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numYMax.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numYMax.ValueChanged += new System.EventHandler(this.onYMaxValueChanged);
            // 
            // labelYMinUnit
            // 
            this.labelYMinUnit.Location = new System.Drawing.Point(331, 8);
            this.labelYMinUnit.Name = "labelYMinUnit";
            this.labelYMinUnit.Size = new System.Drawing.Size(47, 27);
            this.labelYMinUnit.TabIndex = 21;
            this.labelYMinUnit.Text = "mV";
            this.labelYMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelYMin
            // 
            this.labelYMin.Location = new System.Drawing.Point(190, 8);
            this.labelYMin.Name = "labelYMin";
            this.labelYMin.Size = new System.Drawing.Size(57, 27);
            this.labelYMin.TabIndex = 19;
            this.labelYMin.Text = "Y Min:";
            this.labelYMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numYMin
            // 
            this.numYMin.Location = new System.Drawing.Point(255, 8);
            this.numYMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numYMin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numYMin.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numYMin.Name = "numYMin";
            this.numYMin.Size = new System.Drawing.Size(70, 27);
            this.numYMin.TabIndex = 20;
            this.numYMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numYMin.Value = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.numYMin.ValueChanged += new System.EventHandler(this.onYMinValueChanged);
            // 
            // SignalGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 401);
            this.Controls.Add(this.panelSignalOutput);
            this.Controls.Add(this.panelBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MinimumSize = new System.Drawing.Size(880, 440);
            this.Name = "SignalGraphForm";
            this.Text = "ECG Signal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numXMax)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYMin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelSignalOutput;
        private System.Windows.Forms.Label labelXMax;
        private System.Windows.Forms.NumericUpDown numXMax;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelYMax;
        private System.Windows.Forms.NumericUpDown numYMax;
        private System.Windows.Forms.Label labelYMinUnit;
        private System.Windows.Forms.Label labelYMin;
        private System.Windows.Forms.NumericUpDown numYMin;
    }
}
