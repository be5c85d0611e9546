/*
 * Shows a local HTML page in a window: the constructor builds the controls, sets the caption from
 * the title, and points the docked web browser at a file under the working directory.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FormControlEx;

namespace BelsaVex
{
    public class HtmlHelpForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private WebBrowser webBrowserMain;

        public HtmlHelpForm(string title, string fileName)
        {
            this.InitializeComponent();
            this.UpdateFormIcon();

            this.Text = title;

            this.webBrowserMain.Url = new System.Uri(string.Format("file:///{0}", Path.Combine(
                Utils.WorkingDirectory(), fileName)));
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlHelpForm));
            this.webBrowserMain = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserMain
            // 
            this.webBrowserMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMain.Location = new System.Drawing.Point(0, 0);
            this.webBrowserMain.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMain.Name = "webBrowserMain";
            this.webBrowserMain.Size = new System.Drawing.Size(751, 533);
            this.webBrowserMain.TabIndex = 0;
            // 
            // HtmlHelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 533);
            this.Controls.Add(this.webBrowserMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HtmlHelpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HtmlHelpForm";
            this.ResumeLayout(false);

        }
    }
}
