/*
 * Draws up to three PPG channels as sweeping traces on a ZedGraph control. Each sample is plotted
 * at a per-curve position that advances by TimeOffset and wraps to zero once it passes the x-axis
 * limit, which starts a fresh trace. Sampling, Sampling2 and Sampling3 feed curves 0, 1 and 2
 * through DoSampling. DoSampling edits the curve lists under curveLock, and OnPaint paints under
 * the same lock. Samples may arrive off the UI thread, so redraws are posted with BeginInvoke when
 * needed, while a PPGStatusGraphHandler receives the invert, sync pulse and ambient light
 * settings.
 */
using System;
using System.Collections.Generic;
using ZedGraph;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace BelsaVex
{
    public class PPGSignalGraph : ZedGraphControl
    {
        private double[] lastTime = new double[3];
        /// <summary>
        /// One slot per curve. The position is multiplied by 1000 before plotting, and zero marks
        /// the start of a new sweep.
        /// </summary>
        private double[] timeCurrent = new double[3];
        /// <summary>
        /// Keeps each curve's previous value so the next sweep can join onto it.
        /// </summary>
        private double[] lastData = new double[3];
        /// <summary>
        /// Upper limit of the x axis in plotted units. DoSampling wraps a curve once its scaled
        /// position passes this value.
        /// </summary>
        private double _timeMax;
        private PPGStatusGraphHandler statusGraphHandler;
        /// <summary>
        /// Guards the curve point lists between DoSampling and OnPaint.
        /// </summary>
        private readonly object curveLock = new object();

        /// <summary>
        /// With the default of 5, the x axis spans 0 to 5, with major ticks every 1 and minor ticks
        /// every 0.2.
        /// </summary>
        public PPGSignalGraph(double timeMax = 5)
        {
            _timeMax = timeMax;

            ScrollGrace = 0;
            ScrollMaxX = 0;
            ScrollMaxY = 0;
            ScrollMaxY2 = 0;
            ScrollMinX = 0;
            ScrollMinY = 0;
            ScrollMinY2 = 0;
            GraphPane pane = this.GraphPane;

            for (int i = 0; i < 3; i++)
            {
                // Curves are created empty in index order 0 to 2, the indices the Sampling methods
                // and the clears rely on.
                pane.AddCurve("", new PointPairList(), UtilConfig.PPGGraphLineColor[i], SymbolType.None);
            }
            ((pane.CurveList[0] as LineItem).Line as Line).IsSmooth = true;
            ((pane.CurveList[0] as LineItem).Line as Line).SmoothTension = UtilConfig.GraphSmoothLevel;
            ((pane.CurveList[1] as LineItem).Line as Line).IsSmooth = true;
            ((pane.CurveList[1] as LineItem).Line as Line).SmoothTension = UtilConfig.GraphSmoothLevel;
            ((pane.CurveList[2] as LineItem).Line as Line).IsSmooth = true;
            ((pane.CurveList[2] as LineItem).Line as Line).SmoothTension = UtilConfig.GraphSmoothLevel;

            pane.Title.Text = "";
            pane.YAxis.Title.Text = "Voltage";
            pane.XAxis.Title.Text = "Time (ms)";

            Axis xAxis = pane.XAxis;
            xAxis.Scale.Max = _timeMax;
            xAxis.Scale.Min = 0;
            xAxis.Scale.MajorStep = _timeMax / 5;
            xAxis.Scale.MinorStep = xAxis.Scale.MajorStep / 5;
            xAxis.MinorGrid.IsVisible = false;
            xAxis.MinorGrid.DashOff = 1;
            xAxis.MinorGrid.DashOn = 5;
            xAxis.MinorGrid.Color = Color.Pink;
            xAxis.MajorGrid.IsVisible = false;
            xAxis.MajorGrid.DashOff = 0;
            xAxis.MajorGrid.DashOn = 10;
            xAxis.MajorGrid.Color = Color.Pink;

            YAxis yAxis = pane.YAxis;
            yAxis.MinorGrid.IsVisible = true;
            yAxis.MajorGrid.IsVisible = true;
            yAxis.MinorGrid.Color = Color.Pink;
            yAxis.MajorGrid.Color = Color.Pink;
            yAxis.IsAxisSegmentVisible = false;
            yAxis.Scale.IsVisible = false;
            yAxis.MajorGrid.IsZeroLine = false;
            yAxis.MajorGrid.IsVisible = false;
            yAxis.MinorGrid.IsVisible = false;

            IsEnableVPan = false;
            IsEnableVZoom = false;
            IsEnableWheelZoom = false;
            IsEnableZoom = false;
            IsShowContextMenu = false;

            ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(this.CustomContextMenuBuilder);

            statusGraphHandler = new PPGStatusGraphHandler(this);
            statusGraphHandler.ResetPPGStatus();
        }

        public void SetPPGInvertStatus(bool inverted)
        {
            statusGraphHandler.IsInverted = inverted;
        }

        public void SetPPGSyncPulseStatus(bool sync)
        {
            statusGraphHandler.IsSyncPulse = sync;
        }

        public void SetPPGAmbientLightMode(int mode)
        {
            statusGraphHandler.AmbientLightMode = mode;
        }

        /// <summary>
        /// A zero-height range is widened first. Min 2 gives max 3, and min -2 also gives max 3.
        /// Min 0 stays flat, so the second check falls back to -0.5 to 0.5.
        /// </summary>
        public void SetYScale(double max, double min)
        {
            if (max == min)
            {
                if (min > 0)
                    max = min * 1.5;
                else
                    max = min * -1.5;
            }

            if (max == min)
            {
                max = 0.5;
                min = -0.5;
            }
            
            Axis yAxis = this.GraphPane.YAxis;
            yAxis.Scale.Max = max;
            yAxis.Scale.Min = min;
            // The range is cast to int before dividing, so the division is integer: a range of 10
            // gives a major step of 2.
            yAxis.Scale.MajorStep = (int)(max - min) / 4; ;
            yAxis.Scale.MinorStep = yAxis.Scale.MajorStep / 2;
            // Existing points were drawn against the old scale, so all three curves are emptied
            // and the status handler is reset.
            this.GraphPane.CurveList[0].Clear();
            this.GraphPane.CurveList[1].Clear();
            this.GraphPane.CurveList[2].Clear();

            this.Invalidate();
            statusGraphHandler.ResetPPGStatus();
        }

        /// <summary>
        /// Zeroing timeCurrent makes the next sample on each curve start a new sweep at x 0. The
        /// status handler is not reset here.
        /// </summary>
        public void ResetGraph()
        {
            this.GraphPane.CurveList[0].Clear();
            this.GraphPane.CurveList[1].Clear();
            this.GraphPane.CurveList[2].Clear();
            timeCurrent = new double[3];

            this.Invalidate();            
        }

        /// <summary>
        /// Each Sampling variant plots ac on its fixed curve. Passing redraw false still lets
        /// DoSampling redraw at the start of a sweep and at the axis end.
        /// </summary>
        public void Sampling(double time, double ac, double dc, bool redraw = true)
        {
            DoSampling(0, time, ac, redraw);
        }

        public void Sampling2(double time, double ac, double dc, bool redraw = true)
        {
            DoSampling(1, time, ac, redraw);
        }

        public void Sampling3(double time, double ac, double dc, bool redraw = true)
        {
            DoSampling(2, time, ac, redraw);
        }

        /// <summary>
        /// Changes only the x maximum and tick steps and keeps Scale.Min. The curves are cleared
        /// without resetting timeCurrent, so each curve continues from its current position and
        /// wraps against the new limit.
        /// </summary>
        public void SetUnit(double timeMax)
        {
            _timeMax = timeMax;
            GraphPane pane = this.GraphPane;
            pane.XAxis.Title.Text = "Time (ms)";

            Axis xAxis = pane.XAxis;
            xAxis.Scale.Max = _timeMax;
            xAxis.Scale.MajorStep = _timeMax / 5;
            xAxis.Scale.MinorStep = xAxis.Scale.MajorStep / 5;

            this.GraphPane.CurveList[0].Clear();
            this.GraphPane.CurveList[1].Clear();
            this.GraphPane.CurveList[2].Clear();

            this.Invalidate();
        }

        /// <summary>
        /// Step added to a curve's position on each sample. With zero, every sample clears its
        /// curve and is drawn at x 0.
        /// </summary>
        public double TimeOffset { set; get; }

        public bool ShowPPGInvertStatus
        {
            set { this.statusGraphHandler.ShowPPGInvertStatus = value; }
            get { return this.statusGraphHandler.ShowPPGInvertStatus; }
        }

        public bool ShowPPGSyncPulseStatus
        {
            set { this.statusGraphHandler.ShowPPGSyncPulseStatus = value; }
            get { return this.statusGraphHandler.ShowPPGSyncPulseStatus; }
        }

        public bool ShowPPGAmbientLightMode
        {
            set { this.statusGraphHandler.ShowPPGAmbientLightMode = value; }
            get { return this.statusGraphHandler.ShowPPGAmbientLightMode; }
        }

        /// <summary>
        /// Removes menu entries whose Tag matches one of these names. The inner loop breaks right
        /// after a removal, so at most one entry per name goes and enumeration does not continue
        /// over the changed collection.
        /// </summary>
        private void CustomContextMenuBuilder(ZedGraphControl control, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            string[] hideOptions = { "copy", "print", "page_setup", "show_val", "save_as", "set_default" };

            foreach (var item in hideOptions)
            {
                foreach (ToolStripMenuItem i in menuStrip.Items)
                {
                    if ((string)i.Tag == item)
                    {
                        menuStrip.Items.Remove(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Off the UI thread, the refresh is posted and the caller only sleeps 1 ms instead of
        /// waiting for the paint. On the UI thread, Refresh paints synchronously.
        /// </summary>
        private void ForceRedraw()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate() { GC.Collect(); this.Refresh(); }));
                Thread.Sleep(1);
            }
            else
                this.Refresh();
        }

        /// <summary>
        /// Painting under curveLock keeps it from reading a curve while DoSampling is clearing it
        /// or adding points.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            lock (curveLock)
            {
                base.OnPaint(e);
            }
        }

        private void DoSampling(int curve, double time, double value, bool redraw = true)
        {
            bool forRedraw = false;
            lock (curveLock)
            {
                // Position zero means a new sweep: the old trace is cleared, and a redraw is
                // forced even if the caller passed redraw false.
                if (timeCurrent[curve] == 0)
                {
                    this.GraphPane.CurveList[curve].Clear();
                    redraw = true;
                    forRedraw = true;
                }
                this.GraphPane.CurveList[curve].AddPoint(timeCurrent[curve] * 1000, value);
                // When a sweep restarts with a nonzero time, this value at 0 is followed by a
                // point at 0 holding the previous sweep's last value and another one step later
                // holding this value. The position therefore ends two steps in rather than one.
                if (timeCurrent[curve] == 0 && time != 0)
                {
                    this.GraphPane.CurveList[curve].AddPoint(timeCurrent[curve] * 1000, lastData[curve]);
                    timeCurrent[curve] += this.TimeOffset;
                    this.GraphPane.CurveList[curve].AddPoint(timeCurrent[curve] * 1000, value);
                }
            }
            // Trace with TimeOffset 0.25 and _timeMax 1000: after the sample at x 750, the
            // position is 1.0, and 1000 >= 1000 forces a redraw. The next sample lands at x 1000,
            // then 1250 exceeds 1000 and the position wraps to 0.
            timeCurrent[curve] += this.TimeOffset; 
            if ((int)(timeCurrent[curve] * 1000) >= (int)_timeMax)
            {
                redraw = true;
                forRedraw = true;
            }
            if ((int)(timeCurrent[curve] * 1000) > (int)_timeMax)
                timeCurrent[curve] = 0;

            // Mono's Invalidate is not thread-safe, so a call from the device thread is posted.
            if (redraw && this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(this.Invalidate));
            else if (redraw)
                this.Invalidate();

            // At the start and end of a sweep, ForceRedraw runs in addition to Invalidate, so the
            // change is painted through Refresh rather than waiting for a queued paint.
            if (forRedraw)
            {
                ForceRedraw();
            }           

            lastTime[curve] = time;
            // Read when this curve's next sweep starts, to join the old trace to the new one.
            lastData[curve] = value;
        }
    }
}
