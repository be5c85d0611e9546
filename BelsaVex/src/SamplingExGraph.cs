/*
 * A ZedGraph control that draws sweeping sample traces for one selected PPG channel. Sampling
 * drops samples that belong to the other channel and records a raw peak for each sampling index.
 * It then hands the sample to DoSampling, which scales PD values, moves that curve's X position
 * forward by PointTime and adds the point. When a curve reaches timeMax it is force-redrawn; on
 * the next sample it wraps to zero and is cleared. curveLock is shared by the sampling threads
 * that change the point lists and by OnPaint, which reads them. Mouse handlers let the user drag
 * the Y axis in steps of 32, snap wheel zooms, and open a popup that edits PDScale, which is saved
 * to UtilConfig.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using ZedGraph;

namespace BelsaVex {
    /// <summary>
    /// 掃描線
    /// </summary>
    public class SamplingExGraph : ZedGraph.ZedGraphControl, ISamplingGraph {
        /// <summary>
        /// 人工設定的Y軸主刻度距
        /// </summary>
        const double YAxisMajorGridSize = 128d;

        private delegate void ForceRedrawCallback();

        /// <summary>
        /// Backing value for PDScale; change it only through the property so the per-channel
        /// UtilConfig value and the on-graph label stay in step.
        /// </summary>
        private double pdScale;
        private PPGChannel channel;
        private IContainer components = null;
        /// <summary>
        /// Width of one sweep on the X axis; with PointTime at 0.02 a sweep holds about 5000
        /// points.
        /// </summary>
        private double timeMax = 100d;
        private string channelText = "";

        /// <summary>
        /// Current X position of each curve, indexed by PPGSampling value; ResetGraph replaces it
        /// so every curve restarts at zero.
        /// </summary>
        private double[] samplingTime = new double[(int)PPGSampling.Max];
        /// <summary>
        /// Highest raw value per sampling index, stored before PD scaling and truncated to int;
        /// only ResetMaxPeak clears it, ResetGraph does not.
        /// </summary>
        private int[] maxPeak = new int[(int)PPGSampling.Max];

        /// <summary>
        /// Guards the curve point lists so points are never added or cleared while OnPaint is
        /// drawing them.
        /// </summary>
        private readonly object curveLock = new object();

        /// <summary>
        /// 掃描線
        /// </summary>
        public SamplingExGraph() {
            // Designer setup runs first so the later axis and curve settings are not overwritten.
            InitializeComponent();

            PointTime = 20d / 1000d;

            // Going through the Channel setter loads PDScale from UtilConfig and creates the PD
            // scale label.
            Channel = PPGChannel.Channel1;

            // Zero scroll ranges keep the built-in scroll logic from moving the fixed sweep
            // window.
            this.ScrollGrace = 0;
            this.ScrollMaxX = 0;
            this.ScrollMaxY = 0;
            this.ScrollMaxY2 = 0;
            this.ScrollMinX = 0;
            this.ScrollMinY = 0;
            this.ScrollMinY2 = 0;

            GraphPane graph = this.GraphPane;

            // Curve order must follow the PPGSampling values, because DoSampling addresses curves
            // by CurveList[index].
            graph.AddCurve("", new PointPairList(), Color.Blue, SymbolType.None);
            graph.AddCurve("", new PointPairList(), Color.DarkViolet, SymbolType.None);
            graph.AddCurve("", new PointPairList(), Color.Red, SymbolType.None);
            graph.AddCurve("", new PointPairList(), Color.Red, SymbolType.None);
            graph.AddCurve("", new PointPairList(), Color.Blue, SymbolType.None);
            // Smoothing is applied to the first PPGSampling.Max curves, so at least that many
            // curves must have been added above.
            for(int i = 0; i < (int)PPGSampling.Max; i++) {
                (graph.CurveList[i] as LineItem).Line.IsSmooth = true;
                (graph.CurveList[i] as LineItem).Line.SmoothTension = UtilConfig.GraphSmoothLevel;
            }

            // 設定Title
            graph.Title.IsVisible = false;

            // 設定Y軸
            graph.YAxis.Title.Text = "";

            // 設定X軸
            XAxis x = graph.XAxis;
            // X runs from 0 to timeMax, with majors every 20 and minors every 4, but the grid and
            // the scale are hidden.
            x.Scale.Max = timeMax;
            x.Scale.Min = 0;
            x.Scale.MajorStep = timeMax / 5d;
            x.Scale.MinorStep = x.Scale.MajorStep / 5d;
            x.MinorGrid.IsVisible = false;
            x.MinorGrid.DashOff = 1;
            x.MinorGrid.DashOn = 5;
            x.MinorGrid.Color = Color.Pink;
            x.MajorGrid.IsVisible = false;
            x.MajorGrid.DashOff = 0;
            x.MajorGrid.DashOn = 10;
            x.MajorGrid.Color = Color.Pink;
            x.Title.IsVisible = false;
            x.Scale.IsVisible = false;

            // The Y range 0..1024 matches the 1023 cap on PD values; majors are every 128 and
            // minors every 32, and the grids end up hidden by the settings below.
            YAxis y = graph.YAxis;
            y.MinorGrid.IsVisible = true;
            y.MajorGrid.IsVisible = true;
            y.MinorGrid.Color = Color.Pink;
            y.MajorGrid.Color = Color.Pink;
            y.IsAxisSegmentVisible = false;
            y.Scale.MajorStep = YAxisMajorGridSize;
            y.Scale.MinorStep = YAxisMajorGridSize / 4d;
            y.Scale.Max = 1024;
            y.Scale.Min = 0;
            y.Scale.IsVisible = true;
            y.Title.IsVisible = false;
            y.MajorGrid.IsZeroLine = false;
            y.MajorGrid.IsVisible = false;
            y.MinorGrid.IsVisible = false;

            // Only vertical and wheel zoom are left on; onZoom snaps their result to the step
            // grid.
            this.IsEnableVPan = false;
            this.IsEnableZoom = false;
            this.IsEnableVZoom = true;
            this.IsEnableWheelZoom = true;
            this.IsShowContextMenu = false;

            this.MouseDownEvent += onMouseDown;
            this.MouseUpEvent += onMouseUp;
            this.MouseMoveEvent += onMouseMove;
            this.ZoomEvent += onZoom;

            YAxisScale = 1;
        }

        /// <summary>
        /// 畫面重置
        /// </summary>
        public void ResetGraph() {
            // A fresh array puts every curve back at time zero; each point list is cleared under
            // the lock because a sampling thread may be adding to it.
            samplingTime = new double[(int)PPGSampling.Max];
            for(int i = 0; i < (int)PPGSampling.Max; i++) {
                lock (curveLock) this.GraphPane.CurveList[i].Clear();
            }
            this.Invalidate();
        }

        /// <summary>
        /// Sampling threads use this so the repaint request is posted to the UI thread instead of
        /// touching the control directly.
        /// </summary>
        public void InvalidateGraph() {
            // Mono's Invalidate is not thread-safe, so the sampling threads post it to the UI thread.
            if (this.InvokeRequired) this.BeginInvoke(new MethodInvoker(this.Invalidate));
            else this.Invalidate();
        }

        /// <summary>
        /// 畫面取樣
        /// </summary>
        /// <param name="channel">頻道</param>
        /// <param name="value">取樣值</param>
        /// <param name="redraw">是否立即重新繪製</param>
        /// <param name="ignoreOverRange">是否忽略超出範圍繪製</param>
        /// <returns>是否繼續取樣</returns>
        public bool Sampling(PPGSampling channel, double value, bool redraw = true, bool ignoreOverRange = false) {
            // A sample for the other channel is refused with false and leaves its peak and curve
            // unchanged.
            if (Channel == PPGChannel.Channel1
                && channel != PPGSampling.Channel1PD
                && channel != PPGSampling.Channel1Switch) {
                return false;
            }

            if (Channel == PPGChannel.Channel2
                && channel != PPGSampling.Channel2PD
                && channel != PPGSampling.Channel2Switch) {
                return false;
            }

            // The peak is taken from the raw value before DoSampling applies PDScale.
            if (value > maxPeak[(int)channel]) {
                maxPeak[(int)channel] = (int)value;
            }
            return DoSampling((int)channel, value, redraw, ignoreOverRange);
        }

        /// <summary>
        /// 取得最大取樣值(計算當前幅度)
        /// </summary>
        /// <param name="channel">頻道</param>
        /// <returns>不會等於0的數值</returns>
        public int MaxPeak(PPGSampling channel) {
            // Returns the raw peak since the last ResetMaxPeak, or 0 if that index has had no
            // positive sample.
            return maxPeak[(int)channel];
        }

        /// <summary>
        /// X position of the last point added to that curve, between 0 and timeMax while wrapping
        /// is in use.
        /// </summary>
        public double CurrentSamplingTime(PPGSampling channel) {
            return samplingTime[(int)channel];
        }

        /// <summary>
        /// 重置取樣最大值
        /// </summary>
        public void ResetMaxPeak() {
            maxPeak = new int[(int)PPGSampling.Max];
        }

        #region Property
        public double YAxisMax {
            get {
                return this.GraphPane.YAxis.Scale.Max;
            }
            set {
                this.GraphPane.YAxis.Scale.Max = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// The PD scale label is anchored at Scale.Min, so changing the minimum rebuilds the
        /// labels.
        /// </summary>
        public double YAxisMin {
            get {
                return this.GraphPane.YAxis.Scale.Min;
            }
            set {
                this.GraphPane.YAxis.Scale.Min = value;
                UpdateTextObject();
                this.Invalidate();
            }
        }

        public bool Freeze { get; set; } = false;
        /// <summary>
        /// Set true when a worker thread posts ForceRedraw and false after the UI thread has
        /// refreshed; callers can poll it to wait for a sweep to be drawn.
        /// </summary>
        public bool IsDrawing { get; set; } = false;

        /// <summary>
        /// Time added to a curve's X position for each sample.
        /// </summary>
        public double PointTime { get; set; }

        public PPGChannel Channel {
            get {
                return channel;
            }
            // Each channel keeps its own saved PD scale factor, and switching channels reloads it.
            set {
                channel = value;

                PDScale = channel == PPGChannel.Channel1 ?
                    UtilConfig.SamplingPDScaleFactorChannel1 : UtilConfig.SamplingPDScaleFactorChannel2;
            }
        }
        public string ChannelText {
            get {
                return channelText;
            }
            set {
                channelText = value;
                UpdateTextObject();
            }
        }

        public double PDScale {
            get {
                return pdScale;
            }
            // Writes the factor back to the UtilConfig slot of the current channel and redraws the
            // label.
            set {
                pdScale = value;

                if (channel == PPGChannel.Channel1) {
                    UtilConfig.SamplingPDScaleFactorChannel1 = pdScale;
                } else {
                    UtilConfig.SamplingPDScaleFactorChannel2 = pdScale;
                }

                UpdatePDScaleTextObject();
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// Builds a borderless label whose top-left corner sits at the given axis-scale
        /// coordinates.
        /// </summary>
        private TextObj CreateTextObject(string text, int textSize, double x, double y, Color fillColor) {
            TextObj textObj = new TextObj(text, x, y, CoordType.AxisXYScale, AlignH.Left, AlignV.Top);
            textObj.FontSpec.Size = textSize;
            textObj.FontSpec.Border.IsVisible = false;
            textObj.FontSpec.Fill.Color = fillColor;

            return textObj;
        }

        private void UpdatePDScaleTextObject() {
            // The old label is removed before a new one is built, so only one PD label stays in
            // the object list.
            this.GraphPane.GraphObjList.Remove(PDScaleTextObj);

            string pdScaleFactor = "PD ×" + PDScale.ToString("0.0");
            // Bottom-aligned at X 0.2 and Scale.Min, the label sits in the lower-left corner and
            // moves with Y panning.
            this.PDScaleTextObj = new TextObj(pdScaleFactor, 0.2,
                this.GraphPane.YAxis.Scale.Min, CoordType.AxisXYScale, AlignH.Left, AlignV.Bottom);
            this.PDScaleTextObj.FontSpec.FontColor = Color.White;
            this.PDScaleTextObj.FontSpec.Size = 14;
            this.PDScaleTextObj.FontSpec.Border.IsVisible = false;
            this.PDScaleTextObj.FontSpec.Fill.Color = Color.FromArgb(127, 127, 255);
            this.GraphPane.GraphObjList.Add(this.PDScaleTextObj);

            this.Invalidate();
        }

        private void UpdateChannelTextObject() {
            this.GraphPane.GraphObjList.Remove(ChannelTextObj);

            // Placed just under Scale.Max at X 1, in the upper-left corner.
            this.ChannelTextObj = CreateTextObject(ChannelText, 18, 1, this.GraphPane.YAxis.Scale.Max - 2,
                Color.White);
            this.GraphPane.GraphObjList.Add(this.ChannelTextObj);
            this.Invalidate();
        }

        private void UpdateTextObject() {
            UpdatePDScaleTextObject();
            UpdateChannelTextObject();
        }

        private bool DoSampling(int index, double value, bool redraw, bool ignoreOverRange) {
            GraphPane graph = this.GraphPane;
            // With no pane there is nowhere to draw, and true lets the caller keep sampling.
            if(graph == null) {
                return true;
            }

            // 紅/綠色的值要先換算脈衝密度
            if(index == (int)PPGSampling.Channel1PD || index == (int)PPGSampling.Channel2PD) {
                // Example: raw 600 with PDScale 2.0 gives 1200, which is capped at 1023; only the
                // upper bound is limited.
                value = Math.Min(value * PDScale, 1023d);
            }

            samplingTime[index] += PointTime;

            // In this mode the curve never wraps; points keep being added past timeMax, and false
            // is returned once X exceeds timeMax so the caller can stop.
            if(ignoreOverRange) {
                lock (curveLock) (graph.CurveList[index] as LineItem).AddPoint(samplingTime[index], value);

                return samplingTime[index] <= timeMax;
            } else {
                bool isClearCurve = false;

                // A tolerance is used because repeated adding of PointTime does not land exactly
                // on timeMax; at the end of a sweep a redraw is forced.
                if(Math.Abs(samplingTime[index] - timeMax) < 0.000001d) {
                    redraw = true;
                    isClearCurve = true;
                } else if(samplingTime[index] > timeMax) {
                    // 時間超過最大值，歸零重新繪製
                    samplingTime[index] = 0;
                    // The sample after the end point goes past timeMax, so the curve restarts
                    // empty and that sample is plotted at X 0.
                    lock (curveLock) (graph.CurveList[index] as LineItem).Clear();
                }

                lock (curveLock) (graph.CurveList[index] as LineItem).AddPoint(samplingTime[index], value);
                if(redraw) {
                    // 立即重新繪畫
                    this.InvalidateGraph();
                }
                if(isClearCurve) {
                    // UI要強制繪製掃兩轉線
                    ForceRedraw();
                }

                return true;
            }
        }

        /// <summary>
        /// UI繪製執行緒刷新
        /// </summary>
        private void ForceRedraw() {
            // From a worker thread this posts itself to the UI thread and returns after a 1 ms
            // sleep without waiting; IsDrawing tells when the refresh has run.
            if(this.InvokeRequired) {
                // 指定為需要等待畫面繪製
                IsDrawing = true;
                this.BeginInvoke(new MethodInvoker(ForceRedraw));

                Thread.Sleep(1);
            } else {
                GC.Collect();

                // Refresh paints synchronously, so the full sweep is on screen before the curve is
                // cleared.
                this.Refresh();

                IsDrawing = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            // Painting reads the point lists, so it holds the same lock the sampling code uses.
            lock (curveLock) {
                base.OnPaint(e);
            }
        }

        private bool IsPointOnAxis(System.Drawing.Point pt) {
            PointF left = this.GraphPane.GeneralTransform(0, this.GraphPane.YAxis.Scale.Max, CoordType.AxisXYScale);
            PointF right = this.GraphPane.GeneralTransform(0, this.GraphPane.YAxis.Scale.Min, CoordType.AxisXYScale);
            // The hit area is a 6-pixel-wide strip centred on the X 0 line, from the top to the
            // bottom of the Y scale.
            Rectangle rect = new Rectangle((int)left.X - 3, (int)left.Y, 6, (int)(right.Y - left.Y));

            return rect.Contains(pt);
        }

        private bool IsPointOnPDScaleTextObj(System.Drawing.Point pt) {
            if (this.PDScaleTextObj == null) {
                return false;
            }

            // Hit-tests the PD label with the pane's current scale factor; false while no label
            // exists.
            return this.PDScaleTextObj.PointInBox(pt, this.GraphPane, this.Parent.CreateGraphics(), this.GraphPane.CalcScaleFactor());
        }

        private bool Draging { get; set; } = false;
        /// <summary>
        /// Y軸對應每點時點數
        /// </summary>
        private double PointNumberPerYAxisValue { get; set; }
        /// <summary>
        /// 滑鼠左鍵點下去所在的點
        /// </summary>
        private System.Drawing.Point StartPoint { get; set; }
        /// <summary>
        /// 滑鼠左鍵點下去時的Y軸最大值
        /// </summary>
        private double StartMax { get; set; }
        /// <summary>
        /// 滑鼠左鍵點下去時的Y軸最小值
        /// </summary>
        private double StartMin { get; set; }
        /// <summary>
        /// Y軸放大倍率
        /// </summary>
        private int YAxisScale { get; set; }
        private TextObj ChannelTextObj { get; set; } = null;
        private TextObj PDScaleTextObj { get; set; } = null;
        private SamplingScaleForm ScaleForm { get; set; } = null;
        #endregion

        #region Event Callback
        private bool onMouseDown(ZedGraphControl sender, MouseEventArgs e) {
            // Only one popup may be open; a click on the label opens it and the click goes no
            // further.
            if (IsPointOnPDScaleTextObj(e.Location) && ScaleForm == null) {
                ScaleForm = new SamplingScaleForm();
                ScaleForm.PDScale = this.PDScale;
                // Changes in the popup apply to PDScale at once; losing focus commits the value,
                // closes the form and clears the reference so it can open again.
                ScaleForm.PDScaleValueChanged += (a, b) => {
                    PDScale = ScaleForm.PDScale;
                };
                ScaleForm.Deactivate += (a, b) => {
                    this.PDScale = ScaleForm.PDScale;
                    ScaleForm.Close();
                    ScaleForm = null;
                    UpdatePDScaleTextObject();
                };
                ScaleForm.Show();
                // The height is set after Show.
                ScaleForm.Size = new Size(ScaleForm.Width, 31);

                string toolTipDataString, coordinates;
                this.PDScaleTextObj.GetCoords(this.GraphPane, this.Parent.CreateGraphics(), this.GraphPane.CalcScaleFactor(),
                    out toolTipDataString, out coordinates);

                // With eight coordinate values the label's pixel height is taken as the eighth
                // value minus the second; otherwise no offset is used.
                string[] strPoints = coordinates.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                int offset = strPoints.Length == 8 ? (int)(double.Parse(strPoints[7]) - double.Parse(strPoints[1])) : 0;
                PointF pt = this.GraphPane.GeneralTransform(0.2d, this.GraphPane.YAxis.Scale.Min, CoordType.AxisXYScale);
                // The popup sits just above the label: the anchor pixel is moved up by the label
                // height and the popup height, then turned into screen coordinates.
                Point gloablePt = new Point((int)pt.X, (int)pt.Y - offset - ScaleForm.Size.Height);
                gloablePt = this.PointToScreen(gloablePt);
                ScaleForm.Location = gloablePt;

                return true;
            }

            bool isAxis = IsPointOnAxis(e.Location);
            // A new drag records the starting point and the Y range, and a press off the axis ends
            // any drag.
            if(!Draging && isAxis) {
                StartPoint = e.Location;
                StartMax = this.GraphPane.YAxis.Scale.Max;
                StartMin = this.GraphPane.YAxis.Scale.Min;

                PointF top = this.GraphPane.GeneralTransform(0, this.GraphPane.YAxis.Scale.Max, CoordType.AxisXYScale);
                PointF bottom = this.GraphPane.GeneralTransform(0, this.GraphPane.YAxis.Scale.Min, CoordType.AxisXYScale);
                PointNumberPerYAxisValue = (bottom.Y - top.Y) / (this.GraphPane.YAxis.Scale.Max - this.GraphPane.YAxis.Scale.Min);
            }
            Draging = isAxis;

            return true;
        }

        private bool onMouseUp(ZedGraphControl sender, MouseEventArgs e) {
            Draging = false;
            this.Invalidate();

            return true;
        }

        private bool onMouseMove(ZedGraphControl sender, MouseEventArgs e) {
            if(Draging) {
                // The pixel distance becomes Y units and is cut down to a multiple of 32, e.g. 100
                // becomes 96; under 32 it becomes 0 and nothing moves.
                int offset = (int)(Math.Abs(StartPoint.Y - e.Location.Y) / PointNumberPerYAxisValue);
                for(; (offset & 0x1F) != 0; offset--) ;
                if(offset == 0) {
                    return true;
                }
                // Moving the mouse up gives a negative offset, so the whole Y range shifts down.
                if(e.Location.Y < StartPoint.Y) {
                    offset *= -1;
                }

                // A shift is refused if it would push Min above 992 or Max below 32, so part of
                // 0..1024 always stays in view.
                if(StartMin + offset > 1024 - 32 || StartMax + offset < 0 + 32) {
                    return true;
                }

                this.GraphPane.YAxis.Scale.Max = StartMax + offset;
                this.GraphPane.YAxis.Scale.Min = StartMin + offset;
                UpdateTextObject();
                this.Invalidate();
            } else {
                // The resize cursor shows when the pointer is over the draggable axis strip.
                if(IsPointOnAxis(e.Location)) {
                    this.Cursor = Cursors.SizeNS;
                } else {
                    this.Cursor = Cursors.Default;
                }
            }
            return true;
        }

        private void onZoom(ZedGraphControl sender, ZoomState oldState, ZoomState newState) {
            int max = (int)this.GraphPane.YAxis.Scale.Max;
            int min = (int)this.GraphPane.YAxis.Scale.Min;

            // The centre is rounded up to a multiple of 32 and the half-range up to a multiple of
            // 16, then Min is mirrored; e.g. 100..900 gives centre 512, half 400, result 112..912.
            int center = (max + min) >> 1;
            for(; (center & 0x1F) != 0; center++) ;
            for(; ((max - center) & 0xF) != 0; max++) ;
            min = center - (max - center);
            // Spans under 512 are widened to the centre ±256, and spans over 1536 are reset to
            // -256..1280.
            if(max - min < 512) {
                max = center + 256;
                min = center - 256;
            } else if(max - min > 512 * 3) {
                max = 512 * 2 + 256;
                min = -256;
            }

            this.GraphPane.YAxis.Scale.Max = max;
            this.GraphPane.YAxis.Scale.Min = min;
            UpdateTextObject();
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container only on explicit disposal, then lets ZedGraph
            // release its own resources.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // SamplingExGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SamplingExGraph";
            this.Size = new System.Drawing.Size(278, 197);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
