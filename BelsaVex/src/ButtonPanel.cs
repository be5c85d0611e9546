/*
 * A panel that gives hover feedback: it draws a single-line border while the mouse is over it and
 * removes the border when the mouse leaves.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelsaVex
{
    public class ButtonPanel : Panel
    {
        private System.ComponentModel.IContainer components;

        public ButtonPanel()
        {
            this.InitializeComponent();
            // Both handlers are wired here, so every instance gets the hover border without any
            // setup by the caller.
            this.MouseEnter += new System.EventHandler(this.onMouseEnter);
            this.MouseLeave += new System.EventHandler(this.onMouseLeave);
        }
        private void onMouseEnter(object sender, System.EventArgs e)
        {
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        private void onMouseLeave(object sender, System.EventArgs e)
        {
            this.BorderStyle = BorderStyle.None;
        }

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
            components = new System.ComponentModel.Container();
        }
    }
}
