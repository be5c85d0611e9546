namespace BelsaVex
{
    partial class PlayerEditPanel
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
            this.groupPlayer = new System.Windows.Forms.GroupBox();
            this.labelFile = new System.Windows.Forms.Label();
            this.labelFileValue = new System.Windows.Forms.Label();
            this.labelSignal = new System.Windows.Forms.Label();
            this.labelSignalValue = new System.Windows.Forms.Label();
            this.labelOutput = new System.Windows.Forms.Label();
            this.labelOutputValue = new System.Windows.Forms.Label();
            this.labelAC = new System.Windows.Forms.Label();
            this.labelACValue = new System.Windows.Forms.Label();
            this.labelDC = new System.Windows.Forms.Label();
            this.labelDCValue = new System.Windows.Forms.Label();
            this.groupPlayer.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPlayer
            // 
            this.groupPlayer.Controls.Add(this.labelDCValue);
            this.groupPlayer.Controls.Add(this.labelDC);
            this.groupPlayer.Controls.Add(this.labelACValue);
            this.groupPlayer.Controls.Add(this.labelAC);
            this.groupPlayer.Controls.Add(this.labelOutputValue);
            this.groupPlayer.Controls.Add(this.labelOutput);
            this.groupPlayer.Controls.Add(this.labelSignalValue);
            this.groupPlayer.Controls.Add(this.labelSignal);
            this.groupPlayer.Controls.Add(this.labelFileValue);
            this.groupPlayer.Controls.Add(this.labelFile);
            this.groupPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPlayer.Location = new System.Drawing.Point(0, 0);
            this.groupPlayer.Name = "groupPlayer";
            this.groupPlayer.Size = new System.Drawing.Size(467, 131);
            this.groupPlayer.TabIndex = 0;
            this.groupPlayer.TabStop = false;
            this.groupPlayer.Text = "Player";
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(12, 24);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(35, 15);
            this.labelFile.TabIndex = 0;
            this.labelFile.Text = "File:";
            // 
            // labelFileValue
            // 
            this.labelFileValue.AutoEllipsis = true;
            this.labelFileValue.Location = new System.Drawing.Point(110, 24);
            this.labelFileValue.Name = "labelFileValue";
            this.labelFileValue.Size = new System.Drawing.Size(340, 15);
            this.labelFileValue.TabIndex = 1;
            // 
            // labelSignal
            // 
            this.labelSignal.AutoSize = true;
            this.labelSignal.Location = new System.Drawing.Point(12, 44);
            this.labelSignal.Name = "labelSignal";
            this.labelSignal.Size = new System.Drawing.Size(49, 15);
            this.labelSignal.TabIndex = 2;
            this.labelSignal.Text = "Signal:";
            // 
            // labelSignalValue
            // 
            this.labelSignalValue.AutoEllipsis = true;
            this.labelSignalValue.Location = new System.Drawing.Point(110, 44);
            this.labelSignalValue.Name = "labelSignalValue";
            this.labelSignalValue.Size = new System.Drawing.Size(340, 15);
            this.labelSignalValue.TabIndex = 3;
            // 
            // labelOutput
            // 
            this.labelOutput.AutoSize = true;
            this.labelOutput.Location = new System.Drawing.Point(12, 64);
            this.labelOutput.Name = "labelOutput";
            this.labelOutput.Size = new System.Drawing.Size(105, 15);
            this.labelOutput.TabIndex = 4;
            this.labelOutput.Text = "Output Setting:";
            // 
            // labelOutputValue
            // 
            this.labelOutputValue.AutoEllipsis = true;
            this.labelOutputValue.Location = new System.Drawing.Point(110, 64);
            this.labelOutputValue.Name = "labelOutputValue";
            this.labelOutputValue.Size = new System.Drawing.Size(340, 15);
            this.labelOutputValue.TabIndex = 5;
            // 
            // labelAC
            // 
            this.labelAC.AutoSize = true;
            this.labelAC.Location = new System.Drawing.Point(12, 84);
            this.labelAC.Name = "labelAC";
            this.labelAC.Size = new System.Drawing.Size(21, 15);
            this.labelAC.TabIndex = 6;
            this.labelAC.Text = "AC:";
            // 
            // labelACValue
            // 
            this.labelACValue.AutoEllipsis = true;
            this.labelACValue.Location = new System.Drawing.Point(110, 84);
            this.labelACValue.Name = "labelACValue";
            this.labelACValue.Size = new System.Drawing.Size(340, 15);
            this.labelACValue.TabIndex = 7;
            // 
            // labelDC
            // 
            this.labelDC.AutoSize = true;
            this.labelDC.Location = new System.Drawing.Point(12, 104);
            this.labelDC.Name = "labelDC";
            this.labelDC.Size = new System.Drawing.Size(21, 15);
            this.labelDC.TabIndex = 8;
            this.labelDC.Text = "DC:";
            // 
            // labelDCValue
            // 
            this.labelDCValue.AutoEllipsis = true;
            this.labelDCValue.Location = new System.Drawing.Point(110, 104);
            this.labelDCValue.Name = "labelDCValue";
            this.labelDCValue.Size = new System.Drawing.Size(340, 15);
            this.labelDCValue.TabIndex = 9;
            // 
            // PlayerEditPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPlayer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PlayerEditPanel";
            this.Size = new System.Drawing.Size(467, 131);
            this.groupPlayer.ResumeLayout(false);
            this.groupPlayer.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupPlayer;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.Label labelFileValue;
        private System.Windows.Forms.Label labelSignal;
        private System.Windows.Forms.Label labelSignalValue;
        private System.Windows.Forms.Label labelOutput;
        private System.Windows.Forms.Label labelOutputValue;
        private System.Windows.Forms.Label labelAC;
        private System.Windows.Forms.Label labelACValue;
        private System.Windows.Forms.Label labelDC;
        private System.Windows.Forms.Label labelDCValue;
    }
}
