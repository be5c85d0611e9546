using System;
using System.Windows.Forms;
using System.Drawing;

namespace BelsaVex
{
    /// <summary>
    /// Button that paints its own face: a gradient polygon with one-pixel notched corners, faded
    /// slightly while the mouse is over it.
    /// </summary>
    public class RoundedButton : Button
    {
        public RoundedButton()
            : base()
        {
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Clears the whole client area to the parent's colour first so the notched corners
            // show the parent, not the default button face. Throws if the button has no parent.
            e.Graphics.FillRectangle(new SolidBrush(this.Parent.BackColor), this.ClientRectangle);
            int x = 0; // starting point on x-axes, starting from the left side of the button
            int y = 0; // starting point on y-axes, starting from the top side of the button
            // With w and h at zero the polygon spans the full width and height; raising them pulls
            // the right and bottom edges inward.
            int w = 0; // the height of curved corner between the text and the right side of the button
            int h = 0; // the height of curved corner between the text and the bottom side of the button
            // Twelve points trace a rectangle whose four corners are each cut by one pixel, giving
            // the rounded look.
            PointF[] pts = new PointF[] {
                new PointF ( x, y+1 ),
                new PointF ( x+1, y+1 ),
                new PointF ( x+1, y ),
                new PointF ( Width-w-1, y ),
                new PointF ( Width-w-1, y+1 ),
                new PointF ( Width-w, y+1 ),
                new PointF ( Width-w, Height-h-1 ),
                new PointF ( Width-w-1, Height-h-1 ),
                new PointF ( Width-w-1, Height-h ),
                new PointF ( x+1, Height-h ),
                new PointF ( x+1, Height-h-1 ),
                new PointF ( x, Height-h-1 )
            };
            System.Drawing.Drawing2D.PathGradientBrush b = new System.Drawing.Drawing2D.PathGradientBrush(pts);
            b.CenterColor = this.BackColor;
            // Edge alpha is 180 while hovered and 220 otherwise, so the rim fades toward the
            // centre colour more when hovered.
            b.SurroundColors = new Color[] { Color.FromArgb(IsHover ? 180 : 220, this.BackColor.R, this.BackColor.G, this.BackColor.B) };
            e.Graphics.FillPolygon(b, pts);
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter |
                TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle,
                this.ForeColor, flags);
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Only records the state; the new alpha shows on the next paint.
            IsHover = true;
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            IsHover = false;
        }
        private Boolean IsHover { get; set; }
    }
}
