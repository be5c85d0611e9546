/*
 * Edits a waveform's pacing settings in a fixed dialog. The constructor loads the controls from
 * the waveform and the shared rate-sync setting. Assigning those controls raises the change
 * handlers, which enable or disable dependent controls and snap the pulse width. onOKClick copies
 * the controls into the public properties and the shared sync setting. Cancel has no handler, so
 * after it the properties keep their default values.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Edits the pacemaker settings. Results are read from the public properties after OK;
    /// ecgWaveform is only read, never written.
    /// </summary>
    public class ECGPacemakerForm : Form
    {
        #region Ctors
        /// <summary>
        /// InitializeComponent must run before any control is assigned, because each assignment can
        /// raise a handler that touches other controls. CheckedChanged fires only when a state
        /// actually changes.
        /// </summary>
        public ECGPacemakerForm(ref ECG_WAVEFORM ecgWaveform)
        {
            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);

            this.ecgWaveform = ecgWaveform;

            // Taken before the stored values are loaded, so the ValueChanged raised by
            // SafeSetValue has a previous value to pick the snap direction from.
            this.prePacingDuration = this.numPacingDuration.Value;
            FormControlEx.ControlEx.SafeSetValue(this.numPacingAmplitude, (decimal)ecgWaveform.PacingAmplitude, -1);
            FormControlEx.ControlEx.SafeSetValue(this.numPacingDuration, (decimal)ecgWaveform.PacingDuration, -1);
 
            // Heart rate in beats per minute, rounded: 1.2 Hz gives 72.
            int syncPacingRate = (int)(ecgWaveform.Frequency * 60 + 0.5);
            // Clamped to the spin box range 10..300, since NumericUpDown.Value throws outside
            // Minimum..Maximum.
            int pacingRate = Math.Min(300, Math.Max(10, ecgWaveform.PacingRate));
            numPacingRate.Value = pacingRate;
            checkPacingEnable.Checked = (ecgWaveform.PacingEnabled != 0) ? true : false;
            // Example: Frequency 1.2 gives a sync rate of 72. A stored PacingRate of 72 with the
            // shared sync setting on keeps sync checked, and a stored 80 unchecks it.
            if (checkPacingEnable.Checked)
            {
                // Sync stays on only if the saved rate still equals the current heart rate.
                this.checkSyncBPM.Checked = ((pacingRate == syncPacingRate) && UtilConfig.ECGPacingRateSync);
            }
            else
            {
                // With pacing off, sync is checked whatever the shared setting says. That disables
                // numPacingRate through onSyncBPMCheckedChanged.
                this.checkSyncBPM.Checked = true;
            }
        }
        #endregion

        #region Properties
        public bool PacingEnabled { get; set; }
        public double PacingAmplitude { get; set; }
        public double PacingDuration { get; set; }
        public int PacingRate { get; set; }
        #endregion

        #region EventHandlers
        void onOKClick(object sender, EventArgs e)
        {
            // The shared setting is written first because PacingRate below reads it back. A synced
            // rate does not pass through the constructor's 10..300 clamp.
            UtilConfig.ECGPacingRateSync = checkSyncBPM.Checked;
            this.PacingEnabled = checkPacingEnable.Checked;
            this.PacingAmplitude = (double)this.numPacingAmplitude.Value;
            this.PacingDuration = (double)this.numPacingDuration.Value;
            // Same rounding as in the constructor, so reopening the dialog finds the rates equal
            // and keeps sync on.
            this.PacingRate = UtilConfig.ECGPacingRateSync ?
                (int)(ecgWaveform.Frequency * 60 + 0.5) : (int)numPacingRate.Value;
        }

        void onPaint(object sender, PaintEventArgs e)
        {
        }

        void onEnableCheckedChanged(object sender, EventArgs e)
        {
            groupPacing.Enabled = checkPacingEnable.Checked;
        }

        void onSyncBPMCheckedChanged(object sender, EventArgs e)
        {
            numPacingRate.Enabled = !checkSyncBPM.Checked;
        }

        /// <summary>
        /// Snaps the width to 25 ms steps in the direction of the change. The minimum, 0.030 s, is
        /// the only value off the steps. Typing 0.123 after 0.100 gives 0.125.
        /// </summary>
        void onPacingDurationValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown clamps a spin down from 0.050 to this minimum, because 0.025 lies
            // below Minimum. The minimum is kept as is.
            if (numPacingDuration.Value == 0.03M)
            {
                this.prePacingDuration = numPacingDuration.Value;
                return;
            }

            // When the handler is raised by its own assignment, the widths are equal and the step
            // goes negative. It is then unused, since the value is already on a step.
            decimal step = (this.prePacingDuration < numPacingDuration.Value) ? 1e-3M : -1e-3M;
            decimal value = 0.0M;
            decimal delta = numPacingDuration.Value * 1000 + 0.5M;
            // This test keeps a value that already lies on a step, such as 0.100 typed after
            // 0.030. Without it, that value would restart at 0.026 and become 0.050.
            if ((int)(delta) % 25 != 0)
            {
                // Going up from 0.030 the spin step gives 0.055; restarting at 0.026 lands on
                // 0.050, the first step above the minimum.
                value = (this.prePacingDuration == 0.03M) ? 0.026M : numPacingDuration.Value;
            }
            else
            {
                value = numPacingDuration.Value;
            }

            while ((int)(value * 1000) % 25 != 0) value += step;
            // Snapping down below 0.050 reaches 0.025, which this raises to the minimum. Typing
            // 0.040 after 0.100 walks down to 0.025 and ends at 0.030.
            value = Math.Max(value, numPacingDuration.Minimum);

            // prePacingDuration is assigned first, so the ValueChanged this raises sees no change
            // and keeps the value.
            numPacingDuration.Value = this.prePacingDuration = value;
        }
        #endregion

        #region Dispose | InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnOK and btnCancel set DialogResult, so clicking either one closes a dialog shown with
        /// ShowDialog. Only btnOK runs a handler first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECGPacemakerForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.checkPacingEnable = new System.Windows.Forms.CheckBox();
            this.groupPacing = new GroupBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.checkSyncBPM = new System.Windows.Forms.CheckBox();
            this.numPacingRate = new System.Windows.Forms.NumericUpDown();
            this.labelPacingAmplitude = new System.Windows.Forms.Label();
            this.labelPacingRate = new System.Windows.Forms.Label();
            this.numPacingDuration = new System.Windows.Forms.NumericUpDown();
            this.numPacingAmplitude = new System.Windows.Forms.NumericUpDown();
            this.labelPacingDuration = new System.Windows.Forms.Label();
            this.labelPacingDurationUnit = new System.Windows.Forms.Label();
            this.labelPacingAmplitudeUnit = new System.Windows.Forms.Label();
            this.groupPacing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPacingRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPacingDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPacingAmplitude)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.onOKClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // checkPacingEnable
            // 
            resources.ApplyResources(this.checkPacingEnable, "checkPacingEnable");
            this.checkPacingEnable.Name = "checkPacingEnable";
            this.checkPacingEnable.UseVisualStyleBackColor = true;
            this.checkPacingEnable.CheckedChanged += new System.EventHandler(this.onEnableCheckedChanged);
            // 
            // groupPacing
            // 
            this.groupPacing.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupPacing.Controls.Add(this.label1);
            this.groupPacing.Controls.Add(this.checkSyncBPM);
            this.groupPacing.Controls.Add(this.numPacingRate);
            this.groupPacing.Controls.Add(this.labelPacingAmplitude);
            this.groupPacing.Controls.Add(this.labelPacingRate);
            this.groupPacing.Controls.Add(this.numPacingDuration);
            this.groupPacing.Controls.Add(this.numPacingAmplitude);
            this.groupPacing.Controls.Add(this.labelPacingDuration);
            this.groupPacing.Controls.Add(this.labelPacingDurationUnit);
            this.groupPacing.Controls.Add(this.labelPacingAmplitudeUnit);
            resources.ApplyResources(this.groupPacing, "groupPacing");
            this.groupPacing.IsCollapsible = false;
            this.groupPacing.IsExpanded = true;
            this.groupPacing.Name = "groupPacing";
            this.groupPacing.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkSyncBPM
            // 
            resources.ApplyResources(this.checkSyncBPM, "checkSyncBPM");
            this.checkSyncBPM.Name = "checkSyncBPM";
            this.checkSyncBPM.UseVisualStyleBackColor = true;
            this.checkSyncBPM.CheckedChanged += new System.EventHandler(this.onSyncBPMCheckedChanged);
            // 
            // numPacingRate
            // 
            this.numPacingRate.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.numPacingRate, "numPacingRate");
            this.numPacingRate.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numPacingRate.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numPacingRate.Name = "numPacingRate";
            this.numPacingRate.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // labelPacingAmplitude
            // 
            resources.ApplyResources(this.labelPacingAmplitude, "labelPacingAmplitude");
            this.labelPacingAmplitude.Name = "labelPacingAmplitude";
            // 
            // labelPacingRate
            // 
            resources.ApplyResources(this.labelPacingRate, "labelPacingRate");
            this.labelPacingRate.Name = "labelPacingRate";
            // 
            // numPacingDuration
            // 
            this.numPacingDuration.DecimalPlaces = 3;
            this.numPacingDuration.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            resources.ApplyResources(this.numPacingDuration, "numPacingDuration");
            this.numPacingDuration.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numPacingDuration.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            131072});
            this.numPacingDuration.Name = "numPacingDuration";
            this.numPacingDuration.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numPacingDuration.ValueChanged += new System.EventHandler(this.onPacingDurationValueChanged);
            // 
            // numPacingAmplitude
            // 
            this.numPacingAmplitude.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            resources.ApplyResources(this.numPacingAmplitude, "numPacingAmplitude");
            this.numPacingAmplitude.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numPacingAmplitude.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numPacingAmplitude.Name = "numPacingAmplitude";
            // 
            // labelPacingDuration
            // 
            resources.ApplyResources(this.labelPacingDuration, "labelPacingDuration");
            this.labelPacingDuration.Name = "labelPacingDuration";
            // 
            // labelPacingDurationUnit
            // 
            resources.ApplyResources(this.labelPacingDurationUnit, "labelPacingDurationUnit");
            this.labelPacingDurationUnit.Name = "labelPacingDurationUnit";
            // 
            // labelPacingAmplitudeUnit
            // 
            resources.ApplyResources(this.labelPacingAmplitudeUnit, "labelPacingAmplitudeUnit");
            this.labelPacingAmplitudeUnit.Name = "labelPacingAmplitudeUnit";
            // 
            // ECGPacemakerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkPacingEnable);
            this.Controls.Add(this.groupPacing);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ECGPacemakerForm";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
            this.groupPacing.ResumeLayout(false);
            this.groupPacing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPacingRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPacingDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPacingAmplitude)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Frequency is read again in onOKClick, so a synced rate uses the frequency held at OK
        /// time.
        /// </summary>
        ECG_WAVEFORM ecgWaveform;
        /// <summary>
        /// This is the last accepted pulse width. onPacingDurationValueChanged compares against it
        /// to choose the snap direction and to detect a step up from the minimum.
        /// </summary>
        decimal prePacingDuration;
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NumericUpDown numPacingAmplitude;
        private System.Windows.Forms.Label labelPacingAmplitude;
        private System.Windows.Forms.Label labelPacingDuration;
        private System.Windows.Forms.NumericUpDown numPacingDuration;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label labelPacingAmplitudeUnit;
        private System.Windows.Forms.Label labelPacingDurationUnit;
        private GroupBoxEx groupPacing;
        private System.Windows.Forms.CheckBox checkPacingEnable;
        private System.Windows.Forms.Label labelPacingRate;
        private System.Windows.Forms.NumericUpDown numPacingRate;
        private System.Windows.Forms.CheckBox checkSyncBPM;
        private System.Windows.Forms.Label label1;
    }
}
