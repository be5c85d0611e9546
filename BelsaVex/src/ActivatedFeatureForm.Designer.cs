namespace BelsaVex
{
    partial class ActivatedFeatureForm
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing){
            if (disposing && (components != null)){
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivatedFeatureForm));
            label1 = new System.Windows.Forms.Label();
            label2_47 = new System.Windows.Forms.Label();
            panelCheck2_47 = new System.Windows.Forms.Panel();
            panelCheckYY0885 = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            panelCheckMivoZaDatabase = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            panelCheckSaveWaveformRawData = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            panelCheckYY9706 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(25, 15);
            label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(155, 21);
            label1.TabIndex = 0;
            label1.Text = "Activated Features:";
            // 
            // label2_47
            // 
            label2_47.AutoSize = true;
            label2_47.Location = new System.Drawing.Point(76, 46);
            label2_47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label2_47.Name = "label2_47";
            label2_47.Size = new System.Drawing.Size(92, 17);
            label2_47.TabIndex = 1;
            label2_47.Text = "IEC60601-2-47";
            // 
            // panelCheck2_47
            // 
            panelCheck2_47.BackgroundImage = BelsaVex.Properties.Resources.check;
            panelCheck2_47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelCheck2_47.Location = new System.Drawing.Point(55, 45);
            panelCheck2_47.Margin = new System.Windows.Forms.Padding(2);
            panelCheck2_47.Name = "panelCheck2_47";
            panelCheck2_47.Size = new System.Drawing.Size(18, 19);
            panelCheck2_47.TabIndex = 2;
            // 
            // panelCheckYY0885
            // 
            panelCheckYY0885.BackgroundImage = BelsaVex.Properties.Resources._unchecked;
            panelCheckYY0885.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelCheckYY0885.Location = new System.Drawing.Point(55, 75);
            panelCheckYY0885.Margin = new System.Windows.Forms.Padding(2);
            panelCheckYY0885.Name = "panelCheckYY0885";
            panelCheckYY0885.Size = new System.Drawing.Size(18, 19);
            panelCheckYY0885.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(76, 76);
            label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(55, 17);
            label2.TabIndex = 4;
            label2.Text = "YY-0885";
            // 
            // panelCheckMivoZaDatabase
            // 
            panelCheckMivoZaDatabase.BackgroundImage = BelsaVex.Properties.Resources.check;
            panelCheckMivoZaDatabase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelCheckMivoZaDatabase.Location = new System.Drawing.Point(55, 135);
            panelCheckMivoZaDatabase.Margin = new System.Windows.Forms.Padding(2);
            panelCheckMivoZaDatabase.Name = "panelCheckMivoZaDatabase";
            panelCheckMivoZaDatabase.Size = new System.Drawing.Size(18, 19);
            panelCheckMivoZaDatabase.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(76, 136);
            label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(124, 17);
            label3.TabIndex = 6;
            label3.Text = "MivoZa Database";
            // 
            // btnOK
            // 
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(85, 211);
            btnOK.Margin = new System.Windows.Forms.Padding(2);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 24);
            btnOK.TabIndex = 7;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // panelCheckSaveWaveformRawData
            // 
            panelCheckSaveWaveformRawData.BackgroundImage = BelsaVex.Properties.Resources.check;
            panelCheckSaveWaveformRawData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelCheckSaveWaveformRawData.Location = new System.Drawing.Point(55, 165);
            panelCheckSaveWaveformRawData.Margin = new System.Windows.Forms.Padding(2);
            panelCheckSaveWaveformRawData.Name = "panelCheckSaveWaveformRawData";
            panelCheckSaveWaveformRawData.Size = new System.Drawing.Size(18, 19);
            panelCheckSaveWaveformRawData.TabIndex = 8;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(76, 166);
            label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(157, 17);
            label4.TabIndex = 9;
            label4.Text = "Save Waveform Raw Data";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(76, 106);
            label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(74, 17);
            label5.TabIndex = 11;
            label5.Text = "YY9706.247";
            // 
            // panelCheckYY9706
            // 
            panelCheckYY9706.BackgroundImage = BelsaVex.Properties.Resources.check;
            panelCheckYY9706.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelCheckYY9706.Location = new System.Drawing.Point(55, 105);
            panelCheckYY9706.Margin = new System.Windows.Forms.Padding(2);
            panelCheckYY9706.Name = "panelCheckYY9706";
            panelCheckYY9706.Size = new System.Drawing.Size(18, 19);
            panelCheckYY9706.TabIndex = 10;
            // 
            // ActivatedFeatureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(258, 245);
            this.Controls.Add(label5);
            this.Controls.Add(panelCheckYY9706);
            this.Controls.Add(label4);
            this.Controls.Add(panelCheckSaveWaveformRawData);
            this.Controls.Add(btnOK);
            this.Controls.Add(label3);
            this.Controls.Add(panelCheckMivoZaDatabase);
            this.Controls.Add(label2);
            this.Controls.Add(panelCheckYY0885);
            this.Controls.Add(panelCheck2_47);
            this.Controls.Add(label2_47);
            this.Controls.Add(label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            MaximizeBox = false;
            Name = "ActivatedFeatureForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "License";
            Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2_47;
        private System.Windows.Forms.Panel panelCheck2_47;
        private System.Windows.Forms.Panel panelCheckYY0885;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelCheckMivoZaDatabase;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panelCheckSaveWaveformRawData;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelCheckYY9706;
    }
}
