/*
 * Opens a fixed tool window that shows a help image as its background, sized so the client area
 * matches the image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TriggerModeHelpForm : Form
    {
        public TriggerModeHelpForm()
        {
            // Form UI Initialization
            InitializeComponent();

            // Update Form Logo
            FormControlEx.ControlEx.UpdateFormIcon(this);

            // Image
            Image img = Properties.Resources.multi_trigger_mode;

            // Size
            int pw = this.Size.Width - this.ClientRectangle.Width;
            // pw and ph are the border and title sizes, so adding them makes the client area
            // exactly equal to the image.
            int ph = this.Size.Height - this.ClientRectangle.Height;
            this.Size = new Size(img.Width + pw, img.Height + ph);

            // Background Image
            this.BackgroundImage = img;
        }
    }
}
