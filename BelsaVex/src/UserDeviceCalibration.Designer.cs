namespace BelsaVex
{
    partial class UserDeviceCalibration
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label labelChannel;
        private System.Windows.Forms.Label labelChannelValue;
        private System.Windows.Forms.Label labelSampleRate;
        private System.Windows.Forms.NumericUpDown numSampleRate;
        private System.Windows.Forms.Label labelHz;
        private MyDataGridView gridTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPD;
        private System.Windows.Forms.Button btnOutput;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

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
            this.labelName = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.labelChannel = new System.Windows.Forms.Label();
            this.labelChannelValue = new System.Windows.Forms.Label();
            this.labelSampleRate = new System.Windows.Forms.Label();
            this.numSampleRate = new System.Windows.Forms.NumericUpDown();
            this.labelHz = new System.Windows.Forms.Label();
            this.gridTable = new MyDataGridView();
            this.colDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOutput = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSampleRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTable)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(12, 12);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(115, 25);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(133, 12);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(197, 25);
            this.textName.TabIndex = 1;
            // 
            // labelChannel
            // 
            this.labelChannel.Location = new System.Drawing.Point(12, 44);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(115, 25);
            this.labelChannel.TabIndex = 2;
            this.labelChannel.Text = "Channel:";
            this.labelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelChannelValue
            // 
            this.labelChannelValue.Location = new System.Drawing.Point(133, 44);
            this.labelChannelValue.Name = "labelChannelValue";
            this.labelChannelValue.Size = new System.Drawing.Size(197, 25);
            this.labelChannelValue.TabIndex = 3;
            this.labelChannelValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSampleRate
            // 
            this.labelSampleRate.Location = new System.Drawing.Point(12, 76);
            this.labelSampleRate.Name = "labelSampleRate";
            this.labelSampleRate.Size = new System.Drawing.Size(115, 25);
            this.labelSampleRate.TabIndex = 4;
            this.labelSampleRate.Text = "DUT Sample Rate:";
            this.labelSampleRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numSampleRate
            // 
            this.numSampleRate.Location = new System.Drawing.Point(133, 76);
            this.numSampleRate.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numSampleRate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSampleRate.Name = "numSampleRate";
            this.numSampleRate.Size = new System.Drawing.Size(90, 25);
            this.numSampleRate.TabIndex = 5;
            this.numSampleRate.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelHz
            // 
            this.labelHz.Location = new System.Drawing.Point(229, 76);
            this.labelHz.Name = "labelHz";
            this.labelHz.Size = new System.Drawing.Size(40, 25);
            this.labelHz.TabIndex = 6;
            this.labelHz.Text = "Hz";
            this.labelHz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridTable
            // 
            this.gridTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDC,
            this.colPD});
            this.gridTable.Location = new System.Drawing.Point(12, 110);
            this.gridTable.MultiSelect = false;
            this.gridTable.Name = "gridTable";
            this.gridTable.RowHeadersWidth = 30;
            this.gridTable.Size = new System.Drawing.Size(318, 220);
            this.gridTable.TabIndex = 7;
            // 
            // colDC
            // 
            this.colDC.HeaderText = "Simulator DC (mV)";
            this.colDC.Name = "colDC";
            this.colDC.Width = 140;
            // 
            // colPD
            // 
            this.colPD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPD.HeaderText = "DUT Reading";
            this.colPD.Name = "colPD";
            // 
            // btnOutput
            // 
            this.btnOutput.Location = new System.Drawing.Point(12, 340);
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(75, 26);
            this.btnOutput.TabIndex = 8;
            this.btnOutput.Text = "Output";
            this.btnOutput.UseVisualStyleBackColor = true;
            this.btnOutput.Click += new System.EventHandler(this.onOutputClick);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(174, 340);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.onOKClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(255, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // UserDeviceCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(342, 378);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelChannel);
            this.Controls.Add(this.labelChannelValue);
            this.Controls.Add(this.labelSampleRate);
            this.Controls.Add(this.numSampleRate);
            this.Controls.Add(this.labelHz);
            this.Controls.Add(this.gridTable);
            this.Controls.Add(this.btnOutput);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDeviceCalibration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DUT Setting";
            ((System.ComponentModel.ISupportInitialize)(this.numSampleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
