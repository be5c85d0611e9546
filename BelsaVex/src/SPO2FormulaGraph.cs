using System;
using System.Drawing;
using System.Windows.Forms;

using ZedGraph;

namespace BelsaVex
{
    /// <summary>
    /// Fit graph of the SpO2 table editor: CurveList[0] holds the measured (R, SpO2) points and
    /// CurveList[1] the fitted curve. The formula text is shown at the top left, and a clickable
    /// "Upload" label at the top right raises UploadClick.
    /// </summary>
    public class SPO2FormulaGraph : ZedGraphControl
    {
        private TextObj formulaText;
        private TextObj uploadText;
        private bool handleMoved;

        public SPO2FormulaGraph()
        {
            GraphPane pane = this.GraphPane;
            pane.Title.IsVisible = false;
            pane.XAxis.Title.Text = "R";
            pane.YAxis.Title.Text = "SpO2 (%)";
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.Legend.IsVisible = false;

            LineItem points = pane.AddCurve("", new PointPairList(), Color.Red, SymbolType.Circle);
            points.Line.IsVisible = false;
            points.Symbol.Fill = new Fill(Color.Red);
            pane.AddCurve("", new PointPairList(), Color.Blue, SymbolType.None);

            this.formulaText = new TextObj("", 0.02, 0.02, CoordType.ChartFraction, AlignH.Left, AlignV.Top);
            this.formulaText.FontSpec.Size = 14;
            this.formulaText.FontSpec.Border.IsVisible = false;
            this.formulaText.FontSpec.Fill.IsVisible = false;
            pane.GraphObjList.Add(this.formulaText);

            this.uploadText = new TextObj("Upload", 0.98, 0.02, CoordType.ChartFraction, AlignH.Right, AlignV.Top);
            this.uploadText.FontSpec.Size = 14;
            this.uploadText.FontSpec.FontColor = Color.White;
            this.uploadText.FontSpec.Border.IsVisible = false;
            this.uploadText.FontSpec.Fill.Color = Color.FromArgb(127, 127, 255);
            pane.GraphObjList.Add(this.uploadText);

            this.MouseDownEvent += onMouseDown;
        }

        public bool ShowUpload
        {
            get { return this.uploadText.IsVisible; }
            set
            {
                this.uploadText.IsVisible = value;
                this.Invalidate();
            }
        }

        public event EventHandler UploadClick;

        public void SetFormulaText(string text)
        {
            this.formulaText.Text = text;
            this.Invalidate();
        }

        /// <summary>
        /// ZedGraphControl makes its handle in its constructor, before the form's; Mono leaves such
        /// a handle parked when the control is first shown later (the editor starts in table mode),
        /// so it is made again under its parent then.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible && !this.handleMoved && IsHandleCreated && Parent != null && Parent.IsHandleCreated)
            {
                this.handleMoved = true;
                RecreateHandle();
            }
            base.OnVisibleChanged(e);
        }

        private bool onMouseDown(ZedGraphControl sender, MouseEventArgs e)
        {
            using (Graphics g = this.CreateGraphics())
            {
                if (!this.uploadText.IsVisible ||
                    !this.uploadText.PointInBox(e.Location, this.GraphPane, g, this.GraphPane.CalcScaleFactor()))
                    return false;
            }
            UploadClick?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}
