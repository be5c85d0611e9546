/*
 * Hosts an ECGSignalExGraph in the top panel, with bottom controls that set its X width and Y
 * range. SignalOutput forwards each sample to the graph. Closing the form drops the graph
 * reference, so later samples are ignored.
 */
using System;
using System.Windows.Forms;
using ZedGraph;
using FormControlEx;

namespace BelsaVex
{
    public partial class SignalGraphForm : Form
    {
        #region Constructor & Instance members

        private ECGSignalExGraph graphSignalOutput;

        public SignalGraphForm()
        {
            this.InitializeComponent();
            this.UpdateFormIcon();

            // The initial X width comes from numXMax, which the designer sets to 12.
            this.graphSignalOutput = new ECGSignalExGraph((int)this.numXMax.Value,
                VoltageUnit.Unit10);
            this.graphSignalOutput.GraphPane.Title.Text = " ";
            this.panelSignalOutput.Controls.Add(this.graphSignalOutput);
            this.graphSignalOutput.Dock = DockStyle.Fill;

            this.graphSignalOutput.YMax = ((double)this.numYMax.Value);
            this.graphSignalOutput.YMin = ((double)this.numYMin.Value);
        }

        #endregion


        #region UI Implementation

        public void SignalOutput(double time, double ac, double dc, bool erase)
        {
            // This reference is null after the form starts closing, so samples that arrive late
            // are discarded.
            if (this.graphSignalOutput == null)
                return;

            this.graphSignalOutput.Sampling(time, ac, dc, erase);
        }

        void onFormClosing(object sender, FormClosingEventArgs e)
        {
            this.graphSignalOutput = null;
        }

        void onXWidthValueChanged(object sender, EventArgs e)
        {
            this.graphSignalOutput.XWidth = (int)this.numXMax.Value;
        }

        void onYMinValueChanged(object sender, EventArgs e)
        {
            // Raising Y Min also raises Y Max's lower bound, so max can never drop below min. For
            // example, setting Y Min to -2 makes -2 the lowest allowed Y Max.
            this.numYMax.Minimum = this.numYMin.Value;
            this.graphSignalOutput.YMin = ((double)this.numYMin.Value);
        }

        void onYMaxValueChanged(object sender, EventArgs e)
        {
            // Mirrors the Y Min handler: Y Max becomes the upper bound of Y Min.
            this.numYMin.Maximum = this.numYMax.Value;
            this.graphSignalOutput.YMax = ((double)this.numYMax.Value);
        }

        #endregion
    }
}
