using System;
using System.Drawing;
using System.Windows.Forms;

using ZedGraph;

namespace BelsaVex
{
    /// <summary>
    /// Fit graph of the SpO2 table editor: CurveList[0] holds the measured (R, SpO2) points and
    /// CurveList[1] the fitted curve. The formula text is shown at the top left, and an "Upload"
    /// button at the top right raises UploadClick.
    /// </summary>
    public class SPO2FormulaGraph : ZedGraphControl
    {
        private TextObj formulaText;
        private Button btnUpload;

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

            this.btnUpload = new Button();
            this.btnUpload.Text = "Upload";
            this.btnUpload.Size = new Size(75, 23);
            this.btnUpload.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUpload.Location = new Point(this.Width - this.btnUpload.Width - 8, 8);
            this.btnUpload.Click += (sender, e) => UploadClick?.Invoke(this, e);
            this.Controls.Add(this.btnUpload);
        }

        public bool ShowUpload
        {
            get { return this.btnUpload.Visible; }
            set { this.btnUpload.Visible = value; }
        }

        public event EventHandler UploadClick;

        public void SetFormulaText(string text)
        {
            this.formulaText.Text = text;
            this.Invalidate();
        }
    }
}
