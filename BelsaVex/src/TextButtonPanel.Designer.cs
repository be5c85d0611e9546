namespace BelsaVex
{
    partial class TextButtonPanel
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
            this.SuspendLayout();
            // 
            // TextButtonPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TextButtonPanel";
            this.Size = new System.Drawing.Size(151, 84);
            this.MouseEnter += new System.EventHandler(this.onMouseEnter);
            this.MouseLeave += new System.EventHandler(this.onMouseLeave);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
