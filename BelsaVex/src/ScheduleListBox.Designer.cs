using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class ScheduleListBox
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            base.BorderStyle = BorderStyle.FixedSingle;
            this.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Margin = new Padding(3, 4, 3, 4);
            base.Name = "ScheduleListBox";
            base.Size = new Size(261, 272);
            this.ClientSizeChanged += new EventHandler(this.onClientSizeChanged);
            this.Paint += new PaintEventHandler(this.onPaint);
            this.MouseDown += new MouseEventHandler(this.onMouseDown);
            this.MouseLeave += new EventHandler(this.onMouseLeave);
            this.MouseMove += new MouseEventHandler(this.onMouseMove);
            this.MouseUp += new MouseEventHandler(this.onMouseUp);
            base.ResumeLayout(false);
        }
    }
}
