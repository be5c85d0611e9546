/*
 * Draws a horizontal strip of equal-width tabs, one per string in Items, and lets a click select
 * one of them. The paint handler divides Width by the item count, fills each tab's polygon with a
 * gradient if it is selected or a solid color otherwise, centers its label, and then outlines the
 * whole strip. The click handler maps the mouse X back to an index using the same width and
 * assigns SelectedIndex. That raises SelectedIndexChanged and invalidates the control, so paint
 * runs again. The constructor wires both handlers through InitializeComponent.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BelsaVex
{
    public class Navbar : UserControl
    {
        #region Events

        /// <summary>
        /// Raised with null event args, and only when SelectedIndex actually changes value.
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        #endregion

        #region Class Attributes

        /// <summary>
        /// Starts at 0, so the first item is drawn as active until the user clicks.
        /// </summary>
        private int selectedIndex;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The four margins have no setters, so the tab polygons and the outline always sit 1 pixel
        /// in from each edge.
        /// </summary>
        private int marginTop = 1;
        private int marginBottom = 1;
        private int marginLeft = 1;
        private int marginRight = 1;
        private Collection<string> items = new Collection<string>();

        #endregion

        #region class Properties

        public System.Drawing.Color ActiveBkColor { get; set; }
        public System.Drawing.Color InactiveBkColor { get; set; }
        public int SelectedIndex
        {
            get { return this.selectedIndex; }
            set
            {
                // The early return stops a redundant event and repaint. There is no range check,
                // so an index matching no item leaves every tab drawn as inactive.
                if (this.selectedIndex == value)
                    return;

                this.selectedIndex = value;
                if (SelectedIndexChanged != null) 
                    SelectedIndexChanged.Invoke(this, null);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Content tells the designer to serialize the strings inside the collection. The property
        /// itself is read-only, so callers edit the collection, and those edits do not trigger a
        /// repaint.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> Items
        {
            get { return this.items; }
        }

        #endregion

        public Navbar()
        {
            this.InitializeComponent();
            this.ActiveBkColor = SystemColors.Control;
            this.InactiveBkColor = Color.FromArgb(248, 248, 248);
        }

        #region Event Handlers

        private void onPaint(object sender, PaintEventArgs e)
        {

            float curPos = 0;
            // For example, a Width of 164 with 4 items gives an itemWidth of 41, so tab i spans
            // 41*i to 41*(i+1).
            float itemWidth = (float)this.Width / (float)this.items.Count;
            // Vertical gradient from the active color at alpha 128 at the top margin to the opaque
            // active color at the bottom.
            LinearGradientBrush activeBrush = new LinearGradientBrush(
                new Point(0, this.marginTop),
                new Point(0, this.Height),
                Color.FromArgb(128, this.ActiveBkColor.R, this.ActiveBkColor.G, this.ActiveBkColor.B),
                this.ActiveBkColor);

            SolidBrush inactiveBrush = new SolidBrush(this.InactiveBkColor);
            Pen pen = new Pen(this.ActiveBkColor);
            for (int i = 0; i < this.items.Count; i++)
            {
                PointF[] points = null;

                // The first tab cuts one pixel from its top-left and bottom-left corners to give a
                // rounded look. With a single item only this branch runs, and its right edge is
                // itemWidth, which equals Width.
                if (i == 0)
                    points = new PointF[]  { 
                            new PointF(this.marginLeft + 1, this.marginTop),
                            new PointF(itemWidth, this.marginTop),
                            new PointF(itemWidth, this.Height - this.marginBottom),
                            new PointF(this.marginLeft + 1, this.Height - this.marginBottom),
                            new PointF(this.marginLeft + 1, this.Height - this.marginBottom - 1),
                            new PointF(this.marginLeft, this.Height - this.marginBottom - 1),
                            new PointF(this.marginLeft, this.marginTop + 1),
                            new PointF(this.marginLeft + 1, this.marginTop + 1)};
                else if (i == this.items.Count - 1)
                    points = new PointF[]  { 
                            new PointF(curPos, this.marginTop),
                            new PointF(this.Width - this.marginRight - 2, this.marginTop),
                            new PointF(this.Width - this.marginRight - 2, this.marginTop + 1),
                            new PointF(this.Width - this.marginRight - 1, this.marginTop + 1),
                            new PointF(this.Width - this.marginRight - 1, this.Height - this.marginBottom - 1),
                            new PointF(this.Width - this.marginRight - 2, this.Height - this.marginBottom - 1),
                            new PointF(this.Width - this.marginRight - 2, this.Height - this.marginBottom),
                            new PointF(curPos, this.Height - this.marginBottom)};
                else
                    points = new PointF[]  { 
                            new PointF(curPos, this.marginTop),
                            new PointF(curPos + itemWidth, this.marginTop),
                            new PointF(curPos + itemWidth, this.Height - this.marginBottom),
                            new PointF(curPos, this.Height - this.marginBottom)};

                if (i == this.SelectedIndex)
                    e.Graphics.FillPolygon(activeBrush, points);
                else
                    e.Graphics.FillPolygon(inactiveBrush, points);

                e.Graphics.DrawPolygon(pen, points);

                // The text rectangle truncates the float position and width to int. WordBreak
                // wraps long labels inside the tab.
                Rectangle rct = new Rectangle((int)curPos, this.marginTop, (int)itemWidth, this.Height - this.marginTop - this.marginBottom);
                TextFormatFlags flags =  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
                TextRenderer.DrawText(e.Graphics , this.items[i], this.Font, rct,
                    i == this.SelectedIndex ? Color.White : Color.Black, flags);
                // The position is accumulated as a float so that rounding is not repeated for
                // every tab.
                curPos += itemWidth;
            }

            // Traces the whole strip's border with the same corner notches used by the first and
            // last tabs, drawn after all tabs so it lies on top.
            Point[] p = new Point[]  { 
                            new Point(this.marginLeft + 1, this.marginTop),
                            new Point(this.Width - this.marginRight - 2, this.marginTop),
                            new Point(this.Width - this.marginRight - 2, this.marginTop+1),
                            new Point(this.Width - this.marginRight - 1, this.marginTop+1),
                            new Point(this.Width - this.marginRight - 1, this.Height - this.marginBottom - 1),
                            new Point(this.Width - this.marginRight - 2, this.Height - this.marginBottom - 1),
                            new Point(this.Width - this.marginRight - 2, this.Height - this.marginBottom),
                            new Point(this.marginLeft + 1, this.Height - this.marginBottom),
                            new Point(this.marginLeft + 1, this.Height - this.marginBottom - 1),
                            new Point(this.marginLeft , this.Height - this.marginBottom - 1),
                            new Point(this.marginLeft, this.marginTop + 1),
                            new Point(this.marginLeft + 1, this.marginTop + 1)};

            Pen pen1 = new Pen(this.ActiveBkColor);
            e.Graphics.DrawLines(pen1, p);
        }

        private void onClick(object sender, EventArgs e)
        {
            float itemWidth = (float)this.Width / (float)this.items.Count;
            // MousePosition is in screen coordinates and is converted to client coordinates before
            // dividing. For example, X=100 with itemWidth 41 gives 2.43, which truncates to index
            // 2.
            this.SelectedIndex = (int)(this.PointToClient(MousePosition).X / itemWidth);
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container only when called with disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets a default size of 164x44, font-based scaling, and hooks up the Click and Paint
        /// handlers that drive the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Navbar";
            this.Size = new System.Drawing.Size(164, 44);
            this.Click += new System.EventHandler(this.onClick);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
            this.ResumeLayout(false);

        }
    }
}
