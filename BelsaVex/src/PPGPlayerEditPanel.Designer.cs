namespace BelsaVex
{
    partial class PPGPlayerEditPanel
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
            this.playerEditPanelPPGChannel1 = new PlayerEditPanel();
            this.playerEditPanelPPGChannel2 = new PlayerEditPanel();
            this.playerEditPanelPPGChannel3 = new PlayerEditPanel();
            this.SuspendLayout();
            // 
            // playerEditPanelPPGChannel1
            // 
            this.playerEditPanelPPGChannel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerEditPanelPPGChannel1.GroupName = "PPG RED";
            this.playerEditPanelPPGChannel1.Location = new System.Drawing.Point(17, 16);
            this.playerEditPanelPPGChannel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playerEditPanelPPGChannel1.Name = "playerEditPanelPPGChannel1";
            this.playerEditPanelPPGChannel1.Size = new System.Drawing.Size(467, 131);
            this.playerEditPanelPPGChannel1.TabIndex = 0;
            // 
            // playerEditPanelPPGChannel2
            // 
            this.playerEditPanelPPGChannel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerEditPanelPPGChannel2.GroupName = "PPG IR";
            this.playerEditPanelPPGChannel2.Location = new System.Drawing.Point(17, 146);
            this.playerEditPanelPPGChannel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playerEditPanelPPGChannel2.Name = "playerEditPanelPPGChannel2";
            this.playerEditPanelPPGChannel2.Size = new System.Drawing.Size(467, 131);
            this.playerEditPanelPPGChannel2.TabIndex = 1;
            // 
            // playerEditPanelPPGChannel3
            // 
            this.playerEditPanelPPGChannel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerEditPanelPPGChannel3.GroupName = "PPG G";
            this.playerEditPanelPPGChannel3.Location = new System.Drawing.Point(17, 276);
            this.playerEditPanelPPGChannel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playerEditPanelPPGChannel3.Name = "playerEditPanelPPGChannel3";
            this.playerEditPanelPPGChannel3.Size = new System.Drawing.Size(467, 131);
            this.playerEditPanelPPGChannel3.TabIndex = 2;
            // 
            // PPGPlayerEditPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.playerEditPanelPPGChannel3);
            this.Controls.Add(this.playerEditPanelPPGChannel2);
            this.Controls.Add(this.playerEditPanelPPGChannel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PPGPlayerEditPanel";
            this.Size = new System.Drawing.Size(630, 540);
            this.ResumeLayout(false);
        }

        #endregion

        private PlayerEditPanel playerEditPanelPPGChannel1;
        private PlayerEditPanel playerEditPanelPPGChannel2;
        private PlayerEditPanel playerEditPanelPPGChannel3;
    }
}
