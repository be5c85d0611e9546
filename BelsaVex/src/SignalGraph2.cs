/*
 * Draws up to four sweeping signal traces on a ZedGraph control. Curve 0 uses the left Y axis and
 * curves 1 to 3 use Y2. Each sample call adds a point at that curve's own running time, which
 * advances by TimeOffset and wraps to 0 once it passes the X maximum; the wrap clears the curve so
 * the trace restarts at the left edge. Sampling and painting share sampleLock. Status display is
 * handed to a PPGStatusGraphHandler, which is reset when the left scale changes. The scale setters
 * and SetUnit clear the curves they affect.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;
using System.Windows.Forms;
using System.Threading;

namespace BelsaVex
{
    public class SignalGraph2 : ZedGraphControl
    {
        /// <summary>
        /// X-axis maximum in plotted units, compared with each running time multiplied by 1000.
        /// </summary>
        private double _timeMax;
        /// <summary>
        /// Running time for each curve; 0 marks the start of a sweep, and the next sample on that
        /// curve clears it.
        /// </summary>
        private double[] timeCurrent = new double[4];
        /// <summary>
        /// Last ac value for each curve, drawn as a joining point when that curve's next sweep
        /// starts.
        /// </summary>
        private double[] lastData = new double[4];
        /// <summary>
        /// Held by DoSampling and OnPaint so a curve is never changed while it is being drawn.
        /// </summary>
        private readonly object sampleLock = new object();

        private PPGStatusGraphHandler statusGraphHandler;

        private System.ComponentModel.IContainer components;

        public SignalGraph2(double timeMax = 5)
            : base()
        {
            _timeMax = timeMax;


            // 구간을 벌리지 마라.
            ScrollGrace = 0;
            ScrollMaxX = 0;
            ScrollMaxY = 0;
            ScrollMaxY2 = 0;
            ScrollMinX = 0;
            ScrollMinY = 0;
            ScrollMinY2 = 0;

            GraphPane pane = GraphPane;

            //X-Y 커브 라인을 추가. 
            Color[] colors = new Color[]{ Color.Blue, Color.DarkGreen, Color.DarkMagenta, Color.OrangeRed};
            // Curve index equals the channel index passed to DoSampling, so the order of creation
            // matters.
            for (int i = 0; i < colors.Length; i++)
            {
                pane.AddCurve("", new PointPairList(), colors[i], SymbolType.None);
                (pane.CurveList[i] as LineItem).Line.IsSmooth = true;   // 부드러운 선.
                (pane.CurveList[i] as LineItem).Line.SmoothTension
                    = UtilConfig.GraphSmoothLevel; // 장력. default with 0.5F.
            }
            

            // Title
            pane.Title.Text = "";

            // Y축
            pane.YAxis.Title.Text = "Voltage";

            // X축
            pane.XAxis.Title.Text = "Time (ms)";

            Axis xax = pane.XAxis;
            xax.Scale.Max = this._timeMax;
            xax.Scale.Min = 0;
            // With the default timeMax of 5, the major step is 1 and the minor step is 0.2.
            xax.Scale.MajorStep = this._timeMax / 5;
            xax.Scale.MinorStep = xax.Scale.MajorStep / 5;
            xax.MinorGrid.IsVisible = false;
            xax.MinorGrid.DashOff = 1;
            xax.MinorGrid.DashOn = 5;
            xax.MinorGrid.Color = Color.Pink;
            xax.MajorGrid.IsVisible = false;
            xax.MajorGrid.DashOff = 0;
            xax.MajorGrid.DashOn = 10;
            xax.MajorGrid.Color = Color.Pink;

            (pane.CurveList[1] as LineItem).IsY2Axis = true;
            (pane.CurveList[2] as LineItem).IsY2Axis = true;
            (pane.CurveList[3] as LineItem).IsY2Axis = true;

            YAxis yax = pane.YAxis;
            yax.IsAxisSegmentVisible = false;
            yax.Scale.IsVisible = true;
            yax.MajorGrid.IsZeroLine = false;
            yax.MajorGrid.IsVisible = false;
            yax.MinorGrid.IsVisible = false;


            Y2Axis yax2 = pane.Y2Axis;
            yax2.IsVisible = true;
            yax2.IsAxisSegmentVisible = false;
            yax2.Scale.IsVisible = true;
            yax2.MajorGrid.IsZeroLine = false;
            yax2.MajorGrid.IsVisible = false;
            yax2.MinorGrid.IsVisible = false;

            this.IsEnableVPan = false;
            this.IsEnableVZoom = false;
            this.IsEnableWheelZoom = false;
            this.IsEnableZoom = false;

            this.IsShowContextMenu = false;
            this.ContextMenuBuilder += CustomContextMenuBuilder;


            // The handler is given this control and reset before any sample arrives.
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

        public double TimeOffset { get; set; }

        public bool ShowPPGInvertStatus
        {
            get { return statusGraphHandler.ShowPPGInvertStatus; }
            set { statusGraphHandler.ShowPPGInvertStatus = value; }
        }

        public bool ShowPPGSyncPulseStatus
        {
            get { return statusGraphHandler.ShowPPGSyncPulseStatus; }
            set { statusGraphHandler.ShowPPGSyncPulseStatus = value; }
        }

        public bool ShowPPGAmbientLightMode
        {
            get { return statusGraphHandler.ShowPPGAmbientLightMode; }
            set { statusGraphHandler.ShowPPGAmbientLightMode = value; }
        }

        /// <summary>
        /// Removes the listed items by their Tag. The break after each removal is needed because
        /// changing Items inside the foreach would make the enumerator throw.
        /// </summary>
        private void CustomContextMenuBuilder(ZedGraphControl control, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            string[] removeTags = new string[] 
            {
	            "copy", "print", 
	            "page_setup","show_val","save_as", "set_default"
            };

            foreach (string tag in removeTags)
            {
                foreach (ToolStripMenuItem item in menuStrip.Items)
                {
                    if ((string)item.Tag == tag)
                    {
                        menuStrip.Items.Remove(item);
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// An empty range is widened first. For example, max = min = 2 gives 2 to 3, and max = min
        /// = -2 gives -2 to 3.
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
            // Zero passes the first widening unchanged (0 * 1.5 is 0), so it falls back to -0.5 to
            // 0.5.
            if (max == min)
            {
                max = 0.5;
                min = -0.5;
            }

            Axis yax = GraphPane.YAxis;
            yax.Scale.Max = max;
            yax.Scale.Min = min;
            // The major step is truncated to a whole number unless that would be 0. A range of 10
            // to -10 gives a major step of 5 and a minor step of 2.5.
            yax.Scale.MajorStep = (int)((max - min) / 4) != 0 ? (int)((max - min) / 4) : (max - min) / 4;
            // The minor step is half of the major step, so a range of 10 to -10 gives 2.5.
            yax.Scale.MinorStep = yax.Scale.MajorStep / 2;

            // Only curve 0 is plotted on the left axis, so only it is cleared before the status is
            // reset.
            GraphPane.CurveList[0].Clear();

            this.Invalidate();
            statusGraphHandler.ResetPPGStatus();
        }

        /// <summary>
        /// Uses the same widening and step rules as SetYScale, but applies them to Y2 and the three
        /// curves plotted on it.
        /// </summary>
        public void SetY2Scale(double max, double min)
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

            Axis yax = GraphPane.Y2Axis;
            yax.Scale.Max = max;
            yax.Scale.Min = min;
            yax.Scale.MajorStep = (int)((max - min) / 4) != 0 ? (int)((max - min) / 4) : (max - min) / 4;
            yax.Scale.MinorStep = yax.Scale.MajorStep / 2;

            GraphPane.CurveList[1].Clear();
            GraphPane.CurveList[2].Clear();
            GraphPane.CurveList[3].Clear();

            this.Invalidate();
        }

        /// <summary>
        /// Clears every curve and zeroes all running times, so the next sample on each curve begins
        /// a new sweep.
        /// </summary>
        public void ResetGraph()
        {
            for (int i = 0; i < GraphPane.CurveList.Count; i++)
                GraphPane.CurveList[i].Clear();

            timeCurrent = new double[4];

            this.Invalidate();
        }

        /// <summary>
        /// ECG always uses curve 0. The time value is only tested for being non-zero.
        /// </summary>
        public void SamplingECG(double time, double ac, double dc, bool redraw = true)
        {
            this.DoSampling(0, time, ac, dc, redraw);
        }

        /// <summary>
        /// The channel value is used as the curve index, so it must be 0 to 3 or the array lookups
        /// throw.
        /// </summary>
        public void SamplingPPG(PPGChannel channel, double time, double ac, double dc, bool redraw = true)
        {
            this.DoSampling((int)channel, time, ac, dc, redraw);
        }

        /// <summary>
        /// Changes only the X maximum and steps; the running times are left as they are and curves
        /// 0 to 2 are cleared.
        /// </summary>
        public void SetUnit(double timeMax)
        {
            _timeMax = timeMax;

            GraphPane pane = GraphPane;
            pane.XAxis.Title.Text = "Time (ms)";


            Axis xax = pane.XAxis;
            xax.Scale.Max = this._timeMax;
            xax.Scale.MajorStep = this._timeMax / 5;
            xax.Scale.MinorStep = xax.Scale.MajorStep / 5;


            GraphPane.CurveList[0].Clear();
            GraphPane.CurveList[1].Clear();
            GraphPane.CurveList[2].Clear();

            this.Invalidate();
        }


        /// <summary>
        /// On the UI thread it repaints at once. Monitor is re-entrant, so OnPaint can take
        /// sampleLock even while DoSampling holds it. From another thread it posts the refresh and
        /// sleeps 1 ms.
        /// </summary>
        private void ForceRedraw()
        {
            if (!this.InvokeRequired)
            {
                this.Refresh();
            }
            else
            {
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate { GC.Collect(); this.Refresh(); });
                Thread.Sleep(1);
            }
        }

        private void DoSampling(int curve, double time, double ac, double dc, bool redraw = true)
        {
            lock (sampleLock)
            {
                bool isRefresh = false;
                // A zero running time starts a sweep: the curve is cleared and both an invalidate
                // and a forced refresh are requested.
                if (timeCurrent[curve] == 0)
                {
                    GraphPane.CurveList[curve].Clear();
                    redraw = true;
                    isRefresh = true;
                }

                GraphPane.CurveList[curve].AddPoint(timeCurrent[curve] * 1000, ac);

                // At a sweep start with non-zero time, the points added are (0, ac), (0, previous
                // ac), then (TimeOffset×1000, ac). This joins the new trace to the old last value,
                // and the running time ends up two steps in.
                if (timeCurrent[curve] == 0 && time != 0)
                {
                    GraphPane.CurveList[curve].AddPoint(timeCurrent[curve] * 1000, lastData[curve]);

                    timeCurrent[curve] += TimeOffset;

                    GraphPane.CurveList[curve].AddPoint(timeCurrent[curve] * 1000, ac);
                }

                // If TimeOffset is left at 0, the time never advances, so every sample clears the
                // curve and redraws.
                timeCurrent[curve] += TimeOffset;

                // For example, with TimeOffset 0.004 and _timeMax 5000, the step whose scaled time
                // truncates to 5000 forces a refresh.
                if ((int)(timeCurrent[curve] * 1000) >= (int)_timeMax)
                {
                    redraw = true;
                    isRefresh = true;
                }

                // The test is strictly greater, so the point at the maximum stays and the wrap to
                // 0 happens one step later.
                if ((int)(timeCurrent[curve] * 1000) > (int)_timeMax)
                    timeCurrent[curve] = 0;

                // Mono's Invalidate is not thread-safe, so a call from the device thread is posted.
                if (redraw && InvokeRequired)
                    BeginInvoke(new MethodInvoker(Invalidate));
                else if (redraw)
                    Invalidate();

                // Set only at a sweep start or when the end of the axis is reached, which limits
                // full repaints to those moments.
                if (isRefresh)
                {
                    ForceRedraw();
                }

                // Saved after drawing so the next sweep start can join to it.
                lastData[curve] = ac;
            }
        }

        /// <summary>
        /// Painting takes the sample lock so curve lists are not read while DoSampling changes
        /// them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            lock (sampleLock)
            {
                base.OnPaint(e);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
