/*
 * Lets a user split one numeric range into consecutive segments on a single horizontal bar. Each
 * item's value is its segment's width, so the running sums of the items mark the partition points.
 * Values owns the ValueItem array and forwards each item change to the control, which raises
 * ValueChanged and repaints unless Values.Modifying is set. Paint maps running sums to pixels.
 * MouseDown picks the partition nearest the cursor, and MouseMove rewrites that item so its
 * partition follows the cursor, then trims or pads later items toward a total of Max.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IxvoMex
{
    public class MultiRangeTrackbar : UserControl
    {
        /// <summary>
        /// Painting and both mouse handlers subtract this from each side, so clicks only line up
        /// with the drawn bar while all three use the same value.
        /// </summary>
        protected int marginX = 15;                     // Left and right margin
        protected Values values;                        // The Values object to hold the items
        /// <summary>
        /// Set by MouseDown and read by MouseMove; with two or more items it is never the last
        /// item, because the last item has no draggable partition.
        /// </summary>
        private int movingPin = 0;                      // The index of the item that is moving, base on 0
        protected Font font = new Font("Segoe UI", 10); // Display the unit string and value on track bar
        private double min = 0, max = 100;              // Minimum and maximum value of the track bar
        /// <summary>
        /// Applied when Min and Max are set and copied into each item when the item is allocated;
        /// changing it later does not re-round existing items.
        /// </summary>
        protected int decimalPoint = 0;                 // Decimal point of the track bar values
        public event EventHandler ValueChanged;         // Event to notify the value changed
        /// <summary>
        /// Stays null unless designer code assigns it, which is why Dispose checks it.
        /// </summary>
        private IContainer components = null;

        // Constructor 
        public MultiRangeTrackbar()
        {
            InitializeComponent();
            // Runs after the designer layout and allocates zero items, so the caller has to set
            // ThumbValues.Length before anything is drawn or dragged.
            InitControls();
        }
     
        // Public properties
        public int DecimalPoint
        {
            get
            {
                return decimalPoint;
            }
            set
            {
                decimalPoint = value;
                // Only repaints; min, max and existing items keep the rounding they were given.
                Invalidate();
            }
        }

        public Values ThumbValues { get { return values; } }

        public double Min
        {
            get
            {
                return min;
            }
            set
            {
                // Items below the new minimum are pulled up through the Value setter, which can
                // raise ValueChanged once per item; the items' own lower bounds are left
                // unchanged.
                min = Math.Round(value, decimalPoint);

                if (values == null)
                {
                    return;
                }
                for (int i = 0; i < values.Length; i++)
                {
                    if (values[i].Value < min)
                    {
                        values[i].Value = min;
                    }
                }
                Invalidate();
            }
        }
        public double Max
        {
            get
            {
                return max;
            }
            set
            {
                max = Math.Round(value, decimalPoint);
                if (values == null)
                {
                    return;
                }
                double sum = 0;
                for (int i = 0; i < values.Length; i++)
                {
                    // Each item receives the unrounded argument and rounds it with its own decimal
                    // point. Lowering an item's bound silently clamps its value, so the sum
                    // already includes those clamps.
                    values[i].Max = value;
                    sum += values[i].Value;
                }

                // If the total of values is not equal to max, we must adjust the values
                if (sum == max)
                {
                    return;
                }
                // Suppresses per-item notifications during the redistribution so that the event
                // fires only once, below.
                values.Modifying = true;
                if (sum < max)
                {
                    double delt = max - sum;
                    // The shortfall goes to the last item first. The Value setter clamps to the
                    // item's Max, and only the amount actually absorbed is taken off delt before
                    // moving left.
                    for (int i = values.Length - 1; i >= 0 && delt != 0; i--)
                    {
                        double v = values[i].Value;
                        values[i].Value += delt;
                        delt -= values[i].Value - v;
                    }
                }
                else
                {
                    double delt = sum - max;
                    // Removes the excess starting from the last item, each clamped at its Min.
                    // Example with Min 0 and items 30, 50, 20 when Max is set to 60: delt is 40,
                    // the last item drops to 0 absorbing 20, and the middle item drops to 30,
                    // giving 30, 30, 0.
                    for (int i = values.Length - 1; i >= 0 && delt != 0; i--)
                    {
                        double v = values[i].Value;
                        values[i].Value -= delt;
                        delt -= v - values[i].Value;
                    }
                }
                values.Modifying = false;
                // Notify that value has been changed
                if (ValueChanged != null)
                {
                    // Raised with a null sender and null arguments, unlike item-driven
                    // notifications, which pass the control.
                    ValueChanged(null, null);
                }
                Invalidate();
            }
        }
        public string Unit { get; set; }

        // Initialize controls
        private void InitControls(int count = 0)
        {
            //SelectionRangeSlider UserControl
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // With double buffering, the repaint triggered by each drag step is drawn off-screen
            // first.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            Paint += SelectionRangeSlider_Paint;
            MouseDown += SelectionRangeSlider_MouseDown;
            MouseMove += SelectionRangeSlider_MouseMove;
            // Allocate items
            values = new Values(this, count);
            values.Modifying = false;
        }   

        // Draw the track bar
        protected virtual void DoPaint(object sender, PaintEventArgs e)
        {
            // Draw the track bar
            Rectangle rect = new Rectangle(ClientRectangle.Left + marginX, 16, ClientRectangle.Width - marginX * 2, 4);
            // Grey track 4 px high at y 16, spanning the width minus both margins; the white strip
            // drawn next covers its top half and is 2 px narrower.
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(214, 214, 214)), rect);

            {
                // Draw the filled part
                rect = new Rectangle(ClientRectangle.Left + marginX, 16, ClientRectangle.Width - marginX * 2 - 2, 2);
                e.Graphics.FillRectangle(Brushes.White, rect);

                // Draw the item's value 
                double sum = 0;
                double pos = 0;
                for (int i = 0; i < values.Length; i++)
                {
                    sum += values[i].Value;
                    // Maps the running total to a pixel on the white strip. Example: a width of
                    // 230 gives a 198 px strip starting at 15; with Min 0, Max 100 and a total of
                    // 30, x = (int)59.4 + 15 = 74.
                    int x = (int)(rect.Width * (sum - Min) / (Max - Min)) + rect.Left;
                    // The last item ends at the end of the track, so only inner partitions get a
                    // triangle, 10 px wide with its tip at y 14.
                    if (i != values.Length - 1)
                    {
                        // Draw the partition's triangle
                        Point[] triangle =
                        {
                            new Point(x, 14),
                            new Point(x - 5, 24),
                            new Point(x + 5, 24)
                        };
                        e.Graphics.FillPolygon(
                            new SolidBrush(Color.FromArgb(75, 172, 198)),
                            triangle,
                            FillMode.Winding
                        );
                    }
                    // Draw the value of the items
                    string valueString = Math.Round(values[i].Value, decimalPoint).ToString();
                    SizeF size = e.Graphics.MeasureString(valueString, font);
                    // (x + pos - width)/2 is the midpoint between the previous partition and x,
                    // minus half the label width; the result is then kept between 0 and the
                    // strip's right edge. Example: pos 15, x 115 and width 20 give 55. For the
                    // first item, pos is 0 rather than the strip's left edge.
                    int posX = Math.Min(Math.Max((int)(x + pos - size.Width) / 2, 0), rect.Right - (int)size.Width);
                    // The value label sits on the track at y 16, and the item's text is drawn
                    // above it at y 0, both in the item's brush.
                    e.Graphics.DrawString(valueString, font, values[i].ItemBrush, (float)(posX), 16);
                    size = e.Graphics.MeasureString(values[i].Text, font);
                    posX = Math.Min(Math.Max((int)(x + pos - size.Width) / 2, 0), rect.Right - (int)size.Width);
                    e.Graphics.DrawString(values[i].Text, font, values[i].ItemBrush, (float)(posX), 0);
                    pos = x;
                }
            }
        }
        // Event handlers
        private void SelectionRangeSlider_Paint(object sender, PaintEventArgs e)
        {
            DoPaint(sender, e);
        }
        private void SelectionRangeSlider_MouseDown(object sender, MouseEventArgs e)
        {
            // Pick a item that is near to the mouse position
            movingPin = 0;
            // Converts the cursor pixel back to a track value, the inverse of the paint mapping.
            // Example: width 230, Min 0, Max 100 and e.X 115 give 100*100/200 = 50.
            double x = Min + (e.X - marginX) * (Max - Min) / (Width - marginX * 2);
            double delta = Max - Min;
            double sum = 0;
            // Only the first Length-1 running totals are partitions. delta starts at the full
            // range, and the strict < keeps the earlier partition on a tie. The MouseMove call
            // afterwards jumps the chosen partition to the click.
            for (int i = 0; i < values.Length - 1; i++)
            {
                sum += values[i].Value;
                double d = Math.Abs(sum - x);
                if (d < delta)
                {
                    delta = d;
                    movingPin = i;
                }
            }
            // Try to move the item
            SelectionRangeSlider_MouseMove(sender, e);
        }
        /// <summary>
        /// Does nothing unless the left button is held. Repainting and ValueChanged come from the
        /// items' change notifications rather than from this method.
        /// </summary>
        private void SelectionRangeSlider_MouseMove(object sender, MouseEventArgs e)
        {
            // Exit if the left button is not pressed
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Change the value of the item
            double x = Min + (e.X - marginX) * (Max - Min) / (Width - marginX * 2);
            // Clamped into [Min, Max] and rounded; subtracting the earlier items turns this
            // absolute position into the moving item's width. Dragging left of the previous
            // partition gives a negative width, which the item's setter raises to its Min.
            double v = Math.Max(Math.Min(Math.Round(x, DecimalPoint), Max), Min);
            int i;
            for (i = 0; i < movingPin; i++)
            {
                v -= values[i].Value;
            }
            values[movingPin].Value = v;
            // Modify values of the left if the sum is greater than max
            double sum = 0;
            double sum0 = 0;
            // Once the untrimmed running sum passes max, that item is cut to max - sum0, and later
            // items get max - sum0 with sum0 already equal to max. Example with Max 100, items 30,
            // 50, 20 and pin 0 dragged to 40: the totals are 40, 90, 110, so the last item becomes
            // 10.
            for (i = 0; i < values.Length; i++)
            {
                sum += values[i].Value;
                if (sum > max)
                {
                    values[i].Value = max - sum0;
                }
                sum0 += values[i].Value;
            }
            // If trimming or a leftward drag left the total short, the last items take up the
            // remainder.
            if (sum0 < max)
            {
                // Modify values of the right if the sum is less than max
                double delta = max - sum0;
                // Example: dragging pin 0 of 30, 50, 20 left to 20 leaves a total of 90, so the
                // last item grows from 20 to 30. An item that hits its Max passes the rest to the
                // item before it.
                for (i = values.Length - 1; i >= 0 && delta != 0; i--)
                {
                    v = values[i].Value;
                    values[i].Value += delta;
                    delta -= values[i].Value - v;
                }
            }
        }

        // Clean up any resources being used
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Designer layout
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "MultiLimitTrackbar";
            Size = new Size(230, 33);
            ResumeLayout(false);
        }

        // The item of the track bar
        public class ValueItem
        {
            // Notification for value changed
            public delegate void ValueItemChanged(object sender);
            /// <summary>
            /// A single delegate rather than an event; Values assigns it, replacing any earlier
            /// handler.
            /// </summary>
            public ValueItemChanged ItemChanged;

            // Data members
            public string text = "";
            /// <summary>
            /// Copied from the control when the item is created; the control's Min setter does not
            /// update rangeMin.
            /// </summary>
            private double rangeMax, rangeMin;
            private double value;
            private int decimalPoint;
            private Brush brush = new SolidBrush(Color.FromArgb(75, 172, 198));

            // Constructor
            public ValueItem(double rangeMaxValue, double rangeMinValue, int points)
            {
                // The arguments come maximum first, then minimum, and the value starts at the
                // minimum.
                value = rangeMinValue;
                rangeMax = rangeMaxValue;
                rangeMin = rangeMinValue;
                decimalPoint = points;
            }

            // Public properties
            public double Value
            {
                get
                {
                    return value;
                }
                set
                {// Check value range
                    // Out-of-range input is clamped to the bound as stored, and only in-range
                    // input is rounded.
                    double v;
                    if (value > rangeMax)
                    {
                        v = rangeMax;
                    }
                    else if (value < rangeMin)
                    {
                        v = rangeMin;
                    }
                    else
                    {
                        v = Math.Round(value, decimalPoint);
                    }
                    // Reserver the current value and notify change specified
                    bool changed = this.value != v;
                    // Writing the same value again raises nothing, so repeated drags to one
                    // position cause no event or repaint.
                    if (!changed)
                    {
                        return;
                    }
                    this.value = v;
                    if (changed && ItemChanged != null)
                    {
                        ItemChanged(this);
                    }
                }
            }
            public double Max
            {
                get
                {
                    return rangeMax;
                }
                set
                {
                    // Clamp the value to the new maximum
                    rangeMax = Math.Round(value, decimalPoint);
                    // Clamps the stored field directly, bypassing the Value setter, so no
                    // ItemChanged is raised.
                    if (this.value > rangeMax)
                    {
                        this.value = rangeMax;
                    }
                }
            }
            public double Min
            {
                get
                {
                    return rangeMin;
                }
                set
                {
                    rangeMin = Math.Round(value, decimalPoint);
                    if (this.value < rangeMin)
                    {
                        this.value = rangeMin;
                    }
                }
            }

            public string Text
            {
                get
                {
                    return text;
                }
                set
                {
                    text = value;
                }
            }
            public Brush ItemBrush
            {
                get
                {
                    return brush;
                }
                set
                {
                    brush = value;
                }
            }

        }

        // The items of the track bar
        public class Values
        {
            // Constructor
            internal Values(MultiRangeTrackbar track, int count = 1)
            {
                // Must be assigned before allocation, which reads the control's min, max and
                // decimal point.
                trackbar = track;
                ReAllocateItems(count);
            }

            // Public properties
            public int Length
            {
                get { return _values.Length; }
                // Discards every item and creates new ones at Min, with no ValueChanged and no
                // repaint. The total is then Length × Min until Max is set again or a drag pads
                // the last item.
                set { ReAllocateItems(value); }
            }
            /// <summary>
            /// While this is true, item changes are neither reported nor repainted; the control's
            /// Max setter sets it around its redistribution.
            /// </summary>
            public bool Modifying { get; set; }

            public ValueItem this[int index]
            {
                get
                {
                    // An index past the end yields a new, unattached item with the control's
                    // current bounds, so reads give Min and writes are lost; a negative index
                    // still throws.
                    if (_values.Length <= index)
                    {
                        return new ValueItem(
                            trackbar.max, trackbar.min, trackbar.decimalPoint
                        );
                    }
                    return _values[index];
                }
            }

            // Reallocate items
            void ReAllocateItems(int count)
            {
                _values = new ValueItem[count];
                for (int i = 0; i < count; i++)
                {
                    _values[i] = new ValueItem(trackbar.max, trackbar.min, trackbar.decimalPoint);
                    // Runs before the handler is attached, so initialisation raises no
                    // notification.
                    _values[i].Value = trackbar.Min;
                    _values[i].ItemChanged = ValueItemChanged;
                }
            }

            // Notify change value changed
            void ValueItemChanged(object sender)
            {
                // Note about the modification
                if (Modifying)
                {
                    return;
                }
                // Notify parent value changed
                if (trackbar.ValueChanged != null)
                {
                    // The control is the sender here, and the event is raised once for each
                    // changed item.
                    trackbar.ValueChanged(trackbar, null);
                }
                // Redraw the items
                trackbar.Invalidate();
            }

            // Data members
            readonly MultiRangeTrackbar trackbar;
            ValueItem[] _values;
        }
    }
}
