namespace BelsaVex
{
    partial class DevInfo400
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

        private void InitializeComponent()
        {
            this.labelMainModuleHWVersionText = new System.Windows.Forms.Label();
            this.labelMainModuleHWVersion = new System.Windows.Forms.Label();
            this.labelMainModuleModelNameText = new System.Windows.Forms.Label();
            this.labelMainModel = new System.Windows.Forms.Label();
            this.labelPPGModuleLEDText = new System.Windows.Forms.Label();
            this.labelPPGModuleLED = new System.Windows.Forms.Label();
            this.labelMainModuleSerialNumberText = new System.Windows.Forms.Label();
            this.labelMainModuleSerialNumber = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMainModuleHWVersionText
            // 
            this.labelMainModuleHWVersionText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMainModuleHWVersionText.Location = new System.Drawing.Point(156, 82);
            this.labelMainModuleHWVersionText.Name = "labelMainModuleHWVersionText";
            this.labelMainModuleHWVersionText.Size = new System.Drawing.Size(238, 26);
            this.labelMainModuleHWVersionText.TabIndex = 46;
            this.labelMainModuleHWVersionText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMainModuleHWVersion
            // 
            this.labelMainModuleHWVersion.Location = new System.Drawing.Point(11, 82);
            this.labelMainModuleHWVersion.Name = "labelMainModuleHWVersion";
            this.labelMainModuleHWVersion.Size = new System.Drawing.Size(132, 26);
            this.labelMainModuleHWVersion.TabIndex = 44;
            this.labelMainModuleHWVersion.Text = "Hardware Version:";
            this.labelMainModuleHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMainModuleModelNameText
            // 
            this.labelMainModuleModelNameText.Location = new System.Drawing.Point(156, 16);
            this.labelMainModuleModelNameText.Name = "labelMainModuleModelNameText";
            this.labelMainModuleModelNameText.Size = new System.Drawing.Size(238, 26);
            this.labelMainModuleModelNameText.TabIndex = 43;
            this.labelMainModuleModelNameText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMainModuleModelNameText.UseMnemonic = false;
            // 
            // labelMainModel
            // 
            this.labelMainModel.Location = new System.Drawing.Point(33, 16);
            this.labelMainModel.Name = "labelMainModel";
            this.labelMainModel.Size = new System.Drawing.Size(110, 26);
            this.labelMainModel.TabIndex = 41;
            this.labelMainModel.Text = "Model Name:";
            this.labelMainModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPPGModuleLEDText
            // 
            this.labelPPGModuleLEDText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGModuleLEDText.Location = new System.Drawing.Point(156, 115);
            this.labelPPGModuleLEDText.Name = "labelPPGModuleLEDText";
            this.labelPPGModuleLEDText.Size = new System.Drawing.Size(238, 26);
            this.labelPPGModuleLEDText.TabIndex = 40;
            this.labelPPGModuleLEDText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPPGModuleLED
            // 
            this.labelPPGModuleLED.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGModuleLED.Location = new System.Drawing.Point(33, 115);
            this.labelPPGModuleLED.Name = "labelPPGModuleLED";
            this.labelPPGModuleLED.Size = new System.Drawing.Size(110, 26);
            this.labelPPGModuleLED.TabIndex = 39;
            this.labelPPGModuleLED.Text = "LED:";
            this.labelPPGModuleLED.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMainModuleSerialNumberText
            // 
            this.labelMainModuleSerialNumberText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMainModuleSerialNumberText.Location = new System.Drawing.Point(156, 49);
            this.labelMainModuleSerialNumberText.Name = "labelMainModuleSerialNumberText";
            this.labelMainModuleSerialNumberText.Size = new System.Drawing.Size(238, 26);
            this.labelMainModuleSerialNumberText.TabIndex = 34;
            this.labelMainModuleSerialNumberText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMainModuleSerialNumber
            // 
            this.labelMainModuleSerialNumber.Location = new System.Drawing.Point(33, 49);
            this.labelMainModuleSerialNumber.Name = "labelMainModuleSerialNumber";
            this.labelMainModuleSerialNumber.Size = new System.Drawing.Size(110, 26);
            this.labelMainModuleSerialNumber.TabIndex = 33;
            this.labelMainModuleSerialNumber.Text = "Serial Number:";
            this.labelMainModuleSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DevInfo400
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelMainModuleHWVersionText);
            this.Controls.Add(this.labelMainModuleHWVersion);
            this.Controls.Add(this.labelMainModuleModelNameText);
            this.Controls.Add(this.labelMainModel);
            this.Controls.Add(this.labelPPGModuleLEDText);
            this.Controls.Add(this.labelPPGModuleLED);
            this.Controls.Add(this.labelMainModuleSerialNumberText);
            this.Controls.Add(this.labelMainModuleSerialNumber);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DevInfo400";
            this.Size = new System.Drawing.Size(430, 148);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelMainModuleHWVersionText;
        private System.Windows.Forms.Label labelMainModuleHWVersion;
        private System.Windows.Forms.Label labelMainModuleModelNameText;
        private System.Windows.Forms.Label labelMainModel;
        private System.Windows.Forms.Label labelPPGModuleLEDText;
        private System.Windows.Forms.Label labelPPGModuleLED;
        private System.Windows.Forms.Label labelMainModuleSerialNumberText;
        private System.Windows.Forms.Label labelMainModuleSerialNumber;
    }
}
