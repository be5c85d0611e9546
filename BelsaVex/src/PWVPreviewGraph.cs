/*
 * Plots an ECG curve above a PPG curve over two periods and marks the transit time between an ECG
 * peak and a PPG peak or foot. PreviewPTTp and PreviewPTTf store both waveforms, choose the mode
 * and call Preview. Preview locates the ECG peak from the ECG type, shifts the PPG samples so its
 * peak lands diffPeak samples later, and stores the peak and foot positions. OnPaint, once Preview
 * has run, draws a double arrow and label between the ECG peak and the chosen PPG point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using ZedGraph;

using Color = System.Drawing.Color;
using Pen = System.Drawing.Pen;

namespace BelsaVex
{
    public class PWVPreviewGraph : ZedGraphControl
    {
        /// <summary>
        /// ECG and PPG settings from the last preview call.
        /// </summary>
        private ECG_WAVEFORM ecgWaveform;
        private PPG_WAVEFORM ppgWaveform;

        /// <summary>
        /// Font and colour for the PTTp or PTTf label drawn above the arrow.
        /// </summary>
        private Font fontLabel = new Font(UtilConfig.FontName, 10f);
        private Color colorLabel = Color.FromArgb(228, 108, 10);

        // members
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Curve 0 holds the ECG trace and curve 1 the PPG trace; both are smoothed, and the axes
        /// and borders are hidden.
        /// </summary>
        public PWVPreviewGraph()
        {
            this.InitializeComponent();

            this.IsAntiAlias = true;

            // 그래프 평가 영역
            GraphPane myPane = this.GraphPane;

            // X축과 Y축
            Axis xaxis = myPane.XAxis;
            Axis yaxis = myPane.YAxis;

            // 데이터 추가
            myPane.AddCurve("", new PointPairList(), System.Drawing.Color.Blue, ZedGraph.SymbolType.None);
            myPane.AddCurve("", new PointPairList(), System.Drawing.Color.DarkViolet, ZedGraph.SymbolType.None);
            (this.GraphPane.CurveList[0] as LineItem).Line.IsSmooth = true;
            (this.GraphPane.CurveList[0] as LineItem).Line.SmoothTension = UtilConfig.GraphSmoothLevel;
            (this.GraphPane.CurveList[1] as LineItem).Line.IsSmooth = true;
            (this.GraphPane.CurveList[1] as LineItem).Line.SmoothTension = UtilConfig.GraphSmoothLevel;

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
            // The range -1..22 fits the PPG trace near the bottom and the ECG trace, which Preview
            // places in 12..22.
            yaxis.Scale.Max = 22;
            yaxis.Scale.Min = -1;

            // PTTp is the default mode until a preview call sets it.
            this.DrawPTTpMode = true;

            // Keeps OnPaint from drawing labels before any waveform has been plotted.
            this.Inited = false;
        }

        /// <summary>
        /// Marks the transit time to the PPG peak; the mode is set before Preview because Preview
        /// reads it.
        /// </summary>
        public void PreviewPTTp(ECG_WAVEFORM ecgWaveform, PPG_WAVEFORM ppgWaveform, int diffPeak, int ppgChannelNumber)
        {
            this.ecgWaveform = ecgWaveform;
            this.ppgWaveform = ppgWaveform;
            this.GraphPane.CurveList[1].Color = UtilConfig.PPGGraphLineColor[ppgChannelNumber];

            this.DrawPTTpMode = true;
            this.Preview(diffPeak);
        }

        /// <summary>
        /// Same as PreviewPTTp but marks the PPG foot and moves the ECG marker as described in
        /// Preview.
        /// </summary>
        public void PreviewPTTf(ECG_WAVEFORM ecgWaveform, PPG_WAVEFORM ppgWaveform, int diffPeak, int ppgChannelNumber)
        {
            this.ecgWaveform = ecgWaveform;
            this.ppgWaveform = ppgWaveform;
            this.GraphPane.CurveList[1].Color = UtilConfig.PPGGraphLineColor[ppgChannelNumber];

            this.DrawPTTpMode = false;
            this.Preview(diffPeak);
        }

        /// <summary>
        /// Only one of the two labels is drawn, chosen by the mode set by the last preview call.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            if (!this.Inited)
            {
                return;
            }
            if(DrawPTTpMode)
            {
                this.DrawLabelPTTp(pe.Graphics);
            }
            else
            {
                this.DrawLabelPTTf(pe.Graphics);
            }
        }

        /// <summary>
        /// Computes the ECG peak and the PPG shift, peak and foot, then fills both curves; diffPeak
        /// is the wanted number of samples from the ECG peak to the PPG peak.
        /// </summary>
        private void Preview(int diffPeak)
        {
            // Inverted is cleared on the stored PPG waveform before it is generated.
            this.ppgWaveform.Inverted = 0;

            ECGWaveformType waveformType = (ECGWaveformType)this.ecgWaveform.WaveformType;
            switch (waveformType)
            {
                case ECGWaveformType.Sine:
                    // A quarter of the period: a period of 800 gives 200.
                    this.ECGPeakPoint = this.ecgWaveform.TimePeriod >> 2;
                    break;
                case ECGWaveformType.Square:
                    this.ECGPeakPoint = 0;
                    break;
                case ECGWaveformType.Triangle:
                    this.ECGPeakPoint = this.ecgWaveform.TimePeriod >> 2;
                    break;
                case ECGWaveformType.TrianglePulse:
                    this.ECGPeakPoint = this.ecgWaveform.PulseWidth >> 1;
                    break;
                default:
                    {
                        int noiseSamples = 0;
                        // For the default ECG type with QRSDuration 80, r_peak is 70 and half of
                        // it is 35. A period of 150 gives 35, 200 gives 135, 400 gives rr_interval
                        // 140 and a peak of 175, and 500 gives PRInterval + 35.
                        int r_peak = (int)(this.ecgWaveform.QRSDuration * 0.875);
                        int r_peak_1 = 100;                 // P+R간 peak separate
                        int r_peak_2 = 180;                 // Similar PTT Value
                        int rr_interval;
                        if (this.ecgWaveform.TimePeriod <= this.ecgWaveform.QRSDuration + r_peak_1)
                        {
                            this.ECGPeakPoint = r_peak / 2;
                        }
                        else if (this.ecgWaveform.TimePeriod < this.ecgWaveform.QRSDuration + r_peak_1 + 160)
                        {
                            this.ECGPeakPoint = noiseSamples + r_peak_1 + r_peak / 2;
                        }
                        else if (this.ecgWaveform.TimePeriod < this.ecgWaveform.QRSDuration + r_peak_1 + r_peak_2)
                        {
                            this.ECGPeakPoint = noiseSamples + r_peak_1 + r_peak / 2;
                        }
                        else if (this.ecgWaveform.TimePeriod < this.ecgWaveform.QRSDuration + 2 * r_peak_1 + r_peak_2)
                        {
                            rr_interval = this.ecgWaveform.TimePeriod - this.ecgWaveform.QRSDuration - r_peak_2;
                            this.ECGPeakPoint = noiseSamples + rr_interval + r_peak / 2;
                        }
                        else
                        {
                            this.ECGPeakPoint = noiseSamples + this.ecgWaveform.PRInterval + r_peak / 2;
                        }
                    }
                    break;
            }

            int[] ppgData = HRS300.GetPPGWaveform(this.ppgWaveform);
            int[] ecgData = HRS300.GetECGWaveform(this.ecgWaveform);

            int ecgLength = ecgData.Length;
            int ppgLength = ppgData.Length;
            // Both traces use padding of 10% of the longer array.
            int length = Math.Max(ecgLength, ppgLength);
            int extLength = (int)(length * 0.1);

            int shift = 0;
            // The ECG minimum and maximum are found so the trace can be normalised to the range
            // 0..10.
            int maxEcg = int.MinValue;
            int minEcg = int.MaxValue;
            for(int i = 0; i < ecgData.Length; i++)
            {
                if (maxEcg < ecgData[i])
                {
                    maxEcg = ecgData[i];
                }
                if (minEcg > ecgData[i])
                {
                    minEcg = ecgData[i];
                }
            }

            if (this.ppgWaveform.WaveformType == (int)PPGWaveformType.PPG)
            {
                // shift is (TimeSP − ECGPeakPoint − diffPeak) mod ppgLength, so the PPG peak plots
                // at ECGPeakPoint + diffPeak. For example, with ppgLength 800, ECGPeakPoint 175,
                // diffPeak 200 and TimeSP 150, shift is 575, the peak is at 375 and the foot is at
                // 225, which reads sample 0. The inner sum stays non-negative only while
                // ECGPeakPoint + diffPeak + ppgLength ≥ TimeSP.
                shift = (ppgLength - ((this.ECGPeakPoint + diffPeak - this.ppgWaveform.TimeSP + ppgLength) % ppgLength)) % ppgLength;
                this.PPGPeakPoint = ((ppgLength - shift) + this.ppgWaveform.TimeSP) % ppgLength;
                this.PPGFootPoint = (this.PPGPeakPoint + ppgLength - this.ppgWaveform.TimeSP) % ppgLength;
            }
            else if (this.ppgWaveform.WaveformType == (int)PPGWaveformType.Square)
            {
                // For square waves, sample 0 is placed as the peak at ECGPeakPoint + diffPeak, and
                // the foot is half a period later.
                shift = (2 * ppgLength - (this.ECGPeakPoint + diffPeak + ppgLength)) % ppgLength;
                this.PPGPeakPoint = (2 * ppgLength - shift) % ppgLength;
                this.PPGFootPoint = (int)(this.PPGPeakPoint + 0.5 * ppgLength) % ppgLength;
            }
            else
            {
                // For other types, sample 0.25 × ppgLength is placed as the peak, again with the
                // foot half a period away; the double products are truncated to int.
                shift = (2 * ppgLength - (int)(this.ECGPeakPoint + diffPeak + 0.75 * ppgLength)) % ppgLength;
                this.PPGPeakPoint = (int)(1.25 * ppgLength - shift) % ppgLength;
                this.PPGFootPoint = (int)(this.PPGPeakPoint + 0.5 * ppgLength) % ppgLength;
            }

            // Moves the peak and foot a full PPG period later when they would fall before the ECG
            // peak, so the arrows run left to right.
            if(this.PPGPeakPoint < this.ECGPeakPoint)
            {
                this.PPGPeakPoint += ppgLength;
            }
            if (this.PPGFootPoint < this.ECGPeakPoint)
            {
                this.PPGFootPoint += ppgLength;
            }
            if(!this.DrawPTTpMode)
            {
                // In PTTf mode, the ECG marker moves forward by whole ECG periods to the beat
                // before the foot: with foot 1025, ECG peak 175 and ECG period 400, 850 / 400
                // gives 2, and the peak becomes 975.
                this.ECGPeakPoint += (Math.Abs(this.PPGFootPoint - this.ECGPeakPoint) / this.ecgWaveform.TimePeriod) * this.ecgWaveform.TimePeriod;
            }

            // 그래프 평가 영역
            GraphPane myPane = this.GraphPane;

            // X축과 Y축
            Axis xaxis = myPane.XAxis;
            Axis yaxis = myPane.YAxis;

            this.GraphPane.CurveList[0].Clear();
            this.GraphPane.CurveList[1].Clear();
            // Two full periods plus padding on each side; the loop adds exactly that many points.
            xaxis.Scale.Max = ((length + extLength) * 2);
            // The ECG index stays non-negative only while extLength does not exceed ecgLength.
            for (int i = -extLength; i < length * 2 + extLength; i++)
            {
                // Normalises the ECG sample to 0..10 and lifts it by 12 so it sits above the PPG
                // trace.
                double vol = ((ecgData[(i + ecgLength) % ecgLength] - (double)minEcg) / (maxEcg - minEcg)) * 10.0;
                this.GraphPane.CurveList[0].AddPoint((i + extLength), vol + 12.0);
                // A sample equal to VolSP × 1000 plots at 10; the shift aligns the PPG peak as
                // computed above.
                vol = ppgData[(i + ppgLength + shift) % ppgLength] / 1000.0 * 10.0 / this.ppgWaveform.VolSP;
                if (this.ppgWaveform.WaveformType != (int)PPGWaveformType.PPG)
                {
                    vol = vol / 2.0;
                }
                this.GraphPane.CurveList[1].AddPoint((i + extLength), vol);
            }

            // Enables label drawing; Invalidate only queues a repaint.
            this.Inited = true;
            this.Invalidate();
        }

        private void DrawLabelPTTp(Graphics g)
        {
            this.DrawLabel(g, "PTTp", this.PPGPeakPoint);
        }

        private void DrawLabelPTTf(Graphics g)
        {
            this.DrawLabel(g, "PTTf", this.PPGFootPoint);
        }

        /// <summary>
        /// Draws a vertical from the ECG peak down to y = 10 and one from y = 12 down to the PPG
        /// point, joined by a horizontal arrow at their midpoint with the label above it.
        /// </summary>
        private void DrawLabel(Graphics g, string label, int ppgNum)
        {
            int ecgLength = this.ecgWaveform.TimePeriod;
            int ppgLength = this.ppgWaveform.TimePeriod;
            // Padding is recomputed from the TimePeriod fields, so it matches Preview's only when
            // those fields equal the generated array lengths.
            int extLength = (int)(Math.Max(ecgLength, ppgLength) * 0.1);

            Pen penlb = new Pen(Color.Black, 1f);

            // The ECG peak position already includes the PTTf adjustment made in Preview.
            PointF ptECGStart = this.GraphPane.GeneralTransform(this.GraphPane.CurveList[0][extLength + this.ECGPeakPoint], CoordType.AxisXYScale);
            PointF ptECGEnd = this.GraphPane.GeneralTransform(new PointPair(this.GraphPane.CurveList[0][extLength + this.ECGPeakPoint].X, 10.0), CoordType.AxisXYScale);
            PointF ptPPGStart = this.GraphPane.GeneralTransform(new PointPair(this.GraphPane.CurveList[1][extLength + ppgNum].X, 12.0), CoordType.AxisXYScale);
            PointF ptPPGEnd = this.GraphPane.GeneralTransform(this.GraphPane.CurveList[1][extLength + ppgNum], CoordType.AxisXYScale);

            g.DrawLine(penlb, ptECGStart, ptECGEnd);
            g.DrawLine(penlb, ptPPGStart, ptPPGEnd);

            ////////////////////////////////////////////
            // 화살표 그리기
            AdjustableArrowCap ac = new AdjustableArrowCap(5, 5);
            Pen penArrow = new Pen(Color.Black, 2f);
            penArrow.DashStyle = DashStyle.Solid;
            // Arrowheads are added only when the span is at least 21 pixels; shorter spans get a
            // plain line.
            if (Math.Abs(ptECGEnd.X - ptPPGStart.X) >= 21)
            {
                penArrow.StartCap = LineCap.ArrowAnchor;
                penArrow.EndCap = LineCap.ArrowAnchor;
                penArrow.CustomStartCap = ac;
                penArrow.CustomEndCap = ac;
            }

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawLine(penArrow, ptECGEnd.X, (ptECGEnd.Y + ptPPGStart.Y) / 2, ptPPGStart.X, (ptECGEnd.Y + ptPPGStart.Y) / 2);
            ////////////////////////////////////////////

            SizeF sz = g.MeasureString(label, this.fontLabel);
            // The label is centred horizontally over the arrow, with its bottom 1 pixel above it.
            PointF ptText = new PointF((ptECGEnd.X + ptPPGStart.X - sz.Width) / 2, (ptECGEnd.Y + ptPPGStart.Y) / 2 - sz.Height - 1f);
            g.DrawString(label, this.fontLabel, new SolidBrush(this.colorLabel), ptText);
        }

        /// <summary>
        /// Plot index of the ECG peak, before padding, as set by Preview.
        /// </summary>
        private int ECGPeakPoint
        {
            get;
            set;
        }

        /// <summary>
        /// PPG peak position in the same units, always at or after ECGPeakPoint.
        /// </summary>
        private int PPGPeakPoint
        {
            get;
            set;
        }

        /// <summary>
        /// PPG foot position, adjusted like the peak so it is not before ECGPeakPoint.
        /// </summary>
        private int PPGFootPoint
        {
            get;
            set;
        }

        /// <summary>
        /// True selects the PTTp label to the peak; false selects the PTTf label to the foot.
        /// </summary>
        private bool DrawPTTpMode
        {
            get;
            set;
        }

        /// <summary>
        /// Set by Preview; checked by OnPaint before it uses the marker positions.
        /// </summary>
        private bool Inited
        {
            get;
            set;
        }

        #region 코드 디자이너에서 생성한 코드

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
            // PWVPreviewGraph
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
            this.Name = "PWVPreviewGraph";
            this.PanButtons = System.Windows.Forms.MouseButtons.None;
            this.PanButtons2 = System.Windows.Forms.MouseButtons.None;
            this.PanModifierKeys = System.Windows.Forms.Keys.None;
            this.SelectButtons = System.Windows.Forms.MouseButtons.None;
            this.SelectModifierKeys = System.Windows.Forms.Keys.None;
            this.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
