namespace BelsaVex
{
    partial class ECGPlayerEditPanel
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
            this.playerEditPanelECG = new PlayerEditPanel();
            this.SuspendLayout();
            // 
            // playerEditPanelECG
            // 
            this.playerEditPanelECG.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerEditPanelECG.GroupName = "ECG";
            this.playerEditPanelECG.Location = new System.Drawing.Point(17, 16);
            this.playerEditPanelECG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playerEditPanelECG.Name = "playerEditPanelECG";
            this.playerEditPanelECG.Size = new System.Drawing.Size(467, 131);
            this.playerEditPanelECG.TabIndex = 0;
            // 
            // ECGPlayerEditPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.playerEditPanelECG);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ECGPlayerEditPanel";
            this.Size = new System.Drawing.Size(630, 540);
            this.ResumeLayout(false);
        }

        #endregion

        private PlayerEditPanel playerEditPanelECG;
    }
}
