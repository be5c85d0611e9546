/*
 * Edits one set of ECG signal-generator settings held in ecgWaveform, which is either loaded from
 * a file or handed in by the caller. Construction runs InitializeComponent, then SyncConfig copies
 * each stored field into its control. Setting a control raises its change handler whenever the
 * value actually changes, so handlers also run during the sync and write fields back, and the
 * order of steps in SyncConfig matters. After that, each handler keeps one field in step with the
 * user's edits. Some handlers also move other controls: amplitude and R wave drive each other, BPM
 * limits the time controls, and pacing and respiration switch each other off.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class ECGEditPanel : UserControl, IScheduleEditPage
    {
        string filePath;
        ECG_WAVEFORM ecgWaveform;

        private ECGEditPanel()
        {
        }

        /// <summary>
        /// Loads the settings through ECGSignalSetting.Load. A false return ends construction with
        /// a FormatException, so no panel is built over settings that fail to load. filePath is set
        /// only here and is the path onSaveClick writes to.
        /// </summary>
        public ECGEditPanel(string filePath)
        {
            InitializeComponent();
            this.filePath = filePath;
            if (!ECGSignalSetting.Load(filePath, ref ecgWaveform))
            {
                throw new FormatException("invalid format");
            }
            SyncConfig();
        }

        /// <summary>
        /// Takes the settings from the caller; filePath stays null on this path.
        /// </summary>
        public ECGEditPanel(ECG_WAVEFORM ecgWaveform)
        {
            InitializeComponent();
            this.ecgWaveform = ecgWaveform;
            SyncConfig();
        }
        
        public ECG_WAVEFORM Waveform
        {
            get { return ecgWaveform; }
        }

        public void onConnected()
        {
        }

        void SyncConfig()
        {
            ECG_WAVEFORM config = ecgWaveform;

            // The waveform type is set first so IsECGWaveType is known before the stored amplitude
            // goes to one of the two amplitude controls.
            comboWaveform.SelectedIndex = config.WaveformType;
            if (IsECGWaveType)
            {
                // In ECG mode, a change here also sets the R wave to 0.875 times the amplitude
                // through onVoltageAmplitudeValueChanged, so R wave is never loaded from a field
                // of its own.
                numVoltageAmplitude.Value = (decimal)config.Amplitude;
            }
            else
            {
                numVoltageAmplitude2.Value = (decimal)config.Amplitude;
            }

            numVoltageTWave.Value = (decimal)ecgWaveform.TWave;
            numVoltagePWave.Value = (decimal)ecgWaveform.PWave;
            numVoltageSTSegment.Value = (decimal)ecgWaveform.STSegment;

            numTimeQRSDuration.Value = (decimal)ecgWaveform.QRSDuration;
            numTimePRInterval.Value = (decimal)ecgWaveform.PRInterval;
            numTimeQTInterval.Value = (decimal)ecgWaveform.QTInterval;

            // A stored 0 checks the box (shorted). The designer starts it checked, so only a
            // nonzero value raises the handler, which then stores 0xFF.
            checkImpedanceTest.Checked = ecgWaveform.Impedance == 0;
            _radioElectrodeRightArm.Checked = ecgWaveform.Electrode == 0;
            _radioElectrodeLeftArm.Checked = ecgWaveform.Electrode == 255;

            numWaveformPulseWidth.Value = (decimal)ecgWaveform.PulseWidth;

            numNoiseAmplitude.Value = (decimal)ecgWaveform.NoiseAmplitude;
            comboNoiseFrequency.SelectedIndex = ecgWaveform.NoiseFrequency;

            // The variable flag is set before the offset so that onDCOffsetValueChanged already
            // knows whether to snap the loaded offset to -300, 0 or 300.
            checkDCOffsetVariable.Checked = ecgWaveform.DCOffsetVariable != 0;
            numDCOffset.Value = (decimal)ecgWaveform.DCOffset;
            numDCOffset.Increment = checkDCOffsetVariable.Checked ? 5 : 300;

            // Frequency is in beats per second, and adding 0.5 before truncating rounds to the
            // nearest BPM: 1.2 Hz gives 72.5 and then 72. On a change, the BPM handler recomputes
            // TimePeriod and Frequency and limits the three time controls.
            numBPM.Value = (int)(60.0 * config.Frequency + 0.5);

            checkPacingEnable.Checked = ecgWaveform.PacingEnabled != 0;
            numPacingAmplitude.Value = (decimal)ecgWaveform.PacingAmplitude;
            numPacingDuration.Value = (decimal)ecgWaveform.PacingDuration;
            try
            {
                // Clamps to the control's 10 to 300 range before assigning, since NumericUpDown
                // throws ArgumentOutOfRangeException for a value outside Minimum..Maximum.
                int pacingRate = Math.Min(300, Math.Max(10, ecgWaveform.PacingRate));
                numPacingRate.Value = (decimal)pacingRate;
            }
            catch (Exception)
            {
                numPacingRate.Value = numBPM.Value;
            }

            checkRespirationEnable.Checked = ecgWaveform.RespirationMode != 0;
            numRespirationFrequency.Value = (decimal)ecgWaveform.RespirationFrequency;
            // The stored amplitude is 1000 times the shown value, e.g. 1500 shows 1.5.
            numRespirationAmplitude.Value = (decimal)(ecgWaveform.RespirationAmplitude / 1000.0);
            // Only the four listed baselines have an entry. Any other stored value selects 1000,
            // and the selection handler then stores 1000 in place of the old value.
            switch (ecgWaveform.RespirationBaseline)
            {
                case 500:
                    comboRespirationBasicLevel.SelectedIndex = 0;
                    break;
                case 1000:
                    comboRespirationBasicLevel.SelectedIndex = 1;
                    break;
                case 1500:
                    comboRespirationBasicLevel.SelectedIndex = 2;
                    break;
                case 2000:
                    comboRespirationBasicLevel.SelectedIndex = 3;
                    break;
                default:
                    comboRespirationBasicLevel.SelectedIndex = 1;
                    break;
            }
            try
            {
                // A stored ratio outside the control's 1 to 5 range throws, and the catch falls
                // back to 1.
                numRespirationRatio.Value = (decimal)ecgWaveform.RespirationRatio;
            }
            catch (Exception)
            {
                numRespirationRatio.Value = numRespirationRatio.Minimum;
            }

            _checkRespirationApnea.Checked = ecgWaveform.RespirationApneaDuration != 0;
            try
            {
                // A stored 0 (no apnea) is below the control's minimum of 1 and throws. The catch
                // shows 1, while the unchecked box keeps the field at 0.
                numRespirationApnea.Value = (decimal)ecgWaveform.RespirationApneaDuration;
            }
            catch (Exception)
            {
                numRespirationApnea.Value = 1;
            }
        }

        bool IsECGWaveType
        {
            // Index 6 is "ECG", the last entry in comboWaveform's list; the six lower indices are
            // the generic shapes.
            get { return comboWaveform.SelectedIndex == 6; }
        }

        #region Handlers

        private void onSaveClick(object sender, EventArgs e)
        {
            // The wait cursor stays up during the save and for a further 300 ms after it.
            Cursor.Current = Cursors.WaitCursor;
            ECGSignalSetting.Save(filePath, ecgWaveform);
            Thread.Sleep(300);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Amplitude and R wave drive each other, and ValueChanged fires only on a real change,
        /// which ends the loop. Example: the user enters R wave 0.50, so amplitude becomes
        /// 0.5714..., is rounded to 0.57, and R wave is reset to 0.57 × 0.875 = 0.49875. Its
        /// handler gives 0.57 again, so nothing more fires. Only Amplitude is stored.
        /// </summary>
        private void onVoltageAmplitudeValueChanged(object sender, EventArgs e)
        {
            // round it to 2 digits
            numVoltageAmplitude.Value = decimal.Round(numVoltageAmplitude.Value, numVoltageAmplitude.DecimalPlaces, MidpointRounding.AwayFromZero);

            // change config.Amplitude
            ecgWaveform.Amplitude = (double)numVoltageAmplitude.Value;

            // change R Wave value
            numVoltageRWave.Value = numVoltageAmplitude.Value * 0.875M;
        }

        /// <summary>
        /// Serves the non-ECG waveforms, with a range of -10 to 10 and no R wave link.
        /// </summary>
        private void onVoltageAmplitude2ValueChanged(object sender, EventArgs e)
        {
            // round it to 2 digits
            numVoltageAmplitude2.Value = decimal.Round(numVoltageAmplitude2.Value, numVoltageAmplitude2.DecimalPlaces, MidpointRounding.AwayFromZero);

            // change config.Amplitude
            ecgWaveform.Amplitude = (double)numVoltageAmplitude2.Value;
        }

        /// <summary>
        /// The inverse of the 0.875 factor above. The amplitude limit of 5.71429 lets R wave reach
        /// its own limit of 5.00, since 5 / 0.875 = 5.714...
        /// </summary>
        private void onVoltageRWaveValueChanged(object sender, EventArgs e)
        {
            numVoltageAmplitude.Value = numVoltageRWave.Value / 0.875M;
        }

        private void onVoltageTWaveValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.TWave = (double)numVoltageTWave.Value;
        }

        private void onVoltagePWaveValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.PWave = (double)numVoltagePWave.Value;
        }

        private void onVoltageSTSegmentValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.STSegment = (double)numVoltageSTSegment.Value;
        }

        private void onBPMValueChanged(object sender, EventArgs e)
        {
            // Non-ECG waveforms keep the full 3 to 30000 range. For ECG, assigning 300 raises this
            // handler again, and that inner call does the recalculation, so the outer one returns.
            if (IsECGWaveType && numBPM.Value > 300)
            {
                numBPM.Value = 300;
                return;
            }

            // The period is in ms and truncated: 60 BPM gives 1000, 75 gives 800, and 7 gives
            // 8571.4, stored as 8571.
            ecgWaveform.TimePeriod = (int)(60000 / numBPM.Value);
            ecgWaveform.Frequency = (double)numBPM.Value / 60;
            // No time interval may exceed one beat. Lowering a Maximum below a control's Value
            // makes NumericUpDown clamp that Value, which raises the control's handler and stores
            // the clamped time.
            numTimeQRSDuration.Maximum = numTimePRInterval.Maximum = numTimeQTInterval.Maximum = ecgWaveform.TimePeriod;
        }

        private void onMaxAmplitudeValueChanged(object sender, EventArgs e)
        {
        }

        private void onMaxAmplitude2ValueChanged(object sender, EventArgs e)
        {
        }

        private void onImpedanceTestCheckedChanged(object sender, EventArgs e)
        {
            ecgWaveform.Impedance = checkImpedanceTest.Checked ? 0x00 : 0xFF;
        }

        private void onWaveformSelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored as is, so the order of comboWaveform's items is the stored
            // numbering.
            ecgWaveform.WaveformType = comboWaveform.SelectedIndex;

            // Only indices 3, 4 and 5 use a pulse width.
            numWaveformPulseWidth.Enabled =
                comboWaveform.SelectedIndex == 3 /*Rectangle Pulse*/ ||
                comboWaveform.SelectedIndex == 4 /*Triangle Pulse*/ ||
                comboWaveform.SelectedIndex == 5 /*Exponential*/;

            // R, T, P, ST and the whole Time group apply only to the ECG shape; the amplitude
            // control stays enabled in every mode.
            var controlsToBeEnabled = new Control[] { numVoltageRWave, numVoltageTWave, numVoltagePWave, numVoltageSTSegment, groupTime };
            foreach (var ctl in controlsToBeEnabled)
            {
                ctl.Enabled = IsECGWaveType;
            }

            // Both amplitude controls share one position, so only one is shown. The shown one's
            // value is copied into Amplitude below, because the two can hold different numbers.
            numVoltageAmplitude.Visible = IsECGWaveType;
            numVoltageAmplitude2.Visible = !IsECGWaveType;

            if (IsECGWaveType)
            {
                ecgWaveform.Amplitude = (double)numVoltageAmplitude.Value;
            }
            else
            {
                ecgWaveform.Amplitude = (double)numVoltageAmplitude2.Value;
            }
        }

        private void onNoiseFrequencySelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "Off", so the amplitude is greyed out, but its stored value is kept.
            numNoiseAmplitude.Enabled = comboNoiseFrequency.SelectedIndex != 0;
            ecgWaveform.NoiseFrequency = comboNoiseFrequency.SelectedIndex;
        }

        private void onNoiseAmplitudeValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.NoiseAmplitude = (double)numNoiseAmplitude.Value;
        }

        private void onTimeQRSDurationValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.QRSDuration = (int)numTimeQRSDuration.Value;
        }

        private void onTimePRIntervalValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.PRInterval = (int)numTimePRInterval.Value;
        }

        private void onTimeQTIntervalValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.QTInterval = (int)numTimeQTInterval.Value;
        }

        private void onElectrodeCheckedChanged(object sender, EventArgs e)
        {
            // RA is stored as 0 and LA as 255, as on the ECG page.
            ecgWaveform.Electrode = _radioElectrodeRightArm.Checked ? 0x00 : 0xFF;
        }

        private void onPulseWidthValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.PulseWidth = (int)numWaveformPulseWidth.Value;
        }

        private void onDCOffsetVariableCheckedChanged(object sender, EventArgs e)
        {
            // Variable mode steps by 5. Fixed mode steps by 300, so the arrows move only between
            // -300, 0 and 300.
            if (checkDCOffsetVariable.Checked)
            {
                numDCOffset.Increment = 5;
            }
            else
            {
                int v = (int)numDCOffset.Value;
                // Leaving variable mode snaps to the nearest fixed level, with ±150 as the
                // boundaries: 140 becomes 0, 150 becomes 300, -160 becomes -300.
                if (v >= 150)
                {
                    numDCOffset.Value = 300;
                }
                else if (v <= -150)
                {
                    numDCOffset.Value = -300;
                }
                else
                {
                    numDCOffset.Value = 0;
                }
                numDCOffset.Increment = 300;
            }
            // Stored after the snap, whose nested call to onDCOffsetValueChanged has already saved
            // the new DCOffset.
            ecgWaveform.DCOffsetVariable = Convert.ToInt32(checkDCOffsetVariable.Checked);
        }

        private void onDCOffsetValueChanged(object sender, EventArgs e)
        {
            // In fixed mode, any typed value snaps by its sign: 5 becomes 300 and -1 becomes -300.
            // The assignment raises this handler once more, and that second pass finds a fixed
            // level and stores it.
            if (!checkDCOffsetVariable.Checked)
            {
                int v = (int)numDCOffset.Value;
                if (v > 0)
                {
                    numDCOffset.Value = 300;
                }
                else if (v < 0)
                {
                    numDCOffset.Value = -300;
                }
                else
                {
                    numDCOffset.Value = 0;
                }
            }
            ecgWaveform.DCOffset = (int)numDCOffset.Value;
        }

        private void onPacingEnableCheckedChanged(object sender, EventArgs e)
        {
            _panelPacingSetting.Enabled = checkPacingEnable.Checked;
            ecgWaveform.PacingEnabled = checkPacingEnable.Checked ? 1 : 0;
            // Pacing and respiration are not left on together. Unchecking respiration raises its
            // own handler, which also disables its panel and clears RespirationMode.
            if (checkPacingEnable.Checked)
            {
                ecgWaveform.RespirationMode = 0;
                checkRespirationEnable.Checked = false;
            }
        }

        private void onRespirationEnableCheckedChanged(object sender, EventArgs e)
        {
            _panelRespirationSetting.Enabled = checkRespirationEnable.Checked;
            // 128 marks respiration on, as on the ECG page.
            ecgWaveform.RespirationMode = checkRespirationEnable.Checked ? 128 : 0;
            if (checkRespirationEnable.Checked)
            {
                // The mirror of onPacingEnableCheckedChanged: turning respiration on turns pacing
                // off.
                ecgWaveform.PacingEnabled = 0;
                checkPacingEnable.Checked = false;
            }
        }

        // Each value has its own handler because SyncConfig reads every field after setting the
        // controls before it. Units are those of ECGPacemakerForm and ECGRespirationForm.
        private void onPacingAmplitudeValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.PacingAmplitude = (double)numPacingAmplitude.Value;
        }

        private void onPacingDurationValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.PacingDuration = (double)numPacingDuration.Value;
        }

        private void onPacingRateValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.PacingRate = (int)numPacingRate.Value;
        }

        private void onRespirationFrequencyValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.RespirationFrequency = (int)numRespirationFrequency.Value;
        }

        /// <summary>
        /// Rounding to one decimal comes before the scaling, e.g. 2.5 stores 2500.
        /// </summary>
        private void onRespirationAmplitudeValueChanged(object sender, EventArgs e)
        {
            // Stored as 1000 times the shown value.
            ecgWaveform.RespirationAmplitude = (int)(decimal.Round(numRespirationAmplitude.Value, 1, MidpointRounding.AwayFromZero) * 1000);
        }

        private void onRespirationBasicLevelSelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's text is parsed and stored as the baseline, e.g. "1500" stores
            // 1500.
            ecgWaveform.RespirationBaseline = int.Parse(comboRespirationBasicLevel.Text);
        }

        private void onRespirationRatioValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.RespirationRatio = (int)numRespirationRatio.Value;
        }

        /// <summary>
        /// An unchecked apnea box stores 0. SyncConfig checks the box before it sets the duration,
        /// so checking keeps a stored duration and only an empty one takes the box's value.
        /// </summary>
        private void onRespirationApneaChanged(object sender, EventArgs e)
        {
            // Example: with a stored 10, unchecking stores 0, so checking again takes whatever the
            // duration control shows.
            if (!_checkRespirationApnea.Checked)
                ecgWaveform.RespirationApneaDuration = 0;
            else if (sender == numRespirationApnea || ecgWaveform.RespirationApneaDuration == 0)
                ecgWaveform.RespirationApneaDuration = (int)numRespirationApnea.Value;
        }
        #endregion
    }
}
