/*
 * Draws an ECG trace on a ZedGraph control as a sweep that wraps around a fixed time window. The
 * constructor builds one blue curve and a pink grid, and the other members work on that curve at
 * index 0 or on the pane's axes. Sampling folds each incoming time into the window and adds the
 * summed signal as a point. It clears the curve whenever time wraps back, and forces a synchronous
 * repaint as the sweep nears the right edge. The voltage unit only changes the Y axis minor step.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using ZedGraph;

namespace BelsaVex
{
	public class ECGSignalExGraph : ZedGraphControl {

		private delegate void ForceRedrawCallback();

		private VoltageUnit volUnit;
		/// <summary>
		/// Previous wrapped sample time. It starts at 0 and is compared with each new time to
		/// detect a wrap and to estimate the next step.
		/// </summary>
		private double lastTime;
		private IContainer components;

		public ECGSignalExGraph(double timeMax = 5, VoltageUnit unit = VoltageUnit.Unit10) : base() {
			InitializeComponent();

			volUnit = unit;

			this.ScrollGrace = 0;
			this.ScrollMaxX = 0;
			this.ScrollMaxY = 0;
			this.ScrollMaxY2 = 0;
			this.ScrollMinX = 0;
			this.ScrollMinY = 0;
			this.ScrollMinY2 = 0;

			GraphPane myPane = GraphPane;
			Axis xAxis = myPane.XAxis;
			Axis yAxis = myPane.YAxis;
			// The one curve created here is the CurveList[0] that ResetGraph and Sampling read and
			// clear.
			myPane.AddCurve("", new PointPairList(), Color.Blue, SymbolType.None);

			myPane.Title.Text = "ECG";
			(myPane.CurveList[0] as LineItem).Line.IsSmooth = true;
			(myPane.CurveList[0] as LineItem).Line.SmoothTension = UtilConfig.GraphSmoothLevel;

			xAxis.Title.Text = "Time (s)";
			xAxis.Scale.Max = timeMax;
			xAxis.Scale.MajorStep = 1;
			xAxis.Scale.FontSpec.Size = 20;
			xAxis.Scale.MinorStep = 0.2;
			xAxis.MinorGrid.IsVisible = true;
			xAxis.MinorGrid.DashOff = 1;
			xAxis.MinorGrid.DashOn = 5;
			xAxis.MinorGrid.Color = Color.Pink;
			xAxis.MajorGrid.IsVisible = true;
			xAxis.MajorGrid.DashOff = 0;
			xAxis.MajorGrid.DashOn = 10;
			xAxis.MajorGrid.Color = Color.Pink;

			yAxis.Title.Text = "mV";
			yAxis.Scale.Max = 4;
			yAxis.Scale.Min = 0;
			yAxis.Scale.MajorStep = 1;
			yAxis.Scale.MinorStep = 0.5;
			yAxis.Scale.FontSpec.Size = 20;
			yAxis.IsAxisSegmentVisible = false;
			yAxis.MinorGrid.IsVisible = true;
			yAxis.MinorGrid.Color = Color.Pink;
			yAxis.MinorGrid.DashOff = 1;
			yAxis.MinorGrid.DashOn = 5;
			yAxis.MajorGrid.IsVisible = true;
			yAxis.MajorGrid.Color = Color.Pink;
			yAxis.MajorGrid.DashOff = 0;
			yAxis.MajorGrid.DashOn = 10;
			yAxis.MajorGrid.IsZeroLine = false;

			// 不可拖曳
			this.IsEnableVPan = false;
			// 不可垂直縮放
			this.IsEnableVZoom = false;
			// 不可滾輪縮放
			this.IsEnableWheelZoom = false;
			// 不可縮放
			this.IsEnableZoom = false;

			this.IsShowContextMenu = false;

			// Set after the Y axis setup so UpdateYAxis can replace the minor step chosen above.
			this.VoltageUnit = unit;

			this.ContextMenuBuilder += new ContextMenuBuilderEventHandler(CustomContextMenuBuilder);
		}

		/// <summary>
		/// 重設繪圖
		/// </summary>
		public void ResetGraph() {
			GraphPane.CurveList[0].Clear();

			// 清除繪圖區
			Invalidate();
		}

		/// <summary>
		/// setup graph data by time
		/// </summary>
		/// <param name="time">取樣時間</param>
		/// <param name="ac">心電訊號</param>
		/// <param name="dc">阻抗呼吸訊號</param>
		/// <param name="redraw">是否整圖重繪</param>
		public void Sampling(double time, double ac, double dc, bool redraw = true) {

			bool fullCycle = false;
			// The window width is truncated to whole seconds, e.g. an X max of 5.5 gives 5.
			int max = (int)GraphPane.XAxis.Scale.Max;

			// Folds absolute time into the window: with max 5, time 12.3 becomes 12.3 - 2*5 = 2.3.
			time = time - ((int)(time / max) * max);

			// Extrapolates one more step of the same size. With lastTime 4.9 and time 4.95 the
			// next sample would land at 5.0, so this sample completes the sweep.
			if(time + (time - lastTime) >= max) {
				// 畫滿一輪了
				redraw = true;
				fullCycle = true;
			}
			// A time smaller than the last one means the sweep wrapped, so the old trace is
			// dropped before this point starts the next pass.
			if(time < lastTime) {
				// 清除繪圖區
				GraphPane.CurveList[0].Clear();

				redraw = true;
			}

			// The plotted value is the sum of both signals.
			GraphPane.CurveList[0].AddPoint(time, ac + dc);

			if(redraw) {
				this.Invalidate();
			}

			if(fullCycle) {
				// 強制重繪
				this.ForceRedraw();
			}

			// Stored only after the checks above, which need the previous value.
			lastTime = time;
		}

		/// <summary>
		/// 電壓單位
		/// </summary>
		public VoltageUnit VoltageUnit {
			set {
				volUnit = value;
				UpdateYAxis();
			}
		}

		/// <summary>
		/// X軸寬度（單位：秒）
		/// </summary>
		public double XWidth {
			get { return GraphPane.XAxis.Scale.Max; }
			set {
				GraphPane.XAxis.Scale.Max = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Y軸最大值（單位：毫伏）
		/// </summary>
		public double YMax {
			get { return GraphPane.YAxis.Scale.Max; }
			set {
				GraphPane.YAxis.Scale.Max = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Y軸最小值（單位：毫伏）
		/// </summary>
		public double YMin {
			get { return GraphPane.YAxis.Scale.Min; }
			set {
				GraphPane.YAxis.Scale.Min = value;
				Invalidate();
			}
		}

		private void UpdateYAxis() {
			Axis yAxis = GraphPane.YAxis;
			// Units other than the three listed leave the minor step as it was.
			switch(volUnit) {
				case VoltageUnit.Unit5:
					yAxis.Scale.MinorStep = 1;
					break;
				case VoltageUnit.Unit10:
					yAxis.Scale.MinorStep = 0.5;
					break;
				case VoltageUnit.Unit20:
					yAxis.Scale.MinorStep = 0.25;
					break;
			}

			Invalidate();
		}

		private void CustomContextMenuBuilder(ZedGraphControl control,
			ContextMenuStrip menuStrip, Point mousePt,
			ZedGraphControl.ContextMenuObjectState objState) {

			string[] labels = { "copy", "print", "page_setup", "show_val", "save_as", "set_default" };
			foreach(var label in labels) {
				// Stops after the first match because removing from Items while enumerating it
				// would invalidate the enumerator.
				foreach(ToolStripMenuItem m in menuStrip.Items) {
					if((string)m.Tag == label) {
						menuStrip.Items.Remove(m);
						break;
					}
				}
			}
		}

		private void ForceRedraw() {
			// When called off the UI thread, Invoke runs this method again synchronously on the
			// control's own thread, which then takes the else branch.
			if(InvokeRequired) {
				ForceRedrawCallback call = new ForceRedrawCallback(ForceRedraw);
				Invoke(call);
			}
			else {
				// 強迫 GC 工作
				System.GC.Collect();

				// 強制重繪(實際上這邊連清除都沒作，只跑 Repaint 事件)
				// 透過觀察記憶體管理，Repaint 對於釋放物件記憶體有幫助
				this.Refresh();
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
	}
}
