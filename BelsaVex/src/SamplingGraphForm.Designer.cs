namespace BelsaVex
{
    partial class SamplingGraphForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.splitGraph = new System.Windows.Forms.SplitContainer();
            this.graphChannel1 = new BelsaVex.SamplingExGraph();
            this.graphChannel2 = new BelsaVex.SamplingExGraph();
            ((System.ComponentModel.ISupportInitialize)(this.splitGraph)).BeginInit();
            this.splitGraph.Panel1.SuspendLayout();
            this.splitGraph.Panel2.SuspendLayout();
            this.splitGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitGraph
            // 
            this.splitGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitGraph.Location = new System.Drawing.Point(0, 0);
            this.splitGraph.Name = "splitGraph";
            this.splitGraph.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitGraph.Panel1
            // 
            this.splitGraph.Panel1.Controls.Add(this.graphChannel1);
            // 
            // splitGraph.Panel2
            // 
            this.splitGraph.Panel2.Controls.Add(this.graphChannel2);
            this.splitGraph.Size = new System.Drawing.Size(784, 561);
            this.splitGraph.SplitterDistance = 278;
            this.splitGraph.TabIndex = 0;
            // 
            // graphChannel1
            // 
            this.graphChannel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphChannel1.Location = new System.Drawing.Point(0, 0);
            this.graphChannel1.Name = "graphChannel1";
            this.graphChannel1.Size = new System.Drawing.Size(784, 278);
            this.graphChannel1.TabIndex = 0;
            // 
            // graphChannel2
            // 
            this.graphChannel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphChannel2.Location = new System.Drawing.Point(0, 0);
            this.graphChannel2.Name = "graphChannel2";
            this.graphChannel2.Size = new System.Drawing.Size(784, 279);
            this.graphChannel2.TabIndex = 0;
            // 
            // SamplingGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.splitGraph);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "SamplingGraphForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PD Sampling";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.onFormClosed);
            this.splitGraph.Panel1.ResumeLayout(false);
            this.splitGraph.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitGraph)).EndInit();
            this.splitGraph.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitGraph;
        private BelsaVex.SamplingExGraph graphChannel1;
        private BelsaVex.SamplingExGraph graphChannel2;
    }
}
