/*
 * Draws up to four sampled channels as a sweeping trace. Each value is placed at an x position
 * that advances by a fixed step per channel, and when a sweep passes the right edge, that
 * channel's curve is cleared and restarts at zero. Sampling threads add points through Sampling
 * while painting runs on the UI thread. A shared lock guards the curve lists between them, and
 * redraws requested from worker threads are posted to the UI thread. A split mode shifts the first
 * channel upward so two traces share the graph in separate bands.
 */
namespace BelsaVex
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Reflection;

    using ZedGraph;

    public class SamplingGraph : ZedGraphControl, ISamplingGraph
    {
        delegate void ForceRedrawCallback();

        private bool splitter = false;

        /// <summary>
        /// Width of one sweep in x units; with the default PointTime of 0.02, a sweep holds 5000
        /// points.
        /// </summary>
        private double timeMax = 100.0d;
        /// <summary>
        /// Per-channel arrays, indexed by the channel cast to int, so only four channel values fit.
        /// </summary>
        private double[] samplingTime = new double[4];
        private int[] maxPeak = new int[4];

        /// <summary>
        /// Held around every curve list change and around painting, so a paint never walks a list a
        /// sampling thread is changing.
        /// </summary>
        private readonly object curveLock = new object();

        /// <summary>
        /// ctor
        /// </summary>
        public SamplingGraph()
        {
            PointTime = 0.02;

            ScrollGrace = 0;
            ScrollMaxX = 0;
            ScrollMaxY = 0;
            ScrollMaxY2 = 0;
            ScrollMinX = 0;
            ScrollMinY = 0;
            ScrollMinY2 = 0;


            GraphPane gp = GraphPane;

            gp.AddCurve("", new PointPairList(), Color.Blue, SymbolType.None);
            gp.AddCurve("", new PointPairList(), Color.DarkViolet, SymbolType.None);
            gp.AddCurve("", new PointPairList(), Color.DarkBlue, SymbolType.None);
            gp.AddCurve("", new PointPairList(), Color.Red, SymbolType.None);
            gp.AddCurve("", new PointPairList(), Color.Red, SymbolType.None);
            gp.AddCurve("", new PointPairList(), Color.Red, SymbolType.None);

            // Only the first four curves, the ones channel indices reach, get smoothing.
            for (int i = 0; i < 4; i++)
            {
                LineItem item = gp.CurveList[i] as LineItem;
                item.Line.IsSmooth = true;
                item.Line.SmoothTension = UtilConfig.GraphSmoothLevel;
            }

            gp.Title.IsVisible = false;
            ((ZedGraph.Label)gp.YAxis.Title).Text = "";


            // x runs from 0 to 100 with major steps of 20 and minor steps of 4; the labels are
            // hidden.
            Axis xAxis = gp.XAxis;
            xAxis.Scale.Max = timeMax;
            xAxis.Scale.Min = 0;
            xAxis.Scale.MajorStep = timeMax / 5;
            xAxis.Scale.MinorStep = xAxis.Scale.MajorStep / 5;
            xAxis.MinorGrid.IsVisible = false;
            xAxis.MinorGrid.DashOff = 1f;
            xAxis.MinorGrid.DashOn = 5f;
            xAxis.MinorGrid.Color = Color.Pink;
            xAxis.MajorGrid.IsVisible = false;
            xAxis.MajorGrid.DashOff = 0f;
            xAxis.MajorGrid.DashOn = 10f;
            xAxis.MajorGrid.Color = Color.Pink;
            ((ZedGraph.Label)xAxis.Title).IsVisible = false;
            xAxis.Scale.IsVisible = false;

            YAxis yAxis = gp.YAxis;
            yAxis.MinorGrid.IsVisible = true;
            yAxis.MajorGrid.IsVisible = true;
            yAxis.MinorGrid.Color = Color.Pink;
            yAxis.MajorGrid.Color = Color.Pink;
            yAxis.IsAxisSegmentVisible = false;
            yAxis.Scale.MajorStep = 512;
            yAxis.Scale.MinorStep = 128;
            yAxis.Scale.IsVisible = false;
            ((ZedGraph.Label)yAxis.Title).IsVisible = false;
            yAxis.MajorGrid.IsZeroLine = false;

            IsEnableVPan = false;
            IsEnableVZoom = false;
            IsEnableWheelZoom = false;
            IsEnableZoom = false;
            IsShowContextMenu = false;

            // These override the earlier settings, so the y grid stays hidden whatever steps were
            // set above.
            yAxis.MajorGrid.IsVisible = false;
            yAxis.MinorGrid.IsVisible = false;
        }

        /// <summary>
        /// Reset and clear curves
        /// </summary>
        public void ResetGraph()
        {
            // Sweep positions restart at zero, but peaks are kept; ResetMaxPeak clears those.
            samplingTime = new double[4];

            for (int i = 0; i < 4; i++)
            {
                lock (curveLock) GraphPane.CurveList[i].Clear();
            }

            Invalidate();
        }

        public void InvalidateGraph()
        {
            // Mono's Invalidate is not thread-safe, so the sampling threads post it to the UI thread.
            if (InvokeRequired) BeginInvoke(new MethodInvoker(Invalidate));
            else Invalidate();
        }

        /// <summary>
        /// Put new data into display and set point time increment. Return false if end of screen reached, and zero the buffer.
        /// <para>PPG and Respiration channels, only hardware capabilities matter .</para>
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="value"></param>
        /// <param name="redraw"></param>
        /// <returns></returns>
        public bool Sampling(PPGSampling channel, double value, bool redraw = true, bool ignoreOverRange = false)
        {
            // The peak is taken before the split offset and truncated to int; a fresh array starts
            // at zero, so negative values never register.
            if (value > this.maxPeak[(int)channel]) this.maxPeak[(int)channel] = (int)value;

            if (splitter)
            {
                if (channel == PPGSampling.Channel1PD || channel == PPGSampling.Channel1Switch)
                {
                    // Example: in split mode a value of 500 is drawn at 1650, above the divider at
                    // 1100 and below the 2250 top.
                    value += 1150;
                }
            }

            return DoSampling((int)channel, value, redraw, ignoreOverRange);
        }

        public int MaxPeak(PPGSampling channel)
        {
            return this.maxPeak[(int)channel];
        }

        public double CurrentSamplingTime(PPGSampling channel)
        {
            return this.samplingTime[(int)channel];
        }

        public void ResetMaxPeak()
        {
            this.maxPeak = new int[4];
        }

        public bool Freeze
        {
            set;
            get;
        }

        public double PointTime
        {
            set;
            get;
        }

        public bool IsDrawing
        {
            set;
            get;
        }

        public bool VertSplit
        {
            set
            {
                // Setting the same value does nothing. Otherwise the old divider and labels are
                // removed first, and SetYScale then clears every curve.
                if (this.splitter == value) return;

                GraphPane gp = GraphPane;
                gp.GraphObjList.Clear();

                this.splitter = value;

                if (this.splitter == true)
                {
                    // Divider at y 1100; the labels at 2176 and 1076 hang just below the top of
                    // each band.
                    LineObj lo = new LineObj(Color.Gray, gp.XAxis.Scale.Min, 1100, gp.XAxis.Scale.Max, 1100);
                    lo.Line.Width = 1;
                    lo.ZOrder = ZOrder.B_BehindLegend;

                    gp.GraphObjList.Add(lo);

                    gp.GraphObjList.Add(CreateTextObject(Utils.Channel1Text, 1, 2176));
                    gp.GraphObjList.Add(CreateTextObject(Utils.Channel2Text, 1, 1076));

                    SetYScale(2250, -50);
                }
                else
                {
                    SetYScale(1100, -50);
                }
            }
        }

        // change y scale
        public void SetYScale(double max, double min)
        {
            GraphPane gp = GraphPane;
            YAxis yAxis = gp.YAxis;

            // Curves are cleared but sweep positions are not, so the next points continue from the
            // current x.
            yAxis.Scale.Max = max;
            yAxis.Scale.Min = min;

            for (int i = 0; i < 4; i++)
            {
                lock (curveLock) GraphPane.CurveList[i].Clear();
            }

            Invalidate();
        }
        /// <summary>
        /// Process data and sample
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        private bool DoSampling(int index, double value, bool redraw, bool ignoreOverRange)
        {
            GraphPane gp = GraphPane;
            if (gp == null) return true;

            samplingTime[index] += PointTime;

            // In this mode points keep being added past the right edge, with no wrap and no redraw
            // request. The return value turns false once x exceeds timeMax, and the caller must
            // then reset or redraw.
            if (ignoreOverRange)
            {
                lock (curveLock) gp.CurveList[index].AddPoint(samplingTime[index], value);
                return (samplingTime[index] <= timeMax);
            }


            bool bSync = false;
            // The tolerance absorbs rounding from summing PointTime. Example: with a step of 0.02,
            // the 5000th sample lands at about 100 and forces a synchronous repaint. The 5001st
            // exceeds 100, so x resets to 0 and the new sweep starts at x=0.
            if (Math.Abs(samplingTime[index] - timeMax) < 0.00000001)
            {
                redraw = true;
                bSync = true;
            }
            else if (samplingTime[index] > timeMax)
            {
                samplingTime[index] = 0;
                maxPeak[index] = 0;

                lock (curveLock) gp.CurveList[index].Clear();
            }

            lock (curveLock) gp.CurveList[index].AddPoint(samplingTime[index], value);

            if (redraw) InvalidateGraph();
            if (bSync) ForceRedraw();

            return true;
        }

        private void ForceRedraw()
        {
            // From a worker thread the method reposts itself to the UI thread and marks IsDrawing
            // until that repaint ends. On the UI thread, Refresh paints at once instead of waiting
            // for a queued invalidate.
            if (InvokeRequired)
            {
                this.IsDrawing = true;
                BeginInvoke(new MethodInvoker(ForceRedraw));
                Thread.Sleep(1);
            }
            else
            {
                GC.Collect();
                this.Refresh();
                this.IsDrawing = false;
                return;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // This is the sampling threads' lock, so points cannot be added or cleared mid-paint.
            lock (curveLock)
            {
                base.OnPaint(e);
            }
        }

        private ZedGraph.TextObj CreateTextObject(string text, double x, double y)
        {
            TextObj textObj1 = new TextObj(text, x, y);
            // AxisXYScale places the label using X and Y axis scale values.
            textObj1.Location.CoordinateFrame = CoordType.AxisXYScale;
            textObj1.Location.AlignH = AlignH.Left;
            textObj1.Location.AlignV = AlignV.Top;
            textObj1.FontSpec.Size = 24f;
            textObj1.FontSpec.Border.IsVisible = false;
            return textObj1;
        }

    }
}
