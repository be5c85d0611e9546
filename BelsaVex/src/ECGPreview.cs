/*
 * Plots one period of an ECG waveform, fetched as integer samples from HRS300.GetECGWaveformEx, on
 * a single ZedGraph curve, and for normal sinus rhythm places labelled P, R, S and T markers whose
 * positions come from the waveform's timing fields. Preview rebuilds the curve and the marker
 * array. OnPaint draws the labels and, while the control has focus or a drag is running, small
 * circles on the curve. With MouseDynamicallyAdjust on, a mouse press picks a marker, a
 * left-button move sends the pointer's clamped Y value to that marker's handler, and releasing
 * ends the drag. OnPaint enumerates Items, which Preview fills, so Preview runs before an NSR
 * waveform is painted.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
namespace BelsaVex {
	public class ECGPreviewGraph : ZedGraphControl {
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Raised through a DragItem's Handler with the new Y value, in axis units, while the
		/// matching marker is dragged.
		/// </summary>
		public event WaveformChangedHandler TValueChanged;
		public event WaveformChangedHandler PValueChanged;
		public event WaveformChangedHandler RValueChanged;

		/// <summary>
		/// Last previewed parameters; they decide whether OnPaint draws markers and whether
		/// IsPacingSupported adds its 30-unit shift.
		/// </summary>
		private ECG_WAVEFORM waveform;
		/// <summary>
		/// Samples per waveform time unit, as given by GetECGWaveformEx; points are 1/scale apart,
		/// and a marker X times this gives its point index, e.g. scale 2 puts X 40 at point 80.
		/// </summary>
		private double waveformScale = 1;

		private Font fontLabel = new Font(UtilConfig.FontName, 12);
		private Color colorLabel = Color.FromArgb(228, 108, 10);

		public ECGPreviewGraph() {
			InitializeComponent();

			// Sets the field, not the property, so no mouse or focus handlers are attached until
			// the property is set to true.
			this.mouseDynamicallyAdjust = false;

			this.IsAntiAlias = true;
			this.waveform = UtilConfig.GetECGWaveformDefault();

			GraphPane pane = this.GraphPane;
			Axis xAxis = pane.XAxis;
			Axis yAxis = pane.YAxis;

			// The only curve; every other method reads and writes CurveList[0].
			pane.AddCurve("", new PointPairList(), Color.Blue, SymbolType.None);
			(pane.CurveList[0] as LineItem).Line.IsSmooth = true;
			(pane.CurveList[0] as LineItem).Line.SmoothTension = UtilConfig.GraphSmoothLevel;
			pane.Chart.Fill.Color = SystemColors.Control;
			pane.Fill.Color = SystemColors.Control;
			pane.Border.IsVisible = false;

			pane.Legend.IsVisible = false;
			this.MasterPane.Border.Color = System.Drawing.SystemColors.Control;
			pane.Title.IsVisible = false;
			xAxis.Title.IsVisible = false;
			yAxis.Title.IsVisible = false;
			yAxis.MajorGrid.IsZeroLine = false;
			xAxis.MajorGrid.IsZeroLine = false;

			// Fixed starting Y range, kept until AutoScale replaces it.
			this.GraphPane.YAxis.Scale.Max = 1;
			this.GraphPane.YAxis.Scale.Min = -0.2;
		}

		/// <summary>
		/// Scans the curve for its lowest and highest Y, pads each by 0.05 and rounds to two
		/// decimals, e.g. max 0.873 gives 0.92 and min -0.12 gives -0.17. With no points the
		/// extremes stay at Double.MinValue and MaxValue and the decimal cast throws
		/// OverflowException.
		/// </summary>
		public void AutoScale() {
			double maxValue = Double.MinValue;
			double minValue = Double.MaxValue;

			for (int i = 0; i < this.GraphPane.CurveList[0].Points.Count; i++) {
				if (this.GraphPane.CurveList[0].Points[i].Y > maxValue) {
					maxValue = this.GraphPane.CurveList[0].Points[i].Y;
				}
				if (this.GraphPane.CurveList[0].Points[i].Y < minValue) {
					minValue = this.GraphPane.CurveList[0].Points[i].Y;
				}
			}

			this.GraphPane.YAxis.Scale.Max = (double)decimal.Round((decimal)(maxValue + 0.05), 2, MidpointRounding.AwayFromZero);
			this.GraphPane.YAxis.Scale.Min = (double)decimal.Round((decimal)(minValue - 0.05), 2, MidpointRounding.AwayFromZero);

			this.Invalidate();
		}

		public void Preview(ECG_WAVEFORM waveform, double maxAmplitude) {
			this.waveform = waveform;

			// Samples come in thousandths, hence the division by 1000 below; this call also
			// updates waveformScale.
			int[] temp = HRS300.GetECGWaveformEx(waveform, out waveformScale);

			double stepWidth = 1d / waveformScale;

			GraphPane pane = this.GraphPane;
			Axis xAxis = pane.XAxis;
			Axis yAxis = pane.YAxis;

			pane.CurveList[0].Clear();

			// ExtLength is 0, so the X axis spans exactly one TimePeriod.
			int windowSize = ExtLength + waveform.TimePeriod;
			this.GraphPane.XAxis.Scale.Max = windowSize;

			double x = (-ExtLength);
			// The modulo wraps negative indexes to the end of the sample array; with ExtLength 0
			// it reads 0 to Length-1 at X = i / waveformScale.
			for (int i = -ExtLength; i < temp.Length; i++) {
				double y = temp[(i + temp.Length) % temp.Length] / 1000d;
				pane.CurveList[0].AddPoint(x + ExtLength, y);

				x += stepWidth;
			}

			// These three shapes get one more point at TimePeriod, repeating the first sample so
			// the drawn period closes.
			if (waveform.WaveformType == (int)EWaveformType.ECGWAVE_RECTANATE || waveform.WaveformType == (int)EWaveformType.ECGWAVE_SQUARE || waveform.WaveformType == (int)EWaveformType.ECGWAVE_TRIANGLE) {
				double y = temp[0] / 1000d;
				pane.CurveList[0].AddPoint(waveform.TimePeriod, y);
			}

			// Markers are rebuilt only for NSR and not mid-drag, so a Preview during a drag keeps
			// the array and its Active flag.
			if (!this.Draging && waveform.WaveformType == (int)EWaveformType.ECGWAVE_NSR) {
				ArrayList list = new ArrayList();

				int pacingWidth = IsPacingSupported ? 30 : 0;

				// R sits at half of 7/8 of the QRS width and S at 15/16 of it, e.g. QRS 80 puts R
				// 35 and S 75 past the QRS start.
				int qrsPeak = (int)(waveform.QRSDuration * 7.0 / 8);
				// Branches by how much of the period remains beyond the QRS; shorter periods drop
				// P and T or squeeze the QRS to the period start.
				if (waveform.TimePeriod <= waveform.QRSDuration + 100) {
					list.Add(new DragItem("R", qrsPeak / 2, this.RValueChanged, Color.FromArgb(247, 150, 70), true));
					int valleyPeak = (int)(waveform.QRSDuration * 15.0 / 16);
					list.Add(new DragItem("S", valleyPeak, this.RValueChanged, Color.White, false));
				}
				else if (waveform.TimePeriod < waveform.QRSDuration + 100 + 160) {
					list.Add(new DragItem("P", 50 + pacingWidth, this.PValueChanged, Color.Red, true));

					int offset = pacingWidth + 100;
					int rOffset = offset + qrsPeak / 2;
					list.Add(new DragItem("R", rOffset, this.RValueChanged, Color.FromArgb(247, 150, 70), true));
					int sOffset = offset + (int)(waveform.QRSDuration * 15.0 / 16);
					list.Add(new DragItem("S", sOffset, this.RValueChanged, Color.White, false));
				}
				else if (waveform.TimePeriod < waveform.QRSDuration + 100 + 180) {
					list.Add(new DragItem("P", 50 + pacingWidth, this.PValueChanged, Color.Red, true));

					int offset = pacingWidth + 100;
					int rOffset = offset + qrsPeak / 2;
					list.Add(new DragItem("R", rOffset, this.RValueChanged, Color.FromArgb(247, 150, 70), true));
					int sOffset = offset + (int)(waveform.QRSDuration * 15.0 / 16);
					list.Add(new DragItem("S", sOffset, this.RValueChanged, Color.White, false));
					// T lands midway through what remains after 100 plus QRS, e.g. period 350, QRS
					// 80, no pacing: 100 + 80 + 85 = 265.
					int tOffset = offset + waveform.QRSDuration + (waveform.TimePeriod - 100 - waveform.QRSDuration) / 2;
					list.Add(new DragItem("T", tOffset, this.TValueChanged, Color.FromArgb(75, 172, 198), true));
				}
				else if (waveform.TimePeriod < waveform.QRSDuration + 200 + 180) {
					// The QRS starts 180 plus QRS before the period end, e.g. period 450, QRS 80:
					// offset 190, R 225, S 265, T 360.
					int offset = waveform.TimePeriod - waveform.QRSDuration - 180;

					list.Add(new DragItem("P", 50 + pacingWidth, this.PValueChanged, Color.Red, true));
					int rOffset = pacingWidth + offset + qrsPeak / 2;
					list.Add(new DragItem("R", rOffset, this.RValueChanged, Color.FromArgb(247, 150, 70), true));
					int sOffset = pacingWidth + offset + (int)(waveform.QRSDuration * 15.0 / 16);
					list.Add(new DragItem("S", sOffset, this.RValueChanged, Color.White, false));
					int tOffset = pacingWidth + offset + waveform.QRSDuration + 90;
					list.Add(new DragItem("T", tOffset, this.TValueChanged, Color.FromArgb(75, 172, 198), true));
				}
				else {
					list.Add(new DragItem("P", 50 + pacingWidth, this.PValueChanged, Color.Red, true));

					int offset = pacingWidth + waveform.PRInterval;

					int rOffset = offset + qrsPeak / 2;
					list.Add(new DragItem("R", rOffset, this.RValueChanged, Color.FromArgb(247, 150, 70), true));
					int sOffset = offset + (int)(waveform.QRSDuration * 15.0 / 16);
					list.Add(new DragItem("S", sOffset, this.RValueChanged, Color.White, false));

					// T is shown only if its start falls after the QRS end and the QT end fits
					// inside the period.
					if (waveform.PRInterval + waveform.QTInterval - waveform.TDuration >= waveform.PRInterval + waveform.QRSDuration &&
						waveform.PRInterval + waveform.QTInterval <= waveform.TimePeriod) {

						// T marker is placed 90 before the QT end.
						int tOffset = pacingWidth + waveform.PRInterval + waveform.QTInterval - 90;
						list.Add(new DragItem("T", tOffset, this.TValueChanged, Color.FromArgb(75, 172, 198), true));
					}
				}

				this.Items = (DragItem[])list.ToArray(typeof(DragItem));
			}

			// Recomputes axis layout after the scale and data changed.
			this.AxisChange();
			this.Invalidate();
		}

		#region 拖动波形相关代码
		private bool mouseDynamicallyAdjust;
		/// <summary>
		/// Attaches or detaches the mouse and focus handlers; detaching with new delegate instances
		/// works because delegate equality compares target and method.
		/// </summary>
		public bool MouseDynamicallyAdjust {
			get { return mouseDynamicallyAdjust; }
			set {
				mouseDynamicallyAdjust = value;

				if (mouseDynamicallyAdjust) {
					base.MouseDownEvent += new ZedGraphControl.ZedMouseEventHandler(onMouseDown);
					base.MouseUpEvent += new ZedGraphControl.ZedMouseEventHandler(onMouseUp);
					base.MouseMoveEvent += new ZedGraphControl.ZedMouseEventHandler(onMouseMove);
					this.Enter += new EventHandler(onEnter);
					this.Leave += new EventHandler(onLeave);
				}
				else {
					base.MouseDownEvent -= new ZedGraphControl.ZedMouseEventHandler(onMouseDown);
					base.MouseUpEvent -= new ZedGraphControl.ZedMouseEventHandler(onMouseUp);
					base.MouseMoveEvent -= new ZedGraphControl.ZedMouseEventHandler(onMouseMove);
					this.Enter -= new EventHandler(onEnter);
					this.Leave -= new EventHandler(onLeave);
				}
			}
		}

		/// <summary>
		/// Draws nothing extra unless the current waveform is NSR.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe) {
			base.OnPaint(pe);
			if (waveform.WaveformType != (int)EWaveformType.ECGWAVE_NSR) {
				return;
			}

			foreach (DragItem item in Items) {
				DrawLabel(pe.Graphics, (int)item.X, item.Label);
			}

			DrawDragingCursor(pe.Graphics);
		}

		/// <summary>
		/// Always 0; all index math still adds it.
		/// </summary>
		private int ExtLength {
			get {
				return 0;
			}
		}

		private int CalculateECGWaveformOffset() {
			return 0;
		}

		/// <summary>
		/// Centers the label above the curve point for marker x, clamping the top edge to 0 so tall
		/// peaks keep their label inside the control.
		/// </summary>
		private void DrawLabel(Graphics g, int x, string label, int offsetX = 0, int offsetY = 0) {
			if (ExtLength + x >= this.GraphPane.CurveList[0].Points.Count) {
				return;
			}

			// Scales the time position to a point index and clamps it to the last point.
			int idx = Math.Min((int)((ExtLength + x) * waveformScale), this.GraphPane.CurveList[0].Points.Count - 1);
			PointF p = this.GraphPane.GeneralTransform(this.GraphPane.CurveList[0][idx], CoordType.AxisXYScale);

			PointF pointXAxis = this.GraphPane.GeneralTransform(new PointPair(this.GraphPane.CurveList[0][idx].X, 0), CoordType.AxisXYScale);

			SizeF size = g.MeasureString(label, fontLabel);
			PointF pt = new PointF(p.X - size.Width / 2 + offsetX, Math.Max(0, p.Y - size.Height + offsetY));
			g.DrawString(label, fontLabel, new SolidBrush(colorLabel), pt);
		}
		#endregion

		#region 拖动相关的代码
		/// <summary>
		/// Activated follows focus via onEnter and onLeave; Draging is set only by a press on a
		/// marker.
		/// </summary>
		private bool Activated { get; set; }
		private bool Draging { get; set; }
		private DragItem[] Items { get; set; }

		/// <summary>
		/// Draws a 6-pixel circle per marker, filled for the active one and outlined otherwise; an
		/// exception on one marker skips only that marker.
		/// </summary>
		private void DrawDragingCursor(Graphics g) {
			if (Items == null) {
				return;
			}
			if (!Activated && !Draging) {
				return;
			}

			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			for (int i = 0; i < Items.Length; i++) {
				try {
					int x = (int)Items[i].X;
					int xx = Math.Min((int)((ExtLength + x) * waveformScale), this.GraphPane.CurveList[0].Points.Count - 1);
					PointF p = this.GraphPane.GeneralTransform(this.GraphPane.CurveList[0][xx], CoordType.AxisXYScale);
					RectangleF range = new RectangleF(p.X - 3, p.Y - 3, 6, 6);
					if (Items[i].Active) {
						g.FillEllipse(new SolidBrush(Items[i].CursorColor), range);
					}
					else {
						g.DrawEllipse(new Pen(Items[i].CursorColor), range);
					}
				}
				catch (Exception ) {
				}
			}
		}

		/// <summary>
		/// True only when pacing is enabled with nonzero amplitude and, for NSR, the period exceeds
		/// PR plus QT by at least 30.
		/// </summary>
		private bool IsPacingSupported {
			get {
				if (waveform.PacingEnabled == 0) {
					return false;
				}
				if (waveform.PacingAmplitude == 0) {
					return false;
				}
				if (waveform.WaveformType == (int)EWaveformType.ECGWAVE_NSR) {
					if (waveform.TimePeriod < (waveform.PRInterval + waveform.QTInterval + 30)) {
						return false;
					}
				}
				return true;
			}
		}

		#region 事件处理
		/// <summary>
		/// Every marker is cleared, then any whose curve point lies in a 6-by-6 box around the
		/// pointer becomes active; overlapping markers can both activate. Returning false lets
		/// ZedGraph continue its own handling.
		/// </summary>
		private bool onMouseDown(ZedGraphControl sender, System.Windows.Forms.MouseEventArgs e) {
			Draging = false;

			if (Items == null) {
				return false;
			}

			RectangleF range = new RectangleF(e.X - 3, e.Y - 3, 6, 6);
			for (int i = 0; i < Items.Length; i++) {
				Items[i].Active = false;
				// Markers at -1 or beyond the point count have no curve point to test.
				if ((Items[i].X == -1) ||
					(Items[i].X >= this.GraphPane.CurveList[0].Points.Count)) {
					continue;
				}

				int x = (int)Items[i].X;
				int xx = Math.Min((int)((ExtLength + x) * waveformScale), this.GraphPane.CurveList[0].Points.Count - 1);
				PointF p = this.GraphPane.GeneralTransform(this.GraphPane.CurveList[0][xx], CoordType.AxisXYScale);
				if (range.Contains(p)) {
					Items[i].Active = true;

					Draging = true;
				}
			}

			if (Draging) {
				this.Invalidate();
			}

			return false;
		}

		private bool onMouseUp(ZedGraphControl sender, System.Windows.Forms.MouseEventArgs e) {
			Draging = false;

			if (Items == null) {
				return false;
			}

			for (int i = 0; i < Items.Length; i++) {
				Items[i].Active = false;
			}

			this.Invalidate();

			return false;
		}

		/// <summary>
		/// Only a left-button move during a drag counts. The pixel position becomes axis values, Y
		/// is clamped to the current scale, e.g. 1.3 on a -0.2 to 1 axis becomes 1, and only the
		/// first active marker's handler gets it.
		/// </summary>
		private bool onMouseMove(ZedGraphControl sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button != System.Windows.Forms.MouseButtons.Left) {
				return false;
			}

			if (!this.Draging) {
				return false;
			}

			if (Items == null) {
				return false;
			}

			double x;
			double y;
			this.GraphPane.ReverseTransform(new PointF(e.X, e.Y), out x, out y);

			for (int i = 0; i < Items.Length; i++) {
				if (Items[i].Active) {
					if (Items[i].Handler != null) {
						y = Math.Max(this.GraphPane.YAxis.Scale.Min, Math.Min(this.GraphPane.YAxis.Scale.Max, y));

						Items[i].Handler(y);
					}
					break;
				}
			}

			// True marks the move handled, so ZedGraph skips its default action.
			return true;
		}

		/// <summary>
		/// Gaining focus shows the cursors and cancels any drag.
		/// </summary>
		private void onEnter(object sender, EventArgs e) {
			Activated = true;
			Draging = false;
			this.Invalidate();
		}

		private void onLeave(object sender, EventArgs e) {
			Activated = false;
			Draging = false;
			this.Invalidate();
		}
		#endregion
		#endregion

		#region Component Designer generated code Dispose
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code [Initialize]
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// ECGPreviewGraph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.EditModifierKeys = System.Windows.Forms.Keys.None;
			this.IsEnableHPan = false;
			this.IsEnableHZoom = false;
			this.IsEnableVPan = false;
			this.IsEnableVZoom = false;
			this.IsEnableWheelZoom = false;
			this.IsPrintFillPage = false;
			this.IsPrintKeepAspectRatio = false;
			this.IsPrintScaleAll = false;
			this.IsShowContextMenu = false;
			this.IsShowCopyMessage = false;
			this.LinkModifierKeys = System.Windows.Forms.Keys.None;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ECGPreviewGraph";
			this.PanButtons = System.Windows.Forms.MouseButtons.None;
			this.PanButtons2 = System.Windows.Forms.MouseButtons.None;
			this.PanModifierKeys = System.Windows.Forms.Keys.None;
			this.SelectButtons = System.Windows.Forms.MouseButtons.None;
			this.SelectModifierKeys = System.Windows.Forms.Keys.None;
			this.ZoomButtons = System.Windows.Forms.MouseButtons.None;
			this.ResumeLayout(false);

		}
		#endregion
	}

	/// <summary>
	/// One draggable marker; X is in waveform time units, not a point index, and Handler receives
	/// new Y values while it is dragged.
	/// </summary>
	public class DragItem {
		public DragItem(string label, float x, WaveformChangedHandler handler, Color cr, bool canDragging = true) {
			this.X = x;
			this.Label = label;
			this.Handler = handler;
			this.CursorColor = cr;
			this.CanDragging = canDragging;
		}

		public float X { get; set; }

		public string Label { get; set; }

		public bool Active { get; set; }

		public Color CursorColor { get; set; }

		public WaveformChangedHandler Handler { get; set; }

		public bool CanDragging { get; private set;  }
	}
}
