namespace BelsaVex
{
    partial class SamplingScaleForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.labelPDScale = new System.Windows.Forms.Label();
            this.numPDScale = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numPDScale)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPDScale
            // 
            this.labelPDScale.Location = new System.Drawing.Point(3, 4);
            this.labelPDScale.Name = "labelPDScale";
            this.labelPDScale.Size = new System.Drawing.Size(36, 23);
            this.labelPDScale.TabIndex = 0;
            this.labelPDScale.Text = "PD ×";
            this.labelPDScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numPDScale
            // 
            this.numPDScale.DecimalPlaces = 1;
            this.numPDScale.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numPDScale.Location = new System.Drawing.Point(42, 4);
            this.numPDScale.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numPDScale.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numPDScale.Name = "numPDScale";
            this.numPDScale.Size = new System.Drawing.Size(60, 23);
            this.numPDScale.TabIndex = 1;
            this.numPDScale.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPDScale.ValueChanged += new System.EventHandler(this.onPDScaleValueChanged);
            // 
            // SamplingScaleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(106, 31);
            this.Controls.Add(this.numPDScale);
            this.Controls.Add(this.labelPDScale);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SamplingScaleForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PD Scale";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.numPDScale)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelPDScale;
        private System.Windows.Forms.NumericUpDown numPDScale;
    }
}
