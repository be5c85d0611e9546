using System;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Borderless strip opened over the PD label of a SamplingExGraph to set its PD scale factor.
    /// Every change raises PDScaleValueChanged; the graph closes the form when it loses focus.
    /// </summary>
    public partial class SamplingScaleForm : Form
    {
        public SamplingScaleForm()
        {
            InitializeComponent();
        }

        public event EventHandler PDScaleValueChanged;

        /// <summary>
        /// Values outside the 0.1..10 range of the control are clamped.
        /// </summary>
        public double PDScale
        {
            get { return (double)this.numPDScale.Value; }
            set { this.numPDScale.Value = Math.Max(this.numPDScale.Minimum, Math.Min(this.numPDScale.Maximum, (decimal)value)); }
        }

        private void onPDScaleValueChanged(object sender, EventArgs e)
        {
            PDScaleValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
