/*
 * Copies a FREQUENCY_SCAN into four spin boxes, and on Start builds a new one from them. If the
 * dialog is closed without Start, FrequencyScan still holds the value passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// ECG sweep settings (amplitude, start and stop frequency, duration), the ECG sibling of
    /// PPGFrequencyScanForm. The result is read from FrequencyScan after OK.
    /// </summary>
    public partial class ECGFrequencyScanForm : Form
    {
        public ECGFrequencyScanForm(ref FREQUENCY_SCAN frequencyScan)
        {
            InitializeComponent();

            FormControlEx.ControlEx.UpdateFormIcon(this);

            // The ref argument is only read; edited values reach the caller through this property,
            // never through the parameter.
            this.FrequencyScan = frequencyScan;

            // NumericUpDown.Value throws if outside Minimum..Maximum.
            this.numAmplitude.Value = (decimal)this.FrequencyScan.Amplitude;
            this.numDuration.Value = (decimal)this.FrequencyScan.Duration;
            this.numStart.Value = (decimal)this.FrequencyScan.FrequencyStart;
            this.numStop.Value = (decimal)this.FrequencyScan.FrequencyFinish;
        }

        public FREQUENCY_SCAN FrequencyScan { get; set; }

        private void onPaint(object sender, PaintEventArgs e)
        {
            // Draws an etched rule 10 pixels above the Start button: a dark line, then a white
            // line one pixel lower.
            Point p1 = new Point(10, btnStart.Top - 10);
            Point p2 = new Point(ClientRectangle.Width - 10, btnStart.Top - 10);

            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), p1, p2);

            p1.Offset(0, 1);
            p2.Offset(0, 1);
            e.Graphics.DrawLine(new Pen(Color.White), p1, p2);
        }

        private void onStartClick(object sender, EventArgs e)
        {
            // Only these four fields are set, so any other member keeps its default; the int cast
            // drops any fraction from Duration.
            FREQUENCY_SCAN s = new FREQUENCY_SCAN();

            s.FrequencyStart = (double)this.numStart.Value;
            s.FrequencyFinish = (double)this.numStop.Value;
            s.Duration = (int)this.numDuration.Value;
            s.Amplitude = (double)this.numAmplitude.Value;

            this.FrequencyScan = s;

            // Setting DialogResult closes the dialog when it was opened with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
