namespace BelsaVex
{
    partial class PWVPlayerEditPanel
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
            this.playerEditPanelPPGChannel1 = new PlayerEditPanel();
            this.playerEditPanelPPGChannel2 = new PlayerEditPanel();
            this.playerEditPanelPPGChannel3 = new PlayerEditPanel();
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
            // playerEditPanelPPGChannel1
            // 
            this.playerEditPanelPPGChannel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerEditPanelPPGChannel1.GroupName = "PPG RED";
            this.playerEditPanelPPGChannel1.Location = new System.Drawing.Point(17, 146);
            this.playerEditPanelPPGChannel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playerEditPanelPPGChannel1.Name = "playerEditPanelPPGChannel1";
            this.playerEditPanelPPGChannel1.Size = new System.Drawing.Size(467, 131);
            this.playerEditPanelPPGChannel1.TabIndex = 1;
            // 
            // playerEditPanelPPGChannel2
            // 
            this.playerEditPanelPPGChannel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerEditPanelPPGChannel2.GroupName = "PPG IR";
            this.playerEditPanelPPGChannel2.Location = new System.Drawing.Point(17, 276);
            this.playerEditPanelPPGChannel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playerEditPanelPPGChannel2.Name = "playerEditPanelPPGChannel2";
            this.playerEditPanelPPGChannel2.Size = new System.Drawing.Size(467, 131);
            this.playerEditPanelPPGChannel2.TabIndex = 2;
            // 
            // playerEditPanelPPGChannel3
            // 
            this.playerEditPanelPPGChannel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerEditPanelPPGChannel3.GroupName = "PPG G";
            this.playerEditPanelPPGChannel3.Location = new System.Drawing.Point(17, 406);
            this.playerEditPanelPPGChannel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playerEditPanelPPGChannel3.Name = "playerEditPanelPPGChannel3";
            this.playerEditPanelPPGChannel3.Size = new System.Drawing.Size(467, 131);
            this.playerEditPanelPPGChannel3.TabIndex = 3;
            // 
            // PWVPlayerEditPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.playerEditPanelPPGChannel3);
            this.Controls.Add(this.playerEditPanelPPGChannel2);
            this.Controls.Add(this.playerEditPanelPPGChannel1);
            this.Controls.Add(this.playerEditPanelECG);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PWVPlayerEditPanel";
            this.Size = new System.Drawing.Size(630, 540);
            this.ResumeLayout(false);
        }

        #endregion

        private PlayerEditPanel playerEditPanelECG;
        private PlayerEditPanel playerEditPanelPPGChannel1;
        private PlayerEditPanel playerEditPanelPPGChannel2;
        private PlayerEditPanel playerEditPanelPPGChannel3;
    }
}
