/*
 * Draws a live ECG trace as a sweeping chart, like a monitor that wraps back to the left edge.
 * Sampling folds each incoming time into the visible X range, clears the single curve when time
 * wraps, adds the point, and asks for a repaint, posting it to the UI thread when called from
 * another thread. ResetGraph, Sampling and OnPaint share the curve under one lock, so points are
 * never added while the control draws. The Y range is centred on Baseline, and its half-height is
 * chosen by the voltage unit, so changing either property rescales the axis at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;

namespace BelsaVex
{
    public class ECGSignalGraph : ZedGraphControl
    {
        #region Consturctor & Destructor

        /// <summary>
        /// timeMax becomes the X-axis maximum and therefore the wrap period used by Sampling.
        /// </summary>
        public ECGSignalGraph(double timeMax = 5.0, VoltageUnit unit = VoltageUnit.Unit10)
        {
            InitializeComponent();

            volUnit = unit;

            // Zeroed scroll limits keep the visible window fixed to the axis scales set below.
            this.ScrollGrace = 0;
            this.ScrollMaxX = 0;
            this.ScrollMaxY = 0;
            this.ScrollMaxY2 = 0;
            this.ScrollMinX = 0;
            this.ScrollMinY = 0;
            this.ScrollMinY2 = 0;

            GraphPane gross = this.GraphPane;
            Axis xaxis = gross.XAxis;
            Axis yaxis = gross.YAxis;

            // This is the only curve added, and every other method reaches it as CurveList[0].
            LineItem attachedItem = gross.AddCurve(
                "",
                new PointPairList(),
                Color.Blue,
                SymbolType.None
                );

            gross.Title.Text = "ECG";
            (gross.CurveList[0] as LineItem).Line.IsSmooth = true;
            (gross.CurveList[0] as LineItem).Line.SmoothTension = UtilConfig.GraphSmoothLevel;

            // x-axis
            xaxis.Title.Text = "Time (s)";
            xaxis.Scale.Max = timeMax;
            xaxis.Scale.MajorStep = 1;
            xaxis.Scale.FontSpec.Size = 20;
            xaxis.Scale.MinorStep = 0.2;
            xaxis.MinorGrid.IsVisible = true;
            xaxis.MinorGrid.DashOff = 1.0F;
            xaxis.MinorGrid.DashOn = 5.0F;
            xaxis.MinorGrid.Color = Color.Pink;
            xaxis.MajorGrid.IsVisible = true;
            xaxis.MajorGrid.DashOff = 0.0F;
            xaxis.MajorGrid.DashOn = 10.0F;
            xaxis.MajorGrid.Color = Color.Pink;

            // y-axis
            yaxis.Title.Text = "mV";
            // These Y limits are replaced when VoltageUnit is assigned at the end of the
            // constructor.
            yaxis.Scale.Max = 4;
            yaxis.Scale.Min = 0;
            yaxis.Scale.MajorStep = 1;
            yaxis.Scale.MinorStep = 0.5;
            yaxis.Scale.FontSpec.Size = 20;
            yaxis.IsAxisSegmentVisible = false;
            yaxis.MinorGrid.IsVisible = true;
            yaxis.MinorGrid.Color = Color.Pink;
            yaxis.MinorGrid.DashOff = 1.0F;
            yaxis.MinorGrid.DashOn = 5.0F;
            yaxis.MajorGrid.IsVisible = true;
            yaxis.MajorGrid.Color = Color.Pink;
            yaxis.MajorGrid.DashOff = 0.0F;
            yaxis.MajorGrid.DashOn = 10.0F;
            yaxis.MajorGrid.IsZeroLine = false;

            this.IsEnableVPan = false;
            this.IsEnableVZoom = false;
            this.IsEnableWheelZoom = false;
            this.IsEnableZoom = false;
            this.IsShowContextMenu = false;

            // Going through the property runs UpdateYAxis, which centres the Y range on the
            // baseline and repaints.
            VoltageUnit = unit;
            // The context menu is already hidden, and this handler also strips the listed items
            // from any menu that is built.
            this.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(CustomContextMenuBuilder);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The curve is cleared under the same lock that OnPaint holds, so a draw never sees a
        /// half-cleared list.
        /// </summary>
        public void ResetGraph()
        {
            lock (curveLock) GraphPane.CurveList[0].Clear();
            Invalidate();
        }

        public void Sampling(double time, double ac, double dc, bool redraw = true)
        {
            if (GraphPane == null)
                return;

            bool needRedraw = false;
            // The maximum is truncated to a whole number, so a width of 5.5 wraps every 5 seconds.
            int xaxisMax = (int)GraphPane.XAxis.Scale.Max;

            // Folds absolute time into one sweep: with a width of 5, a time of 12.3 becomes 12.3 -
            // 2*5 = 2.3.
            time -= ((int)(time / xaxisMax)) * xaxisMax;

            // Predicts whether the next sample will cross the right edge: with lastTime 4.9 and
            // time 4.96, 4.96 + 0.06 = 5.02 is at least 5, so a full redraw is forced.
            if (time + (time - lastTime) >= xaxisMax)
            {
                redraw = true;
                needRedraw = true;
            }

            // A folded time smaller than the previous one means the sweep has wrapped, so the old
            // trace is dropped and drawing restarts at the left.
            if (time < lastTime)
            {
                lock (curveLock) GraphPane.CurveList[0].Clear();
                redraw = true;
            }

            // The plotted value is the sum of the AC and DC parts.
            lock (curveLock) GraphPane.CurveList[0].AddPoint(time, ac + dc);

            // Mono's Invalidate is not thread-safe, so a call from the device thread is posted.
            if (redraw && InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Invalidate));
            }
            else if (redraw)
            {
                Invalidate();
            }

            if (needRedraw)
            {
                ForceRedraw();
            }

            // The stored value is the folded time, so the wrap test above compares positions
            // within one sweep.
            lastTime = time;
        }

        #endregion

        #region Properties

        public VoltageUnit VoltageUnit
        {
            set
            {
                volUnit = value;

                UpdateYAxis();
            }
        }

        public double Baseline
        {
            get
            {
                return baseline;
            }
            set
            {
                baseline = value;

                UpdateYAxis();
            }
        }

        /// <summary>
        /// Changing the width also changes the wrap period that Sampling uses on the next sample.
        /// </summary>
        public double XWidth
        {
            get
            {
                return GraphPane.XAxis.Scale.Max;
            }
            set
            {
                GraphPane.XAxis.Scale.Max = value;
                Invalidate();
            }
        }
        #endregion

        #region Private Methods

        private void UpdateYAxis()
        {
            Axis yaxis = GraphPane.YAxis;

            // Each unit sets a half-height around the baseline: Unit5 gives 5, Unit10 gives 2.5
            // and Unit20 gives 1.25. For example, Unit10 with a baseline of 1 shows -1.5 to 3.5.
            // Any other value leaves the axis unchanged.
            switch (volUnit)
            {

                case VoltageUnit.Unit5:
                    yaxis.Scale.Max = 5 + Baseline;
                    yaxis.Scale.Min = -5 + Baseline;
                    yaxis.Scale.MinorStep = 1;
                    break;

                case VoltageUnit.Unit10:
                    yaxis.Scale.Max = 2.5 + Baseline;
                    yaxis.Scale.Min = -2.5 + Baseline;
                    yaxis.Scale.MinorStep = 0.5;
                    break;

                case VoltageUnit.Unit20:
                    yaxis.Scale.Max = 1.25 + Baseline;
                    yaxis.Scale.Min = -1.25 + Baseline;
                    yaxis.Scale.MinorStep = 0.25;
                    break;
            }

            Invalidate();
        }

        private void CustomContextMenuBuilder(ZedGraphControl control, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            // show_val,copy,set_default,page_setup,print,save_as
            List<string> lstDisableMenuTag = new List<string>
            {
                "copy",
                "print",
                "page_setup",
                "show_val",
                "save_as",
                "set_default",
            };

            // Items are matched by their Tag string, and each tag removes at most one item.
            foreach (string tag in lstDisableMenuTag)
            {
                foreach (ToolStripMenuItem item in menuStrip.Items)
                {
                    if ((string)item.Tag == tag)
                    {
                        menuStrip.Items.Remove(item);
                        // Leaving the inner loop right after Remove avoids changing the collection
                        // while foreach is still enumerating it.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Refresh paints at once instead of only marking the control for a later repaint. From
        /// another thread, the refresh is posted to the UI thread and the caller returns without
        /// waiting for it.
        /// </summary>
        private void ForceRedraw()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    GC.Collect();
                    Refresh();
                }));
                Thread.Sleep(1);
                return;
            }

            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Holding the curve lock while drawing stops Sampling or ResetGraph from changing the
            // point list mid-paint.
            lock (curveLock)
            {
                base.OnPaint(e);
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ECGSignalGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "ECGSignalGraph";
            this.Size = new System.Drawing.Size(175, 150);
            this.ResumeLayout(false);
        }
        #endregion

        #region Fields

        private double baseline = 0;
        private VoltageUnit volUnit = VoltageUnit.Unit10;
        /// <summary>
        /// This is the folded time of the previous sample, and Sampling uses it to detect wraps and
        /// to predict edge crossings.
        /// </summary>
        private double lastTime = 0;

        /// <summary>
        /// Guards the point list of CurveList[0] between the thread that adds samples and the UI
        /// thread that paints.
        /// </summary>
        private readonly object curveLock = new object();

        #endregion

        #endregion
    }
}
