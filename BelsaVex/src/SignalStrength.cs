/*
 * Draws a semicircular gauge whose centre sits at the bottom middle of the control, 20 px above
 * the bottom edge. A colour band runs from red at both ends to green at the top. A needle is drawn
 * at Angle degrees, measured counterclockwise from the right end. Setting Angle repaints the
 * control straight away.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class SignalStrength : UserControl
    {
        /// <summary>
        /// Border Color
        /// </summary>
        private Color crBorder = Color.FromArgb(192, 192, 192);

        /// <summary>
        /// Angle
        /// </summary>
        private double angle = 90;

        public SignalStrength()
        {
            InitializeComponent();
            IsVertical = true;
        }

        /// <summary>
        /// Is Vertical Direction Shown
        /// </summary>
        public bool IsVertical { get; set; }

        /// <summary>
        /// Angle
        /// </summary>
        public double Angle
        {
            get
            {
                return this.angle;
            }
            set
            {
                // The needle is only redrawn by onPaint, so a new value has to trigger a repaint.
                this.angle = value;
                this.Invalidate();
                // Update forces the paint now instead of waiting for the message queue.
                this.Update();
            }
        }
        /// <summary>
        /// Gradient Colors With Position
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        private Color GetGradientColor(double position)
        {
            // Wraps values above 1 to their fractional part, so 1.25 becomes 0.25.
            if (position > 1.0)
            {
                position -= (int)position;
            }

            int red = 0;
            int green = 0;
            int blue = 0;
            // Splits the range 0..1 into six hue sectors. tindex picks the sector, and radio is
            // the 0..255 progress within it.
            double temp = 6 * position;
            int tindex = (int)temp;
            byte radio = (byte)((temp - tindex) * 255);
            // Worked example: for position 0.25, temp is 1.5, tindex is 1 and radio is 127, which
            // gives the colour (128, 255, 0). Callers here pass only 0..1/3, which covers red
            // through yellow to green.
            switch (tindex)
            {
                case 0:
                    red = 255;
                    green = radio;
                    blue = 0;
                    break;
                case 1:
                    red = 255 - radio;
                    green = 255;
                    blue = 0;
                    break;
                case 2:
                    red = 0;
                    green = 255;
                    blue = radio;
                    break;
                case 3:
                    red = 0;
                    green = 255 - radio;
                    blue = 255;
                    break;
                case 4:
                    red = radio;
                    green = 0;
                    blue = 255;
                    break;
                case 5:
                    red = 255;
                    green = 0;
                    blue = 255 - radio;
                    break;
            }
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// The outer radius is half the width, so the band touches the side edges. The inner radius
        /// is 10 px smaller, making a band 10 px thick.
        /// </summary>
        private void onPaint(object sender, PaintEventArgs e)
        {
            // Postion of (0,0)
            PointF P0 = new PointF(this.Width / 2, this.Height - 20);

            // Out Radius
            float R1 = this.Width / 2;

            // Inner Radius
            float R2 = R1 - 10;

            // Enable HQ Graphic
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // Draw Arc
            double delta = Math.PI / 180;
            SolidBrush brush;
            // There are 91 steps per half and two halves, so 182 segments in all. half 0 covers
            // 0..90 degrees and half 1 covers 90..180 degrees.
            for (int angle = 0; angle <= 90; angle ++)
            {
                for (int half = 0; half < 2; half++)
                {
                    // Reset Points
                    double angle2 = (angle + half * 90) * delta;
                    // Each segment spans ±1 degree around its step, so neighbours overlap by a
                    // degree and no gap shows between them.
                    double angleBegin = angle2 - delta;
                    double angleEnd = angle2 + delta;
                    // The y terms are negated because screen y grows downward; this puts angles
                    // above the centre. The corners go outer, inner, inner, outer so the polygon
                    // does not cross itself.
                    PointF[] pts = new []
                    {
                        new PointF((float)(R1 * Math.Cos(angleBegin)) + P0.X, (float)(-R1 * Math.Sin(angleBegin)) + P0.Y),
                        new PointF((float)(R2 * Math.Cos(angleBegin)) + P0.X, (float)(-R2 * Math.Sin(angleBegin)) + P0.Y),
                        new PointF((float)(R2 * Math.Cos(angleEnd)) + P0.X, (float)(-R2 * Math.Sin(angleEnd)) + P0.Y),
                        new PointF((float)(R1 * Math.Cos(angleEnd)) + P0.X, (float)(-R1 * Math.Sin(angleEnd)) + P0.Y)
                    };

                    // Create brush
                    brush = new SolidBrush(half == 0 ? GetGradientColor((angle / 90.0) * (120.0/360)) : GetGradientColor(((180 - (angle + half * 90)) / 90.0) * (120.0 / 360)));

                    // Draw Color Block
                    e.Graphics.FillPolygon(brush, pts);
                }
            }

            // Needle Width
            float W = 2;

            // Needle
            PointF[] ptsNeedle;
            brush = new SolidBrush(Color.Firebrick);
            // Below 90 the tip lies right of centre. The two base points sit W px either side of
            // the centre, perpendicular to the needle.
            if (Angle < 90)
            {
                ptsNeedle = new []
                {
                    new PointF((float)(R1 * Math.Cos(Angle * Math.PI / 180)) + P0.X, (float)(-R1 * Math.Sin(Angle * Math.PI / 180)) + P0.Y),
                    new PointF((float)(-W * Math.Cos((90 - Angle) * Math.PI / 180)) + P0.X, (float)(-W * Math.Sin((90 - Angle) * Math.PI / 180)) + P0.Y),
                    new PointF((float)(W * Math.Cos((90 - Angle) * Math.PI / 180)) + P0.X, (float)(W * Math.Sin((90 - Angle) * Math.PI / 180)) + P0.Y)
                };
            }
            else
            {
                // Mirrors the needle: for Angle 120, tempAngle is 60 and the tip x is negated. At
                // exactly 90 the tip points straight up and the base spans ±W horizontally.
                double tempAngle = 180 - Angle;
                ptsNeedle = new []
                {
                    new PointF((float)(-R1 * Math.Cos(tempAngle * Math.PI / 180)) + P0.X, (float)(-R1 * Math.Sin(tempAngle * Math.PI / 180)) + P0.Y),
                    new PointF((float)(W * Math.Cos((90 - tempAngle) * Math.PI / 180)) + P0.X, (float)(-W * Math.Sin((90 - tempAngle) * Math.PI / 180)) + P0.Y),
                    new PointF((float)(-W * Math.Cos((90 - tempAngle) * Math.PI / 180)) + P0.X, (float)(W * Math.Sin((90 - tempAngle) * Math.PI / 180)) + P0.Y)
                };
            }
            e.Graphics.FillPolygon(brush, ptsNeedle);

            // Middle Point
            int R = 7;
            // Three concentric discs with radii 9, 7 and 5 cover the needle base as a ringed hub.
            e.Graphics.FillEllipse(new SolidBrush(SystemColors.Control), new RectangleF(P0.X - R - 2, P0.Y - R - 2, (R + 2) * 2, (R + 2) * 2));
            e.Graphics.FillEllipse(new SolidBrush(Color.White), new RectangleF(P0.X - R, P0.Y - R, R * 2, R * 2));
            e.Graphics.FillEllipse(new SolidBrush(SystemColors.ControlDark), new RectangleF(P0.X - R + 2, P0.Y - R + 2, (R - 2) * 2, (R - 2) * 2));
        }
    }
}
