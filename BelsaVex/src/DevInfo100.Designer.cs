namespace BelsaVex
{
    partial class DevInfo100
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
            this.labelPPGModuleHWVersionText = new System.Windows.Forms.Label();
            this.labelMainModuleHWVersionText = new System.Windows.Forms.Label();
            this.labelPPGModuleHWVersion = new System.Windows.Forms.Label();
            this.labelMainModuleHWVersion = new System.Windows.Forms.Label();
            this.labelMainModuleModelNameText = new System.Windows.Forms.Label();
            this.labelPPGModel = new System.Windows.Forms.Label();
            this.labelMainModel = new System.Windows.Forms.Label();
            this.labelPPGModuleLEDText = new System.Windows.Forms.Label();
            this.labelPPGModuleLED = new System.Windows.Forms.Label();
            this.labelPPGModuleModelNameText = new System.Windows.Forms.Label();
            this.labelPPGModuleSerialNumberText = new System.Windows.Forms.Label();
            this.labelPPGModuleSerialNumber = new System.Windows.Forms.Label();
            this.labelPPGModule = new System.Windows.Forms.Label();
            this.labelMainModuleSerialNumberText = new System.Windows.Forms.Label();
            this.labelMainModuleSerialNumber = new System.Windows.Forms.Label();
            this.labelMainModule = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelPPGModuleHWVersionText
            // 
            this.labelPPGModuleHWVersionText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGModuleHWVersionText.Location = new System.Drawing.Point(156, 264);
            this.labelPPGModuleHWVersionText.Name = "labelPPGModuleHWVersionText";
            this.labelPPGModuleHWVersionText.Size = new System.Drawing.Size(271, 26);
            this.labelPPGModuleHWVersionText.TabIndex = 31;
            this.labelPPGModuleHWVersionText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMainModuleHWVersionText
            // 
            this.labelMainModuleHWVersionText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMainModuleHWVersionText.Location = new System.Drawing.Point(156, 112);
            this.labelMainModuleHWVersionText.Name = "labelMainModuleHWVersionText";
            this.labelMainModuleHWVersionText.Size = new System.Drawing.Size(238, 26);
            this.labelMainModuleHWVersionText.TabIndex = 30;
            this.labelMainModuleHWVersionText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPPGModuleHWVersion
            // 
            this.labelPPGModuleHWVersion.Location = new System.Drawing.Point(11, 264);
            this.labelPPGModuleHWVersion.Name = "labelPPGModuleHWVersion";
            this.labelPPGModuleHWVersion.Size = new System.Drawing.Size(132, 26);
            this.labelPPGModuleHWVersion.TabIndex = 29;
            this.labelPPGModuleHWVersion.Text = "Hardware Version:";
            this.labelPPGModuleHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMainModuleHWVersion
            // 
            this.labelMainModuleHWVersion.Location = new System.Drawing.Point(11, 112);
            this.labelMainModuleHWVersion.Name = "labelMainModuleHWVersion";
            this.labelMainModuleHWVersion.Size = new System.Drawing.Size(132, 26);
            this.labelMainModuleHWVersion.TabIndex = 28;
            this.labelMainModuleHWVersion.Text = "Hardware Version:";
            this.labelMainModuleHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMainModuleModelNameText
            // 
            this.labelMainModuleModelNameText.Location = new System.Drawing.Point(156, 46);
            this.labelMainModuleModelNameText.Name = "labelMainModuleModelNameText";
            this.labelMainModuleModelNameText.Size = new System.Drawing.Size(238, 26);
            this.labelMainModuleModelNameText.TabIndex = 27;
            this.labelMainModuleModelNameText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPPGModel
            // 
            this.labelPPGModel.Location = new System.Drawing.Point(33, 198);
            this.labelPPGModel.Name = "labelPPGModel";
            this.labelPPGModel.Size = new System.Drawing.Size(110, 26);
            this.labelPPGModel.TabIndex = 26;
            this.labelPPGModel.Text = "Model Name:";
            this.labelPPGModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMainModel
            // 
            this.labelMainModel.Location = new System.Drawing.Point(33, 46);
            this.labelMainModel.Name = "labelMainModel";
            this.labelMainModel.Size = new System.Drawing.Size(110, 26);
            this.labelMainModel.TabIndex = 25;
            this.labelMainModel.Text = "Model Name:";
            this.labelMainModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPPGModuleLEDText
            // 
            this.labelPPGModuleLEDText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGModuleLEDText.Location = new System.Drawing.Point(156, 297);
            this.labelPPGModuleLEDText.Name = "labelPPGModuleLEDText";
            this.labelPPGModuleLEDText.Size = new System.Drawing.Size(271, 26);
            this.labelPPGModuleLEDText.TabIndex = 24;
            this.labelPPGModuleLEDText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPPGModuleLED
            // 
            this.labelPPGModuleLED.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGModuleLED.Location = new System.Drawing.Point(33, 297);
            this.labelPPGModuleLED.Name = "labelPPGModuleLED";
            this.labelPPGModuleLED.Size = new System.Drawing.Size(110, 26);
            this.labelPPGModuleLED.TabIndex = 23;
            this.labelPPGModuleLED.Text = "LED:";
            this.labelPPGModuleLED.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPPGModuleModelNameText
            // 
            this.labelPPGModuleModelNameText.Location = new System.Drawing.Point(156, 198);
            this.labelPPGModuleModelNameText.Name = "labelPPGModuleModelNameText";
            this.labelPPGModuleModelNameText.Size = new System.Drawing.Size(238, 26);
            this.labelPPGModuleModelNameText.TabIndex = 21;
            this.labelPPGModuleModelNameText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPPGModuleSerialNumberText
            // 
            this.labelPPGModuleSerialNumberText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGModuleSerialNumberText.Location = new System.Drawing.Point(156, 231);
            this.labelPPGModuleSerialNumberText.Name = "labelPPGModuleSerialNumberText";
            this.labelPPGModuleSerialNumberText.Size = new System.Drawing.Size(238, 26);
            this.labelPPGModuleSerialNumberText.TabIndex = 22;
            this.labelPPGModuleSerialNumberText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPPGModuleSerialNumber
            // 
            this.labelPPGModuleSerialNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGModuleSerialNumber.Location = new System.Drawing.Point(33, 231);
            this.labelPPGModuleSerialNumber.Name = "labelPPGModuleSerialNumber";
            this.labelPPGModuleSerialNumber.Size = new System.Drawing.Size(110, 26);
            this.labelPPGModuleSerialNumber.TabIndex = 20;
            this.labelPPGModuleSerialNumber.Text = "Serial Number:";
            this.labelPPGModuleSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPPGModule
            // 
            this.labelPPGModule.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelPPGModule.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGModule.Location = new System.Drawing.Point(27, 168);
            this.labelPPGModule.Name = "labelPPGModule";
            this.labelPPGModule.Size = new System.Drawing.Size(122, 23);
            this.labelPPGModule.TabIndex = 19;
            this.labelPPGModule.Text = "PPG Module";
            this.labelPPGModule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMainModuleSerialNumberText
            // 
            this.labelMainModuleSerialNumberText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMainModuleSerialNumberText.Location = new System.Drawing.Point(156, 79);
            this.labelMainModuleSerialNumberText.Name = "labelMainModuleSerialNumberText";
            this.labelMainModuleSerialNumberText.Size = new System.Drawing.Size(238, 26);
            this.labelMainModuleSerialNumberText.TabIndex = 18;
            this.labelMainModuleSerialNumberText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMainModuleSerialNumber
            // 
            this.labelMainModuleSerialNumber.Location = new System.Drawing.Point(33, 79);
            this.labelMainModuleSerialNumber.Name = "labelMainModuleSerialNumber";
            this.labelMainModuleSerialNumber.Size = new System.Drawing.Size(110, 26);
            this.labelMainModuleSerialNumber.TabIndex = 17;
            this.labelMainModuleSerialNumber.Text = "Serial Number:";
            this.labelMainModuleSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMainModule
            // 
            this.labelMainModule.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelMainModule.Location = new System.Drawing.Point(27, 16);
            this.labelMainModule.Name = "labelMainModule";
            this.labelMainModule.Size = new System.Drawing.Size(122, 23);
            this.labelMainModule.TabIndex = 16;
            this.labelMainModule.Text = "Main Module";
            this.labelMainModule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DevInfo100
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelPPGModuleHWVersionText);
            this.Controls.Add(this.labelMainModuleHWVersionText);
            this.Controls.Add(this.labelPPGModuleHWVersion);
            this.Controls.Add(this.labelMainModuleHWVersion);
            this.Controls.Add(this.labelMainModuleModelNameText);
            this.Controls.Add(this.labelPPGModel);
            this.Controls.Add(this.labelMainModel);
            this.Controls.Add(this.labelPPGModuleLEDText);
            this.Controls.Add(this.labelPPGModuleLED);
            this.Controls.Add(this.labelPPGModuleModelNameText);
            this.Controls.Add(this.labelPPGModuleSerialNumberText);
            this.Controls.Add(this.labelPPGModuleSerialNumber);
            this.Controls.Add(this.labelPPGModule);
            this.Controls.Add(this.labelMainModuleSerialNumberText);
            this.Controls.Add(this.labelMainModuleSerialNumber);
            this.Controls.Add(this.labelMainModule);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DevInfo100";
            this.Size = new System.Drawing.Size(430, 330);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelPPGModuleHWVersionText;
        private System.Windows.Forms.Label labelMainModuleHWVersionText;
        private System.Windows.Forms.Label labelPPGModuleHWVersion;
        private System.Windows.Forms.Label labelMainModuleHWVersion;
        private System.Windows.Forms.Label labelMainModuleModelNameText;
        private System.Windows.Forms.Label labelPPGModel;
        private System.Windows.Forms.Label labelMainModel;
        private System.Windows.Forms.Label labelPPGModuleLEDText;
        private System.Windows.Forms.Label labelPPGModuleLED;
        private System.Windows.Forms.Label labelPPGModuleModelNameText;
        private System.Windows.Forms.Label labelPPGModuleSerialNumberText;
        private System.Windows.Forms.Label labelPPGModuleSerialNumber;
        private System.Windows.Forms.Label labelPPGModule;
        private System.Windows.Forms.Label labelMainModuleSerialNumberText;
        private System.Windows.Forms.Label labelMainModuleSerialNumber;
        private System.Windows.Forms.Label labelMainModule;
    }
}
