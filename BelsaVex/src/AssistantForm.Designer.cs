namespace BelsaVex
{
    partial class AssistantForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelStandard = new System.Windows.Forms.Label();
            this.comboStandard = new System.Windows.Forms.ComboBox();
            this.labelTest = new System.Windows.Forms.Label();
            this.comboTest = new System.Windows.Forms.ComboBox();
            this.panelViewer = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.labelDescription = new System.Windows.Forms.Label();
            this.textDescription = new System.Windows.Forms.TextBox();
            this.labelWait = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelStandard);
            this.panelTop.Controls.Add(this.comboStandard);
            this.panelTop.Controls.Add(this.labelTest);
            this.panelTop.Controls.Add(this.comboTest);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(896, 74);
            this.panelTop.TabIndex = 0;
            // 
            // labelStandard
            // 
            this.labelStandard.Location = new System.Drawing.Point(12, 9);
            this.labelStandard.Name = "labelStandard";
            this.labelStandard.Size = new System.Drawing.Size(90, 25);
            this.labelStandard.TabIndex = 0;
            this.labelStandard.Text = "Standard:";
            this.labelStandard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboStandard
            // 
            this.comboStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStandard.Location = new System.Drawing.Point(108, 9);
            this.comboStandard.Name = "comboStandard";
            this.comboStandard.Size = new System.Drawing.Size(300, 25);
            this.comboStandard.TabIndex = 1;
            this.comboStandard.SelectedIndexChanged += new System.EventHandler(this.onStandardSelectedIndexChanged);
            // 
            // labelTest
            // 
            this.labelTest.Location = new System.Drawing.Point(12, 40);
            this.labelTest.Name = "labelTest";
            this.labelTest.Size = new System.Drawing.Size(90, 25);
            this.labelTest.TabIndex = 2;
            this.labelTest.Text = "Test:";
            this.labelTest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboTest
            // 
            this.comboTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTest.Location = new System.Drawing.Point(108, 40);
            this.comboTest.Name = "comboTest";
            this.comboTest.Size = new System.Drawing.Size(776, 25);
            this.comboTest.TabIndex = 3;
            this.comboTest.SelectedIndexChanged += new System.EventHandler(this.onTestSelectedIndexChanged);
            // 
            // panelViewer
            // 
            this.panelViewer.AutoScroll = true;
            this.panelViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelViewer.Location = new System.Drawing.Point(0, 74);
            this.panelViewer.Name = "panelViewer";
            this.panelViewer.Size = new System.Drawing.Size(896, 456);
            this.panelViewer.TabIndex = 1;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.labelDescription);
            this.panelBottom.Controls.Add(this.textDescription);
            this.panelBottom.Controls.Add(this.labelWait);
            this.panelBottom.Controls.Add(this.btnStart);
            this.panelBottom.Controls.Add(this.btnStop);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 530);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(896, 190);
            this.panelBottom.TabIndex = 2;
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(12, 6);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(400, 22);
            this.labelDescription.TabIndex = 0;
            this.labelDescription.Text = "Pass Criteria:";
            // 
            // textDescription
            // 
            this.textDescription.Location = new System.Drawing.Point(12, 30);
            this.textDescription.Multiline = true;
            this.textDescription.Name = "textDescription";
            this.textDescription.ReadOnly = true;
            this.textDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textDescription.Size = new System.Drawing.Size(872, 110);
            this.textDescription.TabIndex = 1;
            // 
            // labelWait
            // 
            this.labelWait.Location = new System.Drawing.Point(12, 150);
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new System.Drawing.Size(560, 30);
            this.labelWait.TabIndex = 2;
            this.labelWait.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(688, 150);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(95, 30);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.onStartClick);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(789, 150);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(95, 30);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.onStopClick);
            // 
            // AssistantForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 720);
            this.Controls.Add(this.panelViewer);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AssistantForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Standard Test Assistant";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onFormClosing);
            this.Load += new System.EventHandler(this.onFormLoad);
            this.panelTop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelStandard;
        private System.Windows.Forms.ComboBox comboStandard;
        private System.Windows.Forms.Label labelTest;
        private System.Windows.Forms.ComboBox comboTest;
        private System.Windows.Forms.Panel panelViewer;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textDescription;
        private System.Windows.Forms.Label labelWait;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
    }
}
