/*
 * Draws a slider track with several triangular thumbs and lets the user drag them with the left
 * mouse button. Each thumb holds a value between a shared minimum and maximum. MultiTrackbar owns
 * the range and the decimal places, and its Values collection builds ValueItem objects from them
 * and wires each item's change callback back to the control. When a thumb's Value is set, it is
 * clamped and rounded; a real change raises ValueChanged and invalidates the control, which
 * repaints through the vertical or horizontal painter. Mouse down picks a thumb and then runs the
 * move handler, so a click alone already moves it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace IxvoMex
{
	public class MultiTrackbar : UserControl
	{
		/// <summary>
		/// One thumb, whose value is kept inside its own min and max; ItemChanged fires only when a
		/// set actually changes the stored value.
		/// </summary>
		public class ValueItem
		{
			public delegate void ValueItemChanged(object sender);

			private double max;
			private double min;
			private double value;
			private int decimalPoint;

			/// <summary>
			/// A new item starts at minValue, so it sits at the low end of the range, enabled, with
			/// PositiveSide true.
			/// </summary>
			public ValueItem(double maxValue, double minValue, int points)
			{
				value = minValue;
				max = maxValue;
				min = minValue;
				decimalPoint = points;
				PositiveSide = true;
				Enabled = true;
			}

			/// <summary>
			/// Values assigns its own handler to this single delegate slot, so any later assignment
			/// replaces it.
			/// </summary>
			public ValueItemChanged ItemChanged;
			public string text = "";
			Brush brush = new SolidBrush(Color.FromArgb(75, 172, 198));

			public double Value
			{
				get
				{
					return value;
				}
				set
				{
					double newValue;
					// Out-of-range input is clamped to the bound without rounding; in-range input
					// is rounded to one more place than decimalPoint, e.g. with decimalPoint 0,
					// 42.37 becomes 42.4.
					if (value > max) newValue = max;
					else if (value < min) newValue = min;
					else newValue = Math.Round(value, decimalPoint + 1);

					// Writing the same value returns here without raising ItemChanged, so repaints
					// and ValueChanged only follow real changes.
					bool doChange = this.value != newValue;
					if (!doChange) return;
					this.value = newValue;

					if (doChange && ItemChanged != null)
						ItemChanged(this);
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
					// The bound is rounded to decimalPoint places; a current value above it is
					// then pulled down through Value so the change is reported.
					max = Math.Round(value, decimalPoint);
					if (this.value > max)
						Value = max;
				}
			}

			public double Min
			{
				get
				{
					return min;
				}
				set
				{
					// Same as Max, mirrored: a current value below the new bound is raised through
					// Value.
					min = Math.Round(value, decimalPoint);
					if (this.value < min)
						Value = min;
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
			public bool PositiveSide
			{
				get;
				set;
			}

			public bool Enabled
			{
				get;
				set;
			}
		}

		/// <summary>
		/// Fixed-size collection of thumbs for one trackbar; items copy the trackbar's range and
		/// decimal places at the moment they are allocated.
		/// </summary>
		public class Values
		{
			private readonly MultiTrackbar trackbar;
			private ValueItem[] items = null;
			internal Values(MultiTrackbar track, int count = 0)
			{
				trackbar = track;
				ReAllocateItems(count);
			}

			public int Length
			{
				get
				{
					return items == null ? 0 : items.Length;
				}
				// Setting Length discards all existing items and builds new ones at Min, even when
				// the count is unchanged; 0 leaves the collection empty.
				set
				{
					ReAllocateItems(value);
				}
			}

			public ValueItem this[int index]
			{
				get
				{
					// An index at or past Length returns a new item that is neither stored nor
					// wired to the trackbar, so changes to it are lost and cause no repaint.
					return items == null || items.Length <= index ?
						new ValueItem(trackbar.max, trackbar.min, trackbar.decimalPoint)
						: items[index];
				}
			}

			void ReAllocateItems(int count)
			{
				if (count == 0)
				{
					items = null;
					return;
				}

				items = new ValueItem[count];
				for (int i = 0; i < count; i++)
				{
					items[i] = new ValueItem(trackbar.max, trackbar.min, trackbar.decimalPoint);
					// The item already starts at the trackbar's min, and the callback is attached
					// afterwards, so allocation raises no events.
					items[i].Value = trackbar.Min;
					items[i].ItemChanged = ValueItemChanged;
				}
			}

			/// <summary>
			/// Shared callback of every allocated item: raises the trackbar's ValueChanged with the
			/// trackbar as sender and null args, then requests a repaint.
			/// </summary>
			void ValueItemChanged(object sender)
			{
				if (trackbar.ValueChanged != null)
					trackbar.ValueChanged(this.trackbar, null);
				this.trackbar.Invalidate();
			}
		}

		/// <summary>
		/// Index of the thumb chosen on the last mouse down; mouse moves keep driving that thumb.
		/// </summary>
		int movingPin;
		/// <summary>
		/// Pixel inset at each end of the track, used by the mouse mapping and the horizontal
		/// painter; the vertical painter overwrites it with its label height plus one.
		/// </summary>
		private int margin = 10;
		Values values;
		double min;
		double max = 100;

		/// <summary>
		/// Decimal places used to round Min, Max and dragged values and to format the vertical
		/// labels.
		/// </summary>
		int decimalPoint = 0;

		public MultiTrackbar()
		{
			InitializeComponent();
			// InitControls builds an empty Values collection, so the control shows no thumbs until
			// ThumbValues.Length is set.
			InitControls(1);
		}

		public int DecimalPoint
		{
			get
			{
				return decimalPoint;
			}
			// Changing this only repaints: Min, Max and existing items keep their earlier
			// rounding, and items keep the decimal places they were created with.
			set
			{
				decimalPoint = value;
				this.Invalidate();
			}
		}

		public Values ThumbValues
		{
			get
			{
				return values;
			}
		}

		public event EventHandler ValueChanged;

		public double Min
		{
			get
			{
				return min;
			}
			set
			{
				// Rounded, then copied into every item, which raises any item value lying below
				// it.
				min = Math.Round(value, decimalPoint);
				if (values == null) return;

				for (int i = 0; i < values.Length; i++)
					values[i].Min = min;
				this.Invalidate();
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
				// Rounded, then copied into every item, which lowers any item value lying above
				// it.
				max = Math.Round(value, decimalPoint);
				if (values == null)
				{
					this.Invalidate();
					return;
				}

				for (int i = 0; i < values.Length; i++)
					values[i].Max = max;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Chooses the painter and the mouse mapping; setting it does not repaint by itself.
		/// </summary>
		public bool Vertical
		{
			get;
			set;
		}

		public string Unit
		{
			get;
			set;
		}

		private void InitControls(int count)
		{
			// Together these draw off screen and in one pass, which avoids flicker while dragging.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

			this.Paint += SelectionRangeSlider_Paint;
			this.MouseDown += SelectionRangeSlider_MouseDown;
			this.MouseMove += SelectionRangeSlider_MouseMove;

			values = new Values(this);
		}
		void DoPaintVertical(object sender, PaintEventArgs e)
		{
			// Labels use a fixed number of decimals, e.g. F2 shows 100 as 100.00.
			string format = string.Format("F{0}", this.DecimalPoint);

			string maxString = this.Max.ToString(format) + this.Unit;
			string minString = this.Min.ToString(format) + this.Unit;

			var maxSize = e.Graphics.MeasureString(maxString, this.Font);
			var minSize = e.Graphics.MeasureString(minString, this.Font);
			var blackBrush = new SolidBrush(Color.FromArgb(0, 58, 103));

			// The track then starts below the max label and ends above the min label; the mouse
			// mapping reads this margin too.
			margin = (int)Math.Max(maxSize.Height, minSize.Height) + 1;

			e.Graphics.DrawString(maxString, this.Font, blackBrush, (this.ClientRectangle.Width - maxSize.Width) / 2, 0);
			e.Graphics.DrawString(minString, this.Font, blackBrush, (this.ClientRectangle.Width - minSize.Width) / 2, this.ClientRectangle.Bottom - margin);

			var bgDot = new RectangleF((this.ClientRectangle.Width - 4) / 2f, margin, 4, this.ClientRectangle.Height - maxSize.Height - minSize.Height);
			e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(214, 214, 214)), bgDot);

			var whiteDot = new RectangleF((this.ClientRectangle.Width - 4) / 2f + 1, margin + 1, 2, this.ClientRectangle.Height - margin * 2 - 2);
			e.Graphics.FillRectangle(Brushes.White, whiteDot);

			// 상하 방향으로 놓이는 삼각형 찍어주기 --------- 
			float center = (this.ClientRectangle.Width - 4) / 2f - 3;

			for (int i = 0; i < values.Length; i++)
			{
				// Max is at the top: with Min 0, Max 100, value 25, track top 15 and height 100,
				// posY is 15 + 0.75 × 100 = 90.
				int posY = (int)(whiteDot.Top + (1 - (values[i].Value - Min) / (Max - Min)) * whiteDot.Height);

				PointF[] thumb = null;
				// On the positive side the tip touches the track and the triangle and label extend
				// right; otherwise the tip is on the right and the label sits left of the
				// triangle.
				if (values[i].PositiveSide)
				{
					thumb = new PointF[]{
						new PointF(center+ 0, posY),
						new PointF(center+10, posY -5),
						new PointF(center+10, posY +5),
					};
				}
				else
				{
					thumb = new PointF[]{
						new PointF(center+10, posY),
						new PointF(center+ 0, posY -5),
						new PointF(center+ 0, posY +5),
					};
				}

				// Gray when either the whole control or this item is disabled.
				Brush brush = this.Enabled && values[i].Enabled ? values[i].ItemBrush : new SolidBrush(Color.FromArgb(160, 160, 160));
				e.Graphics.FillPolygon(brush, thumb, System.Drawing.Drawing2D.FillMode.Winding);

				var textSize = e.Graphics.MeasureString(values[i].Text, this.Font);

				if (values[i].PositiveSide)
					e.Graphics.DrawString(values[i].Text, this.Font, brush, center + 10, posY - textSize.Height / 2);
				else
					e.Graphics.DrawString(values[i].Text, this.Font, brush, center - textSize.Width, posY - textSize.Height / 2);
			}
		}


		void DoPaintHorizontal(object sender, PaintEventArgs e)
		{
			int labelHeight = 0;

			// Horizontal labels use default number formatting, not DecimalPoint.
			string maxString = this.Max.ToString() + this.Unit;
			string minString = this.Min.ToString() + this.Unit;

			Brush brush = new SolidBrush(Color.FromArgb(0, 58, 103));

			var maxSize = e.Graphics.MeasureString(maxString, this.Font);
			var minSize = e.Graphics.MeasureString(minString, this.Font);
			labelHeight = (int)Math.Max(maxSize.Height, minSize.Height);

			e.Graphics.DrawString(maxString, this.Font, brush, this.ClientRectangle.Right - maxSize.Width, 0);
			e.Graphics.DrawString(minString, this.Font, brush, 0, 0);

			// The track spans the width minus margin at each side, just under the label row.
			var bgDot = new Rectangle(this.ClientRectangle.Left + margin, labelHeight + 3, this.ClientRectangle.Width - margin * 2, 4);
			e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(214, 214, 214)), bgDot);

			var whiteDot = new Rectangle(this.ClientRectangle.Left + margin + 1, labelHeight + 4, this.ClientRectangle.Width - margin * 2, 2);
			e.Graphics.FillRectangle(Brushes.White, whiteDot);

			// 좌우 방향으로 놓이는 삼각형 찍어주기 --------- 
			for (int i = 0; i < values.Length; i++)
			{
				// E.g. a 201-pixel-wide control with margin 10 gives whiteDot width 181 and left
				// 11, so value 50 over 0..100 lands at 90 + 11 = 101.
				int posX = (int)(whiteDot.Width * (values[i].Value - Min) / (Max - Min)) + whiteDot.Left;
				// Upward-pointing triangle: apex at the label row, base 10 pixels lower, crossing
				// the track.
				Point[] thumb = new Point[]{
					new Point(posX, labelHeight),
					new Point(posX - 5, labelHeight + 10),
					new Point(posX + 5, labelHeight + 10),
				};
				brush = this.Enabled && values[i].Enabled ? values[i].ItemBrush : new SolidBrush(Color.FromArgb(160, 160, 160));
				e.Graphics.FillPolygon(brush, thumb, System.Drawing.Drawing2D.FillMode.Winding);

				var textSize = e.Graphics.MeasureString(values[i].Text, this.Font);
				// The label is centred on the thumb but shifted left so it never runs past the
				// right edge; the left edge is not limited.
				int textPos = (int)Math.Min(posX - textSize.Width / 2, this.ClientRectangle.Right - textSize.Width);
				e.Graphics.DrawString(values[i].Text, this.Font, brush, textPos, labelHeight + 10);
			}
		}


		void SelectionRangeSlider_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (Vertical)
			{
				DoPaintVertical(sender, e);
			}
			else
			{
				DoPaintHorizontal(sender, e);
			}
		}

		/// <summary>
		/// Any button reaches this handler; the move handler called at the end acts only for the
		/// left button.
		/// </summary>
		void SelectionRangeSlider_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			movingPin = 0;

			double val;
			if (Vertical)
			{
				// Inverse of the vertical paint mapping, e.g. Height 120, margin 10, range 0..100
				// and a click at Y 35 give 100 − 25/100 × 100 = 75.
				val = Max - (double)(e.Y - margin) / (double)(this.Height - margin * 2) * (Max - Min);
			}
			else {
				val = (e.X - margin) * (Max - Min) / (this.Width - margin * 2) + Min;
			}
			// Only enabled items closer than the full span can be chosen, and ties go to the
			// lowest index. If none qualifies, item 0 is moved when it is enabled.
			double min = Max - Min;
			for (int i = 0; i < values.Length; i++)
			{
				double diff = Math.Abs(values[i].Value - val);
				if (values[i].Enabled && diff < min)
				{
					min = diff;
					movingPin = i;
				}
			}

			// Runs the drag logic once, so a click moves the chosen thumb straight to the pointer.
			SelectionRangeSlider_MouseMove(sender, e);
		}

		void SelectionRangeSlider_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button != System.Windows.Forms.MouseButtons.Left) return;
			// With no thumbs, index 0 yields a detached item, so the steps below change nothing
			// visible.
			if (!values[movingPin].Enabled) return;

			double val;
			if (Vertical)
			{
				val = Max - (double)(e.Y - margin) / (double)(this.Height - margin * 2) * (Max - Min);
			}
			else    // Horizontal
			{
				val = (e.X - margin) * (Max - Min) / (this.Width - margin * 2) + Min;
			}

			// E.g. X 100 on a 201-pixel control with margin 10 over 0..100 gives 90 × 100 / 181 ≈
			// 49.7, which is rounded to 50 here and then clamped to the range.
			double newValue = Math.Round(val, DecimalPoint);
			newValue = Math.Max(Min, Math.Min(Max, newValue));
			values[movingPin].Value = newValue;
		}

		/// <summary> 
		/// 필요한 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit dispose, not from a finaliser.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// MultiTrackbar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "MultiTrackbar";
			this.Size = new System.Drawing.Size(201, 32);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
