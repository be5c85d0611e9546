/*
 * Dialog for editing a frequency scan's start and finish frequency, duration, amplitude and DC
 * level, plus the output channel. The constructor copies the given scan into the numeric controls
 * and restores the saved channel choice. Clicking start builds a new FREQUENCY_SCAN2 from the
 * controls, stores it in FrequencyScan and closes the dialog with OK. Each channel change is
 * written to settings at once, so it persists even if the dialog is cancelled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace BelsaVex
{
    public partial class PPGFrequencyScanForm : Form
    {
        public PPGFrequencyScanForm(ref FREQUENCY_SCAN2 frequencyScan)
        {
            InitializeComponent();

            FormControlEx.ControlEx.UpdateFormIcon(this);

            this.FrequencyScan = frequencyScan;

            // Setting a Value outside the control's Minimum..Maximum throws, so the incoming scan
            // must fit the designer ranges.
            this.numAmplitude.Value = (decimal)this.FrequencyScan.Amplitude;
            this.numDC.Value = (decimal)this.FrequencyScan.DC;

            this.numDuration.Value = (decimal)this.FrequencyScan.Duration;
            this.numStart.Value = (decimal)this.FrequencyScan.FrequencyStart;
            this.numStop.Value = (decimal)this.FrequencyScan.FrequencyFinish;

            // Checking a radio fires onChannelCheckedChanged, which saves the setting again.
            if (Properties.Settings.Default.PPGFrequencyScanSelected == 0)
                this.radioChannel1.Checked = true;
            else
                this.radioChannel2.Checked = true;

            if (UtilConfig.PPGChannel2Supported == false)
            {
                // If the saved choice was channel 2, this switches to channel 1 and overwrites the
                // saved setting with 0.
                this.radioChannel1.Checked = true;

                this.panelOutputChannel.Visible = false;
                // Moves the bottom panel up into the space the hidden channel panel used, then
                // shortens the form by 30 pixels.
                this.panelBottom.Location = new Point(1, 20);

                this.Size = new Size(this.Size.Width, this.Size.Height - 30);
            }            
        }

        public FREQUENCY_SCAN2 FrequencyScan { get; set; }

        public PPGChannel OutputChannel
        {
            get
            {
                if (this.radioChannel1.Checked == true)
                    return PPGChannel.Channel1;
                else
                    return PPGChannel.Channel2;
            }
            set
            {
                // When channel 2 is unsupported, assignments are ignored and channel 1 stays
                // selected.
                if (UtilConfig.PPGChannel2Supported == true)
                {
                    if (value == PPGChannel.Channel1)
                        this.radioChannel1.Checked = true;
                    else
                        this.radioChannel2.Checked = true;
                }                                 
            }
        }

        private void onPaint(object sender, PaintEventArgs e)
        {
            // Converts the button's panel-relative location to form client coordinates, then draws
            // an etched separator 10 pixels above it: a dark line with a white line one pixel
            // below.
            Point p = PointToClient(panelBottom.PointToScreen(btnStart.Location));

            Point p1 = new Point(10, p.Y - 10);
            Point p2 = new Point(ClientRectangle.Width - 10, p.Y - 10);

            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), p1, p2);

            p1.Offset(0, 1);
            p2.Offset(0, 1);
            e.Graphics.DrawLine(new Pen(Color.White), p1, p2);
        }

        private void onStartClick(object sender, EventArgs e)
        {
            FREQUENCY_SCAN2 s = new FREQUENCY_SCAN2();

            s.FrequencyStart = (double)this.numStart.Value;
            s.FrequencyFinish = (double)this.numStop.Value;
            s.Duration = (int)this.numDuration.Value;
            s.Amplitude = (double)this.numAmplitude.Value;
            s.DC = (double)this.numDC.Value;

            this.FrequencyScan = s;

            this.DialogResult = DialogResult.OK;
        }

        private void onChannelCheckedChanged(object sender, EventArgs e)
        {
            // Channel 1 maps to 0; any other state maps to 1.
            Properties.Settings.Default.PPGFrequencyScanSelected = this.radioChannel1.Checked == true ? 0 : 1;
            Properties.Settings.Default.Save();
        }
    }
}
