/*
 * Edits the respiration-modulation settings shared by up to three PPG channels and, in one
 * constructor, an ECG waveform. Each constructor builds the designer controls, trims the layout
 * for hidden rows in InitCtrls, and then loads the controls from the waveforms. Checkbox handlers
 * push the current mode bitmask into the waveform fields and recompute the variation maximums
 * while the dialog is open. onOKClick writes every control value back into ecgWaveform and
 * ppgWaveform and saves the application settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex {
    public partial class PPGRespirationForm : Form {
        /// <summary>
        /// Pixel height of one control row; hidden rows are removed by shrinking the group, panels
        /// and form and by moving the buttons up by multiples of this value.
        /// </summary>
        int ctrlHeight = 34;
        /// <summary>
        /// Variation inputs indexed by channel, parallel to ppgWaveform, so UpdatePPGAmplitudeRange
        /// can pair limits[i] with control i.
        /// </summary>
        NumericUpDown[] numCtrlsPPG;

        /// <summary>
        /// Written on OK and by UpdateSelectedRespiration whenever a modulation checkbox changes.
        /// </summary>
        public ECG_WAVEFORM ecgWaveform;
        public PPG_WAVEFORM[] ppgWaveform;

        public PPGRespirationForm(ref ECG_WAVEFORM ecgWaveform,
                                  ref PPG_WAVEFORM ppgWaveformCh1, ref PPG_WAVEFORM ppgWaveformCh2, ref PPG_WAVEFORM ppgWaveformCh3) {
            InitializeComponent();

            FormControlEx.ControlEx.UpdateFormIcon(this);

            // HasECG must be set before InitCtrls, which reads it to pick the channel 1 label
            // text.
            HasECG = true;

            this.ecgWaveform = ecgWaveform;
            // The array is filled before any checkbox is set, because setting Checked can raise
            // the handlers that write into ppgWaveform.
            this.ppgWaveform = new PPG_WAVEFORM[] { ppgWaveformCh1, ppgWaveformCh2, ppgWaveformCh3 };

            InitCtrls();

            // PPG is loaded first and ECG second, so the mode checkboxes end up showing the ECG
            // waveform's RespirationMode.
            DoInitPPG(ref ppgWaveformCh1, ref ppgWaveformCh2, ref ppgWaveformCh3);
            DoInitECG(ref ecgWaveform);
        }
        public PPGRespirationForm(ref PPG_WAVEFORM ppgWaveformCh1, ref PPG_WAVEFORM ppgWaveformCh2, ref PPG_WAVEFORM ppgWaveformCh3) {
            InitializeComponent();

            FormControlEx.ControlEx.UpdateFormIcon(this);

            HasECG = false;

            // Without ECG the ECG variation row is hidden, and everything below it moves up by one
            // ctrlHeight.
            foreach (Control ctrl in new Control[] { labelRespirationVariationECG, numVariationECG, labelAmplitudeUnitECG }) {
                ctrl.Visible = false;
            }
            groupSetting.Size = new Size(groupSetting.Width, groupSetting.Height - ctrlHeight);
            this.Size = new Size(this.Width, this.Height - ctrlHeight);
            btnOK.Location = new Point(btnOK.Location.X, btnOK.Location.Y - ctrlHeight);
            btnCancel.Location = new Point(btnCancel.Location.X, btnCancel.Location.Y - ctrlHeight);

            panelPPGVariation.Location = new Point(panelPPGVariation.Location.X, panelPPGVariation.Location.Y - ctrlHeight);
            panelApnea.Location = new Point(panelApnea.Location.X, panelApnea.Location.Y - ctrlHeight);
            labelPPGVariationSync.Text = "Variation Sync";

            InitCtrls();

            DoInitPPG(ref ppgWaveformCh1, ref ppgWaveformCh2, ref ppgWaveformCh3);
        }

        void InitCtrls() {
            // Must run before DoInitPPG, whose UpdatePPGAmplitudeRange call indexes this array.
            numCtrlsPPG = new NumericUpDown[] { numVariationCh1, numVariationCh2, numVariationCh3 };
            // Label choice: with a second channel the row gets a channel suffix; otherwise it is
            // "Variation-PPG" when ECG is present and plain "Variation" when it is not.
            if (UtilConfig.PPGChannel2Supported) {
                labelRespirationVariationCh1.Text = "Variation-" + Utils.Channel1TextShort;
            } else if (this.HasECG) {
                labelRespirationVariationCh1.Text = "Variation-PPG";
            } else {
                labelRespirationVariationCh1.Text = "Variation";
            }

            labelRespirationVariationCh2.Visible =
            numVariationCh2.Visible = labelAmplitudeUnitCh2.Visible =
            labelPPGVariationSync.Visible = checkVariationSync.Visible = UtilConfig.PPGChannel2Supported;
            labelRespirationVariationCh3.Visible = numVariationCh3.Visible = labelAmplitudeUnitCh3.Visible = UtilConfig.PPGChannel3Supported;

            // With one channel, the rows for channels 2 and 3 and the sync row are all hidden, so
            // the layout shrinks by three rows (3 × 34 = 102 px). Channel 1's row also moves up
            // one row into the space the sync row left. The early return skips the channel 3
            // check.
            if (!UtilConfig.PPGChannel2Supported) {
                FormControlEx.ControlEx.Offset(labelRespirationVariationCh1, 0, -ctrlHeight);
                FormControlEx.ControlEx.Offset(numVariationCh1, 0, -ctrlHeight);
                FormControlEx.ControlEx.Offset(labelAmplitudeUnitCh1, 0, -ctrlHeight);
                groupSetting.Size = new Size(groupSetting.Width, groupSetting.Height - ctrlHeight * 3);
                panelPPGVariation.Size = new Size(panelPPGVariation.Width, panelPPGVariation.Height - ctrlHeight * 3);
                panelApnea.Location = new Point(panelApnea.Location.X, panelApnea.Location.Y - ctrlHeight * 3);
                btnOK.Location = new Point(btnOK.Location.X, btnOK.Location.Y - ctrlHeight * 3);
                btnCancel.Location = new Point(btnCancel.Location.X, btnCancel.Location.Y - ctrlHeight * 3);
                this.Size = new Size(this.Width, this.Height - ctrlHeight * 3);
                return;
            }

            // Two channels: only the channel 3 row is removed, a 34 px reduction.
            if (!UtilConfig.PPGChannel3Supported) {
                groupSetting.Size = new Size(groupSetting.Width, groupSetting.Height - ctrlHeight);
                panelPPGVariation.Size = new Size(panelPPGVariation.Width, panelPPGVariation.Height - ctrlHeight);
                panelApnea.Location = new Point(panelApnea.Location.X, panelApnea.Location.Y - ctrlHeight);
                btnOK.Location = new Point(btnOK.Location.X, btnOK.Location.Y - ctrlHeight);
                btnCancel.Location = new Point(btnCancel.Location.X, btnCancel.Location.Y - ctrlHeight);
                this.Size = new Size(this.Width, this.Height - ctrlHeight);
                return;
            }
        }

        /// <summary>
        /// Bit 1 is baseline, bit 2 is amplitude and bit 4 is frequency. For example, mode 5 checks
        /// enable, baseline and frequency, and mode 0 clears all four boxes.
        /// </summary>
        void DoInitRespSelection(int mode) {
            checkRespirationEnable.Checked = mode != 0;
            checkRespBaseline.Checked = ((mode & 1) == 1);
            checkRespAmplitude.Checked = ((mode & 2) == 2);
            checkRespFrequency.Checked = ((mode & 4) == 4);
        }

        void DoInitECG(ref ECG_WAVEFORM ecgWaveform) {
            // The maximum is recomputed from the waveform before the stored ratio is set, so the
            // value is placed against that limit rather than the designer's 16.
            UpdateECGAmplitudeRange();
            FormControlEx.ControlEx.SafeSetValue(numVariationECG, ecgWaveform.RespirationRatio, -1);

            DoInitRespSelection(ecgWaveform.RespirationMode);
        }
        void DoInitPPG(ref PPG_WAVEFORM channel1Waveform, ref PPG_WAVEFORM channel2Waveform, ref PPG_WAVEFORM channel3Waveform) {
            ppgWaveform = new PPG_WAVEFORM[] { channel1Waveform, channel2Waveform, channel3Waveform };

            // Every shared setting (mode, ratio, rate, apnea) is taken from channel 1 only; the
            // other channels contribute just their variation.
            DoInitRespSelection(channel1Waveform.RespirationMode);
            FormControlEx.ControlEx.SafeSetValue(numInExhaleRatio, channel1Waveform.RespirationInExhaleRatio, -1);
            FormControlEx.ControlEx.SafeSetValue(numRespirationFrequency, channel1Waveform.RespirationRate, -1);
            checkRespirationApnea.Checked = (channel1Waveform.RespirationApneaDuration != 0);
            // NumericUpDown.Value throws when the value is outside Minimum..Maximum (0..60 here).
            // For example, a stored duration of 75 falls back to 1.
            try {
                numRespirationApneaDuration.Value = channel1Waveform.RespirationApneaDuration;
            } catch (Exception) {
                numRespirationApneaDuration.Value = 1;
            }
            FormControlEx.ControlEx.SafeSetValue(numRespirationApneaCycle, channel1Waveform.RespirationApneaCycle, -1);

            // Maximums are updated before the three variation values are set, for the same reason
            // as in DoInitECG.
            UpdatePPGAmplitudeRange();
            FormControlEx.ControlEx.SafeSetValue(numVariationCh1, channel1Waveform.RespirationVariation, -1);
            FormControlEx.ControlEx.SafeSetValue(numVariationCh2, channel2Waveform.RespirationVariation, -1);
            FormControlEx.ControlEx.SafeSetValue(numVariationCh3, channel3Waveform.RespirationVariation, -1);
        }

        void SetPPGVariationRangeByAmplitude(ref PPG_WAVEFORM waveform, ref NumericUpDown ctrl) {
            var volP2P = waveform.VolSP;
            ctrl.Maximum = Math.Min(16, (int)((PPGDeviceLimits.Limits.PPGMaxAC - waveform.ACOffset - volP2P) / volP2P * 100));
        }

        void UpdateECGAmplitudeRange() {
            if (!this.HasECG) {
                return;
            }
            // The ECG maximum comes from the ECG waveform's current field values.
            numVariationECG.Maximum = (decimal)UtilConfig.GetRespirationVariationMaximumValue(ecgWaveform);
        }

        void UpdatePPGAmplitudeRange() {
            // One limit is returned per channel; the loop assumes both limits and numCtrlsPPG hold
            // at least ppgWaveform.Length entries.
            var limits = UtilConfig.GetRespirationVariationMaximumValue(ppgWaveform);
            for (int i = 0; i < ppgWaveform.Length; i++) {
                numCtrlsPPG[i].Maximum = (decimal)limits[i];
            }
        }

        void UpdateSelectedRespiration() {
            var selection = this.Mode;
            // The mode is written into every waveform before the ranges are recomputed, so the
            // maximum calculations see the new selection.
            ecgWaveform.RespirationMode = selection;
            for (int ch = 0; ch < 3; ch++) {
                ppgWaveform[ch].RespirationMode = selection;
            }
            UpdateECGAmplitudeRange();
            UpdatePPGAmplitudeRange();
        }

        bool HasECG { get; set; }

        /// <summary>
        /// This is the inverse of DoInitRespSelection. When enable is unchecked it yields 0
        /// whatever the other boxes show. For example, enable with amplitude and frequency checked
        /// gives 2|4 = 6.
        /// </summary>
        int Mode {
            get {
                if (checkRespirationEnable.Checked == false) {
                    return 0;
                }

                var ret = 0;
                if (checkRespBaseline.Checked) {
                    ret |= 1;
                }
                if (checkRespAmplitude.Checked) {
                    ret |= 2;
                }
                if (checkRespFrequency.Checked) {
                    ret |= 4;
                }
                return ret;
            }
        }

        /// <summary>
        /// btnOK carries DialogResult.OK from the designer, so the form closes after this handler
        /// has copied the controls into the waveforms.
        /// </summary>
        private void onOKClick(object sender, EventArgs e) {
            int mode = this.Mode;
            ecgWaveform.RespirationMode = mode;
            ecgWaveform.RespirationFrequency = (int)numRespirationFrequency.Value;
            ecgWaveform.RespirationBaseline = (int)numInExhaleRatio.Value;
            ecgWaveform.RespirationRatio = (int)numVariationECG.Value;
            // When the apnea box is unchecked, both duration and cycle are stored as 0. DoInitPPG
            // reads a zero duration back as apnea off.
            ecgWaveform.RespirationApneaDuration = checkRespirationApnea.Checked ? (int)numRespirationApneaDuration.Value : 0;
            ecgWaveform.RespirationApneaCycle = checkRespirationApnea.Checked ? (int)numRespirationApneaCycle.Value : 0;

            for (int ch = 0; ch < 3; ch++) {
                ppgWaveform[ch].RespirationMode = mode;
                ppgWaveform[ch].RespirationRate = (int)numRespirationFrequency.Value;
                ppgWaveform[ch].RespirationInExhaleRatio = (int)numInExhaleRatio.Value;
                ppgWaveform[ch].RespirationApneaDuration = checkRespirationApnea.Checked ? (int)numRespirationApneaDuration.Value : 0;
                ppgWaveform[ch].RespirationApneaCycle = checkRespirationApnea.Checked ? (int)numRespirationApneaCycle.Value : 0;
            }
            ppgWaveform[0].RespirationVariation = (int)numVariationCh1.Value;
            // With sync on, channels 2 and 3 take channel 1's variation regardless of what their
            // own controls show.
            ppgWaveform[1].RespirationVariation = checkVariationSync.Checked ? (int)numVariationCh1.Value : (int)numVariationCh2.Value;
            ppgWaveform[2].RespirationVariation = checkVariationSync.Checked ? (int)numVariationCh1.Value : (int)numVariationCh3.Value;

            // This also saves the sync flag that onRespirationSyncCheckedChanged stored in the
            // settings.
            Properties.Settings.Default.Save();
        }

        private void onEnableCheckedChanged(object sender, EventArgs e) {
            // Unchecking enable disables the whole group, and Mode then becomes 0 for all
            // waveforms.
            groupSetting.Enabled = checkRespirationEnable.Checked;

            UpdateSelectedRespiration();
        }

        private void onRespirationSyncCheckedChanged(object sender, EventArgs e) {
            Properties.Settings.Default.PPGAdvPageRespirationSync = checkVariationSync.Checked;

            UpdatePPGAmplitudeRange();

            // While sync is on, channels 2 and 3 cannot be edited, because they mirror channel 1.
            numVariationCh2.Enabled = numVariationCh3.Enabled = (checkVariationSync.Checked == false);
            // This call copies channel 1's value into channels 2 and 3 as soon as sync is turned
            // on, without waiting for channel 1 to change.
            onVariationCh1ValueChanged(null, null);
        }

        private void onVariationCh1ValueChanged(object sender, EventArgs e) {
            if (this.checkVariationSync.Checked) {
                // Runs on every channel 1 change and on the sync toggle; it has no effect while
                // sync is off.
                numVariationCh2.Value = numVariationCh3.Value = numVariationCh1.Value;
            }
        }

        private void onWaveModulationSelectedChanged(object sender, EventArgs e) {
            UpdateSelectedRespiration();
        }

        private void onApneaCheckedChanged(object sender, EventArgs e) {
            // The apnea duration and cycle inputs, with their labels, are enabled only while the
            // apnea box is checked.
            foreach (Control ctrl in new Control[] { numRespirationApneaDuration, numRespirationApneaCycle, labelRespirationApneaDuration, labelRespirationApneaDurationUnit, labelRespirationApneaCycle, labelRespirationApneaCycleUnit }) {
                ctrl.Enabled = checkRespirationApnea.Checked;
            }
        }
    }
}
