/*
 * Draws a button from up to three bitmaps chosen by whether the mouse is over it or pressed on it.
 * The mouse handlers set the hover and pressed flags and call Redraw, which schedules a repaint,
 * and OnPaint picks the image from those flags. With a transparent BackColor, the parent is made
 * to repaint first, and then OnPaint copies the parent's pixels under the control before drawing
 * the image. With any other BackColor, the image is simply set as the background image.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Win32Ex;

namespace BelsaVex
{
    public partial class ImageButton : UserControl
    {
        public ImageButton()
        {
            this.InitializeComponent();
        }

        public Bitmap NormalImage { get; set; }

        public Bitmap HoverImage { get; set; }

        public Bitmap PressImage { get; set; }

        #region Private Methods
        /// <summary>
        /// A transparent button shows the parent's pixels, so the parent must repaint its own area,
        /// children included, before the button copies from it. Update makes that repaint happen
        /// now rather than later. Parent must not be null here.
        /// </summary>
        private void Redraw()
        {
            if (BackColor == Color.Transparent)
            {
                Parent.Invalidate(RegionInParent, true);
                Parent.Update();
            }
            else
            {
                Invalidate();
            }
        }

        private bool IsHover { get; set; }

        private bool IsPressed { get; set; }

        /// <summary>
        /// The control's own origin is mapped through screen coordinates into the parent's client
        /// coordinates. For example, a control at (10, 20) in its parent with a 72×58 client area
        /// gives the rectangle (10, 20, 72, 58).
        /// </summary>
        private Rectangle RegionInParent
        {
            get
            {
                Point pt1 = new Point(0, 0);
                pt1 = PointToScreen(pt1);
                pt1 = Parent.PointToClient(pt1);

                return new Rectangle(pt1, ClientSize);
            }
        }
        #endregion

        #region Override Methods
        protected override void OnPaint(PaintEventArgs e)
        {
            // Pressed takes priority over hover. A missing hover or press image falls back to
            // NormalImage. If NormalImage is also null, the transparent path draws nothing over
            // the copied background.
            Image img = NormalImage;

            if (IsPressed)
            {
                img = PressImage == null ? NormalImage : PressImage;
            }
            else if (IsHover)
            {
                img = HoverImage == null ? NormalImage : HoverImage;
            }

            if (BackColor == Color.Transparent)
            {
                IntPtr hdcScr = WindowAPI.GetDC(Parent.Handle);
                Rectangle r = RegionInParent;
                // Copies the parent's on-screen pixels at the control's position into this
                // control, which gives the look of transparency.
                WindowAPI.BitBlt(
                    e.Graphics.GetHdc(),
                    0,
                    0,
                    ClientSize.Width,
                    ClientSize.Height,
                    hdcScr,
                    r.Left, r.Top,
                    TernaryRasterOperations.SRCCOPY);
                // The Graphics object can't be used while its device context is held, so the
                // handle must be released before the smoothing mode is set and the image is drawn.
                e.Graphics.ReleaseHdc();
                WindowAPI.ReleaseDC(Parent.Handle, hdcScr);

                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                if (img != null)
                {
                    // Drawn at the image's own size from the top-left corner, with no scaling.
                    e.Graphics.DrawImage(img, 0, 0);
                }
            }
            else
            {
                // This path relies on the Zoom background layout set in the designer to scale the
                // image.
                BackgroundImage = img;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing keeps the extended style bits that the base class already set.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
        #endregion

        #region Event Handlers
        private void onMouseHover(object sender, EventArgs e)
        {
            IsHover = true;
            Redraw();
        }

        private void onMouseLeave(object sender, EventArgs e)
        {
            IsHover = false;
            Redraw();
        }

        private void onMouseDown(object sender, MouseEventArgs e)
        {
            IsPressed = true;
            Redraw();
        }

        private void onMouseUp(object sender, MouseEventArgs e)
        {
            IsPressed = false;
            Redraw();
        }
        #endregion
    }
}
