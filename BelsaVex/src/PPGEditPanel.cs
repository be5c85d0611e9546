/*
 * Edits three PPG channel waveforms in a WinForms panel. A constructor loads the waveforms from a
 * file or takes them from the caller. onConnected then applies the channel titles and device
 * limits, and SyncConfig copies the waveform fields into the controls. After that, each control's
 * change handler writes its value straight back into the matching channel field, which the
 * WaveformChannel properties return and onSaveClick writes to the file. The PI, SP and DC handlers
 * keep PI equal to SP as a percent of DC, and the checkboxes record each channel's on/off state in
 * its Reserved characters.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using FormControlEx;


namespace BelsaVex
{
    public partial class PPGEditPanel : UserControl, IScheduleEditPage
    {
        /// <summary>
        /// Set only by the file constructor, and used as the target of onSaveClick.
        /// </summary>
        private string filePath;
        /// <summary>
        /// Start from the configured defaults, then are replaced by PPGAdvSetting.Load through ref
        /// or by the constructor arguments.
        /// </summary>
        private PPG_WAVEFORM channel1Waveform = UtilConfig.GetPPGChannel1WaveformDefault();
        private PPG_WAVEFORM channel2Waveform = UtilConfig.GetPPGChannel2WaveformDefault();
        private PPG_WAVEFORM channel3Waveform = UtilConfig.GetPPGChannel3WaveformDefault();

        /// <summary>
        /// Lets UpdateChannelText queue itself on the control's UI thread.
        /// </summary>
        private delegate void UpdateChannelTextCallback();

        /// <summary>
        /// Creates no child controls, because InitializeComponent is not called here.
        /// </summary>
        private PPGEditPanel()
        {
        }

        /// <summary>
        /// Throws FormatException when PPGAdvSetting.Load returns false, so no panel exists for a
        /// file that cannot be read.
        /// </summary>
        public PPGEditPanel(string filePath)
        {
            InitializeComponent();
            this.filePath = filePath;

            _groupChannel1.Text = Utils.Channel1Text;
            _groupChannel2.Text = Utils.Channel2Text;
            _groupChannel3.Text = Utils.Channel3Text;

            if (!PPGAdvSetting.Load(filePath, ref channel1Waveform, ref channel2Waveform, ref channel3Waveform))
            {
                throw new FormatException("invalid format");
            }

            // 根据配置启动或者禁用红外，绿光通道
            _groupChannel2.Visible = checkChannel2.Visible = UtilConfig.PPGChannel2Supported;
            _groupChannel3.Visible = checkChannel3.Visible = UtilConfig.PPGChannel3Supported;

            // 读取文件的波形有没有禁用通道
            CheckBox[] checkBoxes = new CheckBox[] { this.checkChannel1, this.checkChannel2, this.checkChannel3 };
            // The loop only reads Reserved from these entries, so the '0' test sees the loaded
            // first character of each channel.
            PPG_WAVEFORM[] waveforms = new PPG_WAVEFORM[] { this.channel1Waveform, this.channel2Waveform, this.channel3Waveform };
            for (int i = 0; i < 3; i++)
            {
                // A first Reserved character of '0' leaves the box unchecked, and a null, empty or
                // any other value checks it. Checking a box raises CheckedChanged, and
                // onChannelCheckedChanged then rebuilds Reserved for all three channels from the
                // box states at that moment.
                if (waveforms[i].Reserved != null && waveforms[i].Reserved.Length > 0 &&
                    waveforms[i].Reserved[0] == '0')
                {
                    checkBoxes[i].Checked = false;
                }
                else
                {
                    checkBoxes[i].Checked = true;
                }
            }


            // The device limits are set before SyncConfig, so the loaded values are placed into
            // controls that already have their final ranges.
            onConnected();
            SyncConfig();
        }

        /// <summary>
        /// Takes the waveforms from the caller instead of a file, so filePath stays null.
        /// </summary>
        public PPGEditPanel(PPG_WAVEFORM channel1Waveform, PPG_WAVEFORM channel2Waveform, PPG_WAVEFORM channel3Waveform)
        {
            InitializeComponent();
            _groupChannel1.Text = Utils.Channel1Text;
            _groupChannel2.Text = Utils.Channel2Text;
            _groupChannel3.Text = Utils.Channel3Text;

            this.channel1Waveform = channel1Waveform;
            this.channel2Waveform = channel2Waveform;
            this.channel3Waveform = channel3Waveform;
            _groupChannel2.Visible = UtilConfig.PPGChannel2Supported;
            _groupChannel3.Visible = UtilConfig.PPGChannel3Supported;

            // All three boxes start checked, which makes onChannelCheckedChanged give every
            // channel an "on" Reserved value; only the visibility follows the support flags.
            bool[] tempSupported = new bool[] { UtilConfig.PPGChannel1Supported, UtilConfig.PPGChannel2Supported, UtilConfig.PPGChannel3Supported };
            CheckBox[] tempCheckBox = new CheckBox[] { this.checkChannel1, this.checkChannel2, this.checkChannel3 };
            for (int i = 0; i < 3; i++)
            {
                tempCheckBox[i].Checked = true;
                tempCheckBox[i].Visible = tempSupported[i];
            }
            onConnected();
            SyncConfig();
        }

        /// <summary>
        /// Returns the edited values, which the change handlers keep current.
        /// </summary>
        public PPG_WAVEFORM WaveformChannel1
        {
            get { return channel1Waveform; }
        }

        public PPG_WAVEFORM WaveformChannel2
        {
            get { return channel2Waveform; }
        }

        public PPG_WAVEFORM WaveformChannel3
        {
            get { return channel3Waveform; }
        }

        /// <summary>
        /// Refreshes the group titles and visibility, then reapplies the device limits to the
        /// voltage and PI boxes.
        /// </summary>
        public void onConnected()
        {
            UpdateChannelText();
            UpdateControlRange();
        }

        private void UpdateChannelText()
        {
            // When called off the UI thread, BeginInvoke queues the same method and returns at
            // once, so the titles update later on the UI thread.
            if (this.InvokeRequired)
            {
                UpdateChannelTextCallback callback = new UpdateChannelTextCallback(UpdateChannelText);
                this.BeginInvoke(callback);
                return;
            }
            _groupChannel1.Text = Utils.Channel1Text;
            _groupChannel2.Text = Utils.Channel2Text;
            _groupChannel3.Text = Utils.Channel3Text;

            _groupChannel2.Visible = UtilConfig.PPGChannel2Supported;
            _groupChannel3.Visible = UtilConfig.PPGChannel3Supported;

        }

        // 用于在界面显示波形参数
        private void SyncConfig()
        {
            // Setting a control value can raise its change handler, which writes that value back
            // into the channel field. SyncConfig therefore also rewrites the waveforms and
            // recomputes PI. PI is shown as SP/DC*100; for example, SP 12.5 and DC 625 give 2. A
            // VolDC of 0 makes the ratio infinite or NaN, and the decimal cast then throws
            // OverflowException.
            PPG_WAVEFORM temp = channel1Waveform;

            // BPM is rounded to the nearest whole number, so a Frequency of 1.2 gives 72.5 and
            // then 72. A result outside the box's 10–300 range makes the Value setter throw. A
            // change also runs onBPMValueChanged, which resets TimePeriod on all channels.
            double fTimePeriod = channel1Waveform.TimePeriod;

            // General
            numBPM.Value = (int)(temp.Frequency * 60 + 0.5);

            // Waveform
            comboChannel1Waveform.SelectedIndex = temp.WaveformType;

            // Voltage
            numChannel1PI.SafeSetValue((decimal)(temp.VolSP / temp.VolDC * 100.0));
            numChannel1VolDC.SafeSetValue((decimal)temp.VolDC);
            numChannel1VolSP.SafeSetValue((decimal)temp.VolSP);
            numChannel1VolDN.SafeSetValue((decimal)temp.VolDN);
            numChannel1VolDP.SafeSetValue((decimal)temp.VolDP);

            // Time
            numChannel1TimeDN.Maximum = numChannel1TimeDP.Maximum = numChannel1TimeSP.Maximum = (decimal)fTimePeriod;
            // The three time maxima equal the channel 1 period, for example 1000 ms at 60 BPM, so
            // no time is shown beyond one beat.
            numChannel1TimeSP.SafeSetValue((decimal)temp.TimeSP);
            numChannel1TimeDN.SafeSetValue((decimal)temp.TimeDN);
            numChannel1TimeDP.SafeSetValue((decimal)temp.TimeDP);

            // Noise
            numNoiseAmplitude.SafeSetValue((decimal)temp.NoiseAmplitude);
            // Chooses the combo entry for the stored enum;
            // onChannel1NoiseFrequencySelectedIndexChanged maps it back the other way.
            Utils.SelectNoiseFrequency(comboNoiseFrequency, (PPGNoiseFrequency)temp.NoiseFrequency);

            temp = channel2Waveform;

            // Waveform
            comboChannel2Waveform.SelectedIndex = temp.WaveformType;

            // Voltage
            numChannel2PI.SafeSetValue((decimal)(temp.VolSP / temp.VolDC * 100));
            numChannel2VolDC.SafeSetValue((decimal)temp.VolDC);
            numChannel2VolSP.SafeSetValue((decimal)temp.VolSP);
            numChannel2VolDN.SafeSetValue((decimal)temp.VolDN);
            numChannel2VolDP.SafeSetValue((decimal)temp.VolDP);

            temp = channel3Waveform;
            // Waveform
            comboChannel3Waveform.SelectedIndex = temp.WaveformType;

            // Voltage
            numChannel3PI.SafeSetValue((decimal)(temp.VolSP / temp.VolDC * 100));
            numChannel3VolDC.SafeSetValue((decimal)temp.VolDC);
            numChannel3VolSP.SafeSetValue((decimal)temp.VolSP);
            numChannel3VolDN.SafeSetValue((decimal)temp.VolDN);
            numChannel3VolDP.SafeSetValue((decimal)temp.VolDP);

            // SyncPulse counts as set only when it is exactly 1, but any nonzero Inverted counts
            // as inverted.
            checkSignalSyncPluse.Checked = (this.channel1Waveform.SyncPulse == 1);
            checkSingalInverted.Checked = (this.channel1Waveform.Inverted != 0);

        }

        /// <summary>
        /// SP, DN and DP on every channel share the AC limits, while DC and PI have limits of their
        /// own.
        /// </summary>
        private void UpdateControlRange()
        {

            foreach (NumericUpDown c in new NumericUpDown[] { numChannel1VolSP, numChannel1VolDN, numChannel1VolDP, numChannel2VolSP, 
                numChannel2VolDN, numChannel2VolDP, numChannel3VolSP, numChannel3VolDN, numChannel3VolDP })
            {
                // If a new Maximum or Minimum leaves the current value out of range, NumericUpDown
                // moves the value inside it, which raises the value handlers.
                c.Maximum = (decimal)PPGDeviceLimits.Limits.PPGMaxAC;
                c.Minimum = (decimal)PPGDeviceLimits.Limits.PPGMinAC;
            }
            foreach (NumericUpDown c in new NumericUpDown[] { numChannel1VolDC, numChannel2VolDC, numChannel3VolDC })
            {
                c.Maximum = (decimal)PPGDeviceLimits.Limits.PPGMaxDC;
                c.Minimum = (decimal)PPGDeviceLimits.Limits.PPGMinDC;
            }
            foreach (NumericUpDown c in new NumericUpDown[] { numChannel1PI, numChannel2PI, numChannel3PI })
            {
                c.Maximum = (decimal)PPGDeviceLimits.Limits.PPGMaxPI;
                c.Minimum = (decimal)PPGDeviceLimits.Limits.PPGMinPI;
            }
        }

        #region User Control

        /// <summary>
        /// Indexes 0–3 follow the designer order Sine, Triangle, Square, PPG. DN, DP and the time
        /// group are enabled only for the PPG shape.
        /// </summary>
        private void onChannel1WaveformSelectedIndexChanged(object sender, EventArgs e)
        {
            channel1Waveform.WaveformType = comboChannel1Waveform.SelectedIndex;

            bool enabled = comboChannel1Waveform.SelectedIndex == (int)PPGWaveType.PPGWave;
            foreach (Control c in new Control[] { this._labelChannel1VolDN, this._labelChannel1VolDP, this.numChannel1VolDN, this.numChannel1VolDP, this.groupChannel1Time })
            {
                c.Enabled = enabled;
            }
        }

        private void onChannel1PIValueChanged(object sender, EventArgs e)
        {
            SetSPFromPI(numChannel1PI, numChannel1VolSP, numChannel1VolDC);
        }

        // PI is SP as a percent of DC, so a new PI sets SP at the same DC. The voltage handler
        // writes the ratio back unchanged, which ends the exchange.
        private static void SetSPFromPI(NumericUpDown pi, NumericUpDown sp, NumericUpDown dc)
        {
            // The test skips the write when the ratio already matches, for example PI 2 with SP
            // 12.5 and DC 625. PI 3 would set SP to 625*3/100 = 18.75. A DC of 0 throws
            // DivideByZeroException here.
            if (pi.Value != sp.Value / dc.Value * 100)
                sp.SafeSetValue(dc.Value * pi.Value / 100);
        }

        /// <summary>
        /// Derives PI from the current SP and DC boxes; any change then runs the PI handler, where
        /// the ratio check stops the exchange.
        /// </summary>
        private static void ShowPI(NumericUpDown pi, NumericUpDown sp, NumericUpDown dc)
        {
            pi.SafeSetValue(sp.Value / dc.Value * 100);
        }

        private void onChannel1DCValueChanged(object sender, EventArgs e)
        {
            // Only DC is stored, so SP stays the same and PI moves. For example, DC 625 to 1250
            // with SP 12.5 turns PI from 2 into 1.
            channel1Waveform.VolDC = (double)numChannel1VolDC.Value;
            // A PI clamped to its range makes the PI handler move SP into it.
            ShowPI(numChannel1PI, numChannel1VolSP, numChannel1VolDC);
        }

        private void onChannel1VoltageValueChanged(object sender, EventArgs e)
        {
            // Shared by SP, DN and DP, so each change stores all three boxes, whichever one raised
            // the event.
            channel1Waveform.VolSP = (double)numChannel1VolSP.Value;
            channel1Waveform.VolDN = (double)numChannel1VolDN.Value;
            channel1Waveform.VolDP = (double)numChannel1VolDP.Value;
            ShowPI(numChannel1PI, numChannel1VolSP, numChannel1VolDC);
        }

        private void onChannel1TimeValueChanged(object sender, EventArgs e)
        {
            // The boxes have no decimal places, so the int casts store whole milliseconds.
            channel1Waveform.TimeSP = (int)numChannel1TimeSP.Value;
            channel1Waveform.TimeDN = (int)numChannel1TimeDN.Value;
            channel1Waveform.TimeDP = (int)numChannel1TimeDP.Value;
        }

        private void onChannel1NoiseFrequencySelectedIndexChanged(object sender, EventArgs e)
        {
            // Amplitude can be edited only when a frequency is chosen.
            numNoiseAmplitude.Enabled = comboNoiseFrequency.SelectedIndex != (int)PPGNoiseFrequency.Off;
            // The inverse of Utils.SelectNoiseFrequency: the combo lists the values in ascending Hz.
            channel1Waveform.NoiseFrequency = (int)noiseFrequencyComboOrder[comboNoiseFrequency.SelectedIndex];
        }

        /// <summary>
        /// Entry i matches item i in the designer's comboNoiseFrequency list (15 entries), so both
        /// lists must change together.
        /// </summary>
        private static readonly PPGNoiseFrequency[] noiseFrequencyComboOrder =
        {
            PPGNoiseFrequency.Off, PPGNoiseFrequency._0_5Hz, PPGNoiseFrequency._1Hz, PPGNoiseFrequency._2Hz,
            PPGNoiseFrequency._3Hz, PPGNoiseFrequency._5Hz, PPGNoiseFrequency._10Hz, PPGNoiseFrequency._25Hz,
            PPGNoiseFrequency._50Hz, PPGNoiseFrequency._60Hz, PPGNoiseFrequency._100Hz, PPGNoiseFrequency._120Hz,
            PPGNoiseFrequency._1KHz, PPGNoiseFrequency._5KHz, PPGNoiseFrequency.WhiteNoise,
        };

        private void onChannel1NoiseAmplitudeValueChanged(object sender, EventArgs e)
        {
            channel1Waveform.NoiseAmplitude = (double)numNoiseAmplitude.Value;
        }

        private void onChannel2WaveformSelectedIndexChanged(object sender, EventArgs e)
        {
            channel2Waveform.WaveformType = comboChannel2Waveform.SelectedIndex;

            bool enabled = comboChannel2Waveform.SelectedIndex == (int)PPGWaveType.PPGWave;
            // Channels 2 and 3 have no time group, so only DN and DP follow the waveform choice.
            foreach (Control c in new Control[] { this._labelChannel2VolDN, this._labelChannel2VolDP, this.numChannel2VolDN, this.numChannel2VolDP })
            {
                c.Enabled = enabled;
            }
        }

        private void onChannel2PIValueChanged(object sender, EventArgs e)
        {
            SetSPFromPI(numChannel2PI, numChannel2VolSP, numChannel2VolDC);
        }

        private void onChannel2DCValueChanged(object sender, EventArgs e)
        {
            channel2Waveform.VolDC = (double)numChannel2VolDC.Value;
            ShowPI(numChannel2PI, numChannel2VolSP, numChannel2VolDC);
        }

        private void onChannel2VoltageValueChanged(object sender, EventArgs e)
        {
            channel2Waveform.VolSP = (double)numChannel2VolSP.Value;
            channel2Waveform.VolDN = (double)numChannel2VolDN.Value;
            channel2Waveform.VolDP = (double)numChannel2VolDP.Value;
            ShowPI(numChannel2PI, numChannel2VolSP, numChannel2VolDC);
        }

        private void onChannel3WaveformSelectedIndexChanged(object sender, EventArgs e)
        {
            channel3Waveform.WaveformType = comboChannel3Waveform.SelectedIndex;

            bool enabled = comboChannel3Waveform.SelectedIndex == (int)PPGWaveType.PPGWave;
            foreach (Control c in new Control[] { this.label10, this.label9, this.numChannel3VolDN, this.numChannel3VolDP })
            {
                c.Enabled = enabled;
            }
        }

        private void onChannel3PIValueChanged(object sender, EventArgs e)
        {
            SetSPFromPI(numChannel3PI, numChannel3VolSP, numChannel3VolDC);
        }

        private void onChannel3DCValueChanged(object sender, EventArgs e)
        {
            channel3Waveform.VolDC = (double)numChannel3VolDC.Value;
            ShowPI(numChannel3PI, numChannel3VolSP, numChannel3VolDC);
        }

        private void onChannel3VoltageValueChanged(object sender, EventArgs e)
        {
            channel3Waveform.VolSP = (double)numChannel3VolSP.Value;
            channel3Waveform.VolDN = (double)numChannel3VolDN.Value;
            channel3Waveform.VolDP = (double)numChannel3VolDP.Value;
            ShowPI(numChannel3PI, numChannel3VolSP, numChannel3VolDC);
        }

        private void onBPMValueChanged(object sender, EventArgs e)
        {
            // All channels run at the one BPM shown, as on the SpO2 page. Lowering the time maxima
            // to the period clamps the time boxes, whose handler stores the clamped times.
            int period = (int)(60000 / numBPM.Value);
            // The period is truncated to whole milliseconds: 72 BPM gives 60000/72 = 833.3, stored
            // as 833, with a Frequency of 1.2. The 10–300 BPM range keeps the period between 200
            // and 6000 ms.
            channel1Waveform.TimePeriod = channel2Waveform.TimePeriod = channel3Waveform.TimePeriod = period;
            channel1Waveform.Frequency = channel2Waveform.Frequency = channel3Waveform.Frequency = (double)numBPM.Value / 60;
            numChannel1TimeDN.Maximum = numChannel1TimeDP.Maximum = numChannel1TimeSP.Maximum = period;
        }

        private void onChannelCheckedChanged(object sender, EventArgs e)
        {
            // The inverse of the constructor's check: a first Reserved character of '0' marks a
            // channel off. A new array leaves a caller's waveform untouched.
            channel1Waveform.Reserved = (checkChannel1.Checked ? "" : "0").PadRight(12, '\0').ToCharArray();
            // Each rebuild produces 12 characters: an unchecked channel gets '0' followed by
            // eleven '\0', and a checked one gets twelve '\0'.
            channel2Waveform.Reserved = (checkChannel2.Checked ? "" : "0").PadRight(12, '\0').ToCharArray();
            channel3Waveform.Reserved = (checkChannel3.Checked ? "" : "0").PadRight(12, '\0').ToCharArray();
        }

        private void onSaveClick(object sender, EventArgs e)
        {
            // The wait cursor stays up while Save runs and for 300 ms after it, and the UI thread
            // is blocked for that whole time.
            Cursor.Current = Cursors.WaitCursor;
            PPGAdvSetting.Save(filePath, channel1Waveform, channel2Waveform, channel3Waveform);
            Thread.Sleep(300);
            Cursor.Current = Cursors.Default;
        }
        #endregion

    }
}
