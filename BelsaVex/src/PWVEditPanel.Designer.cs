namespace BelsaVex
{
    partial class PWVEditPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnSave = new System.Windows.Forms.Button();
            this.labelTimeDiffP = new System.Windows.Forms.Label();
            this.numTimeDiffP = new System.Windows.Forms.NumericUpDown();
            this.labelTimeDiffPUnit = new System.Windows.Forms.Label();
            this.tabWaveform = new System.Windows.Forms.TabControl();
            this.tabPageECG = new System.Windows.Forms.TabPage();
            this.tabPagePPG = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeDiffP)).BeginInit();
            this.tabWaveform.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(547, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.onSaveClick);
            // 
            // labelTimeDiffP
            // 
            this.labelTimeDiffP.Location = new System.Drawing.Point(3, 3);
            this.labelTimeDiffP.Name = "labelTimeDiffP";
            this.labelTimeDiffP.Size = new System.Drawing.Size(45, 23);
            this.labelTimeDiffP.TabIndex = 0;
            this.labelTimeDiffP.Text = "PTTp";
            this.labelTimeDiffP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numTimeDiffP
            // 
            this.numTimeDiffP.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numTimeDiffP.Location = new System.Drawing.Point(56, 3);
            this.numTimeDiffP.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numTimeDiffP.Name = "numTimeDiffP";
            this.numTimeDiffP.Size = new System.Drawing.Size(80, 23);
            this.numTimeDiffP.TabIndex = 1;
            // 
            // labelTimeDiffPUnit
            // 
            this.labelTimeDiffPUnit.Location = new System.Drawing.Point(142, 3);
            this.labelTimeDiffPUnit.Name = "labelTimeDiffPUnit";
            this.labelTimeDiffPUnit.Size = new System.Drawing.Size(27, 23);
            this.labelTimeDiffPUnit.TabIndex = 2;
            this.labelTimeDiffPUnit.Text = "ms";
            this.labelTimeDiffPUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabWaveform
            // 
            this.tabWaveform.Controls.Add(this.tabPageECG);
            this.tabWaveform.Controls.Add(this.tabPagePPG);
            this.tabWaveform.Location = new System.Drawing.Point(0, 32);
            this.tabWaveform.Name = "tabWaveform";
            this.tabWaveform.SelectedIndex = 0;
            this.tabWaveform.Size = new System.Drawing.Size(642, 574);
            this.tabWaveform.TabIndex = 3;
            // 
            // tabPageECG
            // 
            this.tabPageECG.Location = new System.Drawing.Point(4, 24);
            this.tabPageECG.Name = "tabPageECG";
            this.tabPageECG.Size = new System.Drawing.Size(634, 546);
            this.tabPageECG.TabIndex = 0;
            this.tabPageECG.Text = "ECG";
            this.tabPageECG.UseVisualStyleBackColor = true;
            // 
            // tabPagePPG
            // 
            this.tabPagePPG.Location = new System.Drawing.Point(4, 24);
            this.tabPagePPG.Name = "tabPagePPG";
            this.tabPagePPG.Size = new System.Drawing.Size(634, 546);
            this.tabPagePPG.TabIndex = 1;
            this.tabPagePPG.Text = "PPG";
            this.tabPagePPG.UseVisualStyleBackColor = true;
            // 
            // PWVEditPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabWaveform);
            this.Controls.Add(this.labelTimeDiffPUnit);
            this.Controls.Add(this.numTimeDiffP);
            this.Controls.Add(this.labelTimeDiffP);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PWVEditPanel";
            this.Size = new System.Drawing.Size(642, 606);
            ((System.ComponentModel.ISupportInitialize)(this.numTimeDiffP)).EndInit();
            this.tabWaveform.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label labelTimeDiffP;
        private System.Windows.Forms.NumericUpDown numTimeDiffP;
        private System.Windows.Forms.Label labelTimeDiffPUnit;
        private System.Windows.Forms.TabControl tabWaveform;
        private System.Windows.Forms.TabPage tabPageECG;
        private System.Windows.Forms.TabPage tabPagePPG;
    }
}
