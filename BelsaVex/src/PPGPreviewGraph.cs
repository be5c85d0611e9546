/*
 * Draws a one-period PPG waveform preview and lets the user drag its SP, DN and DP marker points.
 * PreviewChannel stores the waveform and sets the line colour. Preview then gets the samples from
 * HRS300.GetPPGWaveform and plots one period, padded on each side with 10% of the period taken
 * from the opposite end, and rebuilds the drag markers. OnPaint adds dashed guide lines, point
 * labels, the A–D segment labels and the marker circles. The mouse and focus handlers share the
 * Items, Draging and Activated state: a press picks a marker, and a drag sends the clamped Y value
 * to that marker's event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections;
using System.ComponentModel;
using ZedGraph;

using Color = System.Drawing.Color;
using Pen = System.Drawing.Pen;

namespace BelsaVex
{
    public class PPGPreviewGraph : ZedGraphControl
    {
        /// <summary>
        /// Waveform settings shown by the preview; Preview writes its TimePeriod and Inverted
        /// fields before plotting.
        /// </summary>
        private PPG_WAVEFORM waveform;

        /// <summary>
        /// When false, the constructor hooks no mouse or focus handlers, Preview builds no drag
        /// markers and OnPaint draws no labels.
        /// </summary>
        private bool drawLabel = true;
        private Font fontLabel = new Font(UtilConfig.FontName, 12f);
        private Color colorLabel = Color.FromArgb(228, 108, 10);

        /// <summary>
        /// Dashed pen for the vertical guide lines that DrawLabel draws from the curve down to y =
        /// 0.
        /// </summary>
        private Pen dashPen = new Pen(Color.SteelBlue, 1f);

        // members
        private System.ComponentModel.IContainer components;

        // events
        public event WaveformChangedHandler SPValueChanged;
        public event WaveformChangedHandler DNValueChanged;
        public event WaveformChangedHandler DPValueChanged;

        /// <summary>
        /// Sets up a single smoothed black curve on a borderless pane with both axes hidden; the Y
        /// range set here is replaced on the first Preview.
        /// </summary>
        public PPGPreviewGraph(bool drawLabel = true)
        {
            InitializeComponent();

            this.drawLabel = drawLabel;

            this.dashPen.DashStyle = DashStyle.Dash;
            this.IsAntiAlias = true;

            // 설정값 초기화
            this.waveform = UtilConfig.GetPPGChannel1WaveformDefault();

            // 그래프 평가 영역
            GraphPane myPane = this.GraphPane;

            // X축과 Y축
            Axis xaxis = myPane.XAxis;
            Axis yaxis = myPane.YAxis;

            // 데이터 추가
            myPane.AddCurve("", new PointPairList(), Color.Black, SymbolType.None);

            // 곡선 부드럽게
            (this.GraphPane.CurveList[0] as LineItem).Line.IsSmooth = true;
            (this.GraphPane.CurveList[0] as LineItem).Line.SmoothTension = UtilConfig.GraphSmoothLevel;

            // 차트 영역의 여백을 설정
            myPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.SystemColors.Control);
            // 바깥쪽 여백 설정
            myPane.Fill.Brush = new SolidBrush(SystemColors.Control);
            myPane.Border.IsVisible = false;
            myPane.Margin.All = 0f;
            myPane.Margin.Top = -1f;
            myPane.Margin.Left = -1f;
            // 차트 테두리 없앰
            myPane.Chart.Border.IsVisible = false;
            myPane.Legend.IsVisible = false;
            this.MasterPane.Border.Color = SystemColors.Control;
            myPane.Title.IsVisible = false;
            xaxis.Title.IsVisible = false;
            yaxis.Title.IsVisible = false;
            xaxis.IsVisible = false;
            yaxis.IsVisible = false;
            yaxis.Scale.Max = 26;
            yaxis.Scale.Min = -1;

            // Dragging and cursor display exist only in label mode, so a preview built with
            // drawLabel false ignores mouse input.
            if (drawLabel)
            {
                this.MouseDownEvent += onMouseDown;
                this.MouseUpEvent += onMouseUp;
                this.MouseMoveEvent += onMouseMove;

                this.Enter += onEnter;
                this.Leave += onLeave;
            }
        }

        /// <summary>
        /// Public entry point: replaces the shown waveform, colours the curve for the channel and
        /// replots at once.
        /// </summary>
        public void PreviewChannel(PPG_WAVEFORM waveform, int channelNumber)
        {
            this.waveform = waveform;
            // channelNumber indexes UtilConfig.PPGGraphLineColor directly, so it must be inside
            // that collection's range.
            this.GraphPane.CurveList[0].Color = UtilConfig.PPGGraphLineColor[channelNumber];
            this.Preview();
        }

        /// <summary>
        /// Labels are painted over ZedGraph's own drawing, so base.OnPaint must run first.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // Guide lines, labels and markers are drawn only for PPG-type waveforms; other types
            // show just the curve.
            if(!this.drawLabel || this.waveform.WaveformType != (int)PPGWaveformType.PPG)
            {
                return;
            }

            // The unlabelled lines at 0 and TimePeriod mark the two ends of the period between the
            // padding.
            this.DrawLabel(pe.Graphics, 0, "");
            this.DrawLabel(pe.Graphics, this.waveform.TimeSP, "SP");
            this.DrawLabel(pe.Graphics, this.waveform.TimeDN, "DN");
            this.DrawLabel(pe.Graphics, this.waveform.TimeDP, "DP");
            this.DrawLabel(pe.Graphics, this.waveform.TimePeriod, "");

            // Segments A–D cover start→SP, SP→DN, DN→DP and DP→period end; each label is centred
            // between its two bounds.
            this.DrawSegmentLabel(pe.Graphics, 0, this.waveform.TimeSP, "A", Color.FromArgb(247, 150, 70));              // orange
            this.DrawSegmentLabel(pe.Graphics, this.waveform.TimeSP, this.waveform.TimeDN, "B", Color.FromArgb(75, 172, 198));    // blue
            this.DrawSegmentLabel(pe.Graphics, this.waveform.TimeDN, this.waveform.TimeDP, "C", Color.FromArgb(155, 187, 89));      // green
            this.DrawSegmentLabel(pe.Graphics, this.waveform.TimeDP, this.waveform.TimePeriod, "D", Color.FromArgb(180, 84, 88));   // wine

            // Drawn last so the marker circles sit on top of the labels.
            this.DrawDragingCursor(pe.Graphics);
        }

        /// <summary>
        /// Rebuilds the curve and drag markers from the stored waveform, then repaints at once.
        /// </summary>
        private void Preview()
        {
            // Inverted is cleared on the stored waveform before it is handed to the generator.
            this.waveform.Inverted = 0;

            int[] data = HRS300.GetPPGWaveform(this.waveform);
            // The generated sample count becomes the period, so DrawLabel and DrawSegmentLabel use
            // the same 10% padding as here.
            this.waveform.TimePeriod = data.Length;
            // Padding on each side, for example 800 samples gives extLength 80.
            int extLength = (int)(this.waveform.TimePeriod * 0.1);

            // 그래프 평가 영역
            GraphPane myPane = this.GraphPane;

            // X축과 Y축
            XAxis xaxis = myPane.XAxis;
            Axis yaxis = myPane.YAxis;

            // 데이터 초기화
            this.GraphPane.CurveList[0].Clear();

            // With 800 samples and 80 padding the X range is 0..960, matching the 960 points the
            // loop below adds.
            int maxLength = this.waveform.TimePeriod + extLength * 2;
            xaxis.Scale.Max = maxLength;
            // Non-PPG waveforms get twice the vertical range.
            if(this.waveform.WaveformType == (int)PPGWaveformType.PPG)
            {
                yaxis.Scale.Max = PPGDeviceLimits.Limits.PPGMaxAC + 1;
            }
            else
            {
                yaxis.Scale.Max = (PPGDeviceLimits.Limits.PPGMaxAC + 1) * 2;
            }

            // The modulo wraps the padding to the opposite end of the period: with period 800 and
            // extLength 80, i = -80 reads sample 720 and plots at x = 0, and i = 879 reads sample
            // 79 and plots at x = 959. An empty sample array would make the modulo divide by zero.
            for (int i = -extLength; i < this.waveform.TimePeriod + extLength; i++)
            {
                // Samples are divided by 1000 and shifted down by ACOffset.
                double vol = data[(i + this.waveform.TimePeriod) % this.waveform.TimePeriod] / 1000.0 - this.waveform.ACOffset;
                this.GraphPane.CurveList[0].AddPoint(i + extLength, vol);
            }

            // Clearing Items turns off marker hit-testing, dragging and cursor drawing for non-PPG
            // waveforms.
            if(this.waveform.WaveformType != (int)PPGWaveformType.PPG)
            {
                this.Items = null;
            }
            else if(this.drawLabel && this.waveform.WaveformType == (int)PPGWaveformType.PPG && !this.Draging)
            {
                // Markers are not rebuilt while a drag is in progress, so the active marker and
                // its Active flag persist while the drag's handler callbacks come back here.
                ArrayList items = new ArrayList();
                // A marker is added only if its padded index falls inside the plotted points.
                if(extLength + this.waveform.TimeSP < this.GraphPane.CurveList[0].Points.Count)
                {
                    // The event's current delegate value is passed here, so handlers attached
                    // later reach the markers only after the next Preview.
                    items.Add(new DragItem("SP", extLength + this.waveform.TimeSP, this.SPValueChanged, Color.Red, true));
                }
                if(extLength + this.waveform.TimeDN < this.GraphPane.CurveList[0].Points.Count)
                {
                    items.Add(new DragItem("DN", extLength + this.waveform.TimeDN, this.DNValueChanged, Color.FromArgb(247, 150, 70), true));
                }
                if (extLength + this.waveform.TimeDP < this.GraphPane.CurveList[0].Points.Count)
                {
                    items.Add(new DragItem("DP", extLength + this.waveform.TimeDP, this.DPValueChanged, Color.FromArgb(75, 172, 198), true));
                }
                // ArrayList.ToArray with a type returns an Array, which is cast to the typed
                // marker array.
                this.Items = (DragItem[])items.ToArray(typeof(DragItem));
            }

            // Update forces the invalidated area to repaint synchronously instead of waiting for
            // the message queue.
            this.Invalidate();
            this.Update();
        }

        /// <summary>
        /// Draws a dashed vertical from the curve point at sample x (plus padding) down to y = 0,
        /// with an optional centred label.
        /// </summary>
        private void DrawLabel(Graphics g, int x, string label)
        {
            // Same padding formula as Preview, so x is a position within the period, not a raw
            // curve index.
            int startPos = (int)(this.waveform.TimePeriod * 0.1);
            // Points past the end of the curve are skipped rather than indexed.
            if(startPos + x >= this.GraphPane.CurveList[0].Points.Count)
            {
                return;
            }
            PointF ptStart = this.GraphPane.GeneralTransform(this.GraphPane.CurveList[0][startPos + x], CoordType.AxisXYScale);
            PointF pt = this.GraphPane.GeneralTransform(new PointPair(this.GraphPane.CurveList[0][startPos + x].X, 0), CoordType.AxisXYScale);
            g.DrawLine(this.dashPen, ptStart, pt);

            if(label != "")
            {
                SizeF sz = g.MeasureString(label, this.fontLabel);
                PointF ptText;
                // Screen Y grows downward. If the text would reach the y = 0 point, it goes above
                // the curve point instead of below it: with ptStart.Y 100, height 20 and pt.Y 110,
                // 120 > 110 puts the text at Y 78.
                if (ptStart.Y + sz.Height > pt.Y)
                {
                    ptText = new PointF(ptStart.X - sz.Width / 2, ptStart.Y - sz.Height - 2);
                }
                else
                {
                    ptText = new PointF(ptStart.X - sz.Width / 2, ptStart.Y + 2);
                }
                g.DrawString(label, this.fontLabel, new SolidBrush(this.colorLabel), ptText);
            }
        }

        /// <summary>
        /// Writes a coloured letter centred between two period positions and resting on the y = 0
        /// line; it is skipped if either bound is past the curve.
        /// </summary>
        private void DrawSegmentLabel(Graphics g, int start, int end, string label, Color cr)
        {
            int startPos = (int)(this.waveform.TimePeriod * 0.1);
            if(startPos + start >= this.GraphPane.CurveList[0].Points.Count)
            {
                return;
            }
            if (startPos + end >= this.GraphPane.CurveList[0].Points.Count)
            {
                return;
            }
            PointF ptStart = this.GraphPane.GeneralTransform(new PointPair(this.GraphPane.CurveList[0][startPos + start].X, 0), CoordType.AxisXYScale);
            PointF ptEnd = this.GraphPane.GeneralTransform(new PointPair(this.GraphPane.CurveList[0][startPos + end].X, 0), CoordType.AxisXYScale);

            SizeF sz = g.MeasureString(label, this.fontLabel);
            // The X centre minus half the text width centres the text horizontally; subtracting
            // the height puts its bottom edge at y = 0.
            PointF ptText = new PointF((ptStart.X + ptEnd.X - sz.Width) / 2, ptStart.Y - sz.Height);
            g.DrawString(label, this.fontLabel, new SolidBrush(cr), ptText);
        }

        /// <summary>
        /// True while the control has focus; cursors are then shown even when no drag is in
        /// progress.
        /// </summary>
        private bool Activated
        {
            get;
            set;
        }

        /// <summary>
        /// True from a press that hits a marker until release, focus change or the next press.
        /// </summary>
        private bool Draging
        {
            get;
            set;
        }

        /// <summary>
        /// Drag markers from the last Preview; null when there is nothing to drag.
        /// </summary>
        private DragItem[] Items
        {
            get;
            set;
        }

        /// <summary>
        /// Hit-tests each marker inside a 6×6-pixel box centred on the pointer, the same size as
        /// the drawn circle; every marker in the box becomes active.
        /// </summary>
        private bool onMouseDown(ZedGraphControl sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Draging = false;

            if(this.Items == null)
            {
                return false;
            }

            // The box spans 3 pixels each way, so a press at (100, 50) covers 97..103 by 47..53.
            RectangleF rect = new RectangleF(e.X - 3, e.Y - 3, 6, 6);

            for (int i = 0; i < this.Items.Length; i++)
            {
                // Every marker's Active flag is reset before the test, so only markers under this
                // press stay active.
                this.Items[i].Active = false;

                if (this.Items[i].X == -1)
                {
                    continue;
                }
                if (this.Items[i].X >= this.GraphPane.CurveList[0].Points.Count)
                {
                    continue;
                }

                // ExtLength is zero, so the marker's X is the curve index itself.
                PointF pt = this.GraphPane.GeneralTransform(this.GraphPane.CurveList[0][this.ExtLength + (int)this.Items[i].X], CoordType.AxisXYScale);
                if(rect.Contains(pt))
                {
                    this.Items[i].Active = true;
                    this.Draging = true;
                }
            }

            if(this.Draging)
            {
                this.Invalidate();
            }

            // Returning false lets ZedGraph continue its default mouse handling.
            return false;
        }

        /// <summary>
        /// Ends any drag and deactivates all markers; repaints so filled cursors revert to
        /// outlines.
        /// </summary>
        private bool onMouseUp(ZedGraphControl sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Draging = false;

            if (this.Items == null)
            {
                return false;
            }

            for (int i = 0; i < this.Items.Length; i++)
            {
                this.Items[i].Active = false;
            }

            this.Invalidate();

            return false;
        }

        /// <summary>
        /// While the left button drags an active marker, converts the pointer to graph units and
        /// sends its Y value to that marker's handler.
        /// </summary>
        private bool onMouseMove(ZedGraphControl sender, System.Windows.Forms.MouseEventArgs e)
        {
            if(this.Items == null)
            {
                return false;
            }

            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return false;
            }

            if(!this.Draging)
            {
                return false;
            }

            double dX, dY;
            // ReverseTransform maps pixel coordinates to axis scale values; only dY is used.
            this.GraphPane.ReverseTransform(new System.Drawing.PointF(e.X, e.Y), out dX, out dY);

            for (int i = 0; i < this.Items.Length; i++)
            {
                // Only the first active marker receives the value, even if the press made several
                // active.
                if(this.Items[i].Active)
                {
                    if(this.Items[i].Handler == null)
                    {
                        break;
                    }
                    // The value is clamped to the Y axis range, so dragging above the chart sends
                    // the axis maximum.
                    dY = Math.Max(this.GraphPane.YAxis.Scale.Min, Math.Min(this.GraphPane.YAxis.Scale.Max, dY));
                    this.Items[i].Handler(dY);
                    break;
                }
            }

            // Returning true marks the move as handled so ZedGraph skips its default processing
            // during a drag.
            return true;
        }

        /// <summary>
        /// Gaining focus shows the marker cursors and cancels any drag state.
        /// </summary>
        private void onEnter(object sender, EventArgs e)
        {
            this.Activated = true;
            this.Draging = false;
            this.Invalidate();
        }

        private void onLeave(object sender, EventArgs e)
        {
            this.Activated = false;
            this.Draging = false;
            this.Invalidate();
        }

        /// <summary>
        /// Draws each marker as a 6-pixel circle at its curve point: filled when active, outlined
        /// otherwise.
        /// </summary>
        private void DrawDragingCursor(Graphics g)
        {
            if (this.Items == null)
            {
                return;
            }

            // Cursors appear only while focused or dragging.
            if (!this.Activated && !this.Draging)
            {
                return;
            }

            g.SmoothingMode = SmoothingMode.AntiAlias;

            // 잔상 방지를 위해서 우회 처리
            for (int i = 0; i < this.Items.Length; i++)
            {
                // An exception from a lookup for one marker is ignored and the remaining markers
                // are still drawn.
                try
                {
                    int X = (int)this.Items[i].X;
                    PointF pt = this.GraphPane.GeneralTransform(this.GraphPane.CurveList[0][this.ExtLength + X], CoordType.AxisXYScale);
                    RectangleF rect = new RectangleF(pt.X - 3, pt.Y - 3, 6, 6);
                    if (this.Items[i].Active)
                    {
                        g.FillEllipse(new SolidBrush(this.Items[i].CursorColor), rect);
                    }
                    else
                    {
                        g.DrawEllipse(new Pen(this.Items[i].CursorColor), rect);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        #region 코드 디자이너에서 생성한 코드

        /// <summary>
        /// Always zero; marker lookups add it to the marker X, which already includes Preview's
        /// padding.
        /// </summary>
        private int ExtLength
        {
            get
            {
                return 0;
            }
        }

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the rest is left to the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PPGPreviewGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.EditButtons = System.Windows.Forms.MouseButtons.None;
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
            this.LinkButtons = System.Windows.Forms.MouseButtons.None;
            this.LinkModifierKeys = System.Windows.Forms.Keys.None;
            this.Name = "PPGPreviewGraph";
            this.PanButtons = System.Windows.Forms.MouseButtons.None;
            this.PanButtons2 = System.Windows.Forms.MouseButtons.None;
            this.PanModifierKeys = System.Windows.Forms.Keys.None;
            this.SelectButtons = System.Windows.Forms.MouseButtons.None;
            this.SelectModifierKeys = System.Windows.Forms.Keys.None;
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
