/*
 * Edits PPG hardware settings for up to three LED channels, sending each change to the device
 * through HRS300. For most settings it then reads the value back, so the control shows what the
 * device holds. The constructor picks trigger-level or LED-level mode from the setting type. It
 * binds the shared ValueChanged delegate to the matching handler and caps the level boxes by the
 * device's bit width. DeviceFeature.LEDType decides how many channel rows are labelled and
 * visible. On Load, LoadSettings fills the AC and TransRate boxes only for the All type, and then
 * the LED-level handlers are attached, so levels set in the constructor are not written back.
 */
using System;
using System.Windows.Forms;
using FormControlEx;

namespace BelsaVex
{
  public class PPGSettingForm : Form
  {
    #region Member
    /// <summary>
    /// Upper bound for the AC read/write button loops; starts at 2 and becomes 3 only when LEDType
    /// is 3 or more.
    /// </summary>
    private int channelNumber = 2;

    /// <summary>
    /// Index of LED current in calibration table
    /// </summary>
    int[] calIndexTransRate = new int[] { 25, 26, 27 };

    /// <summary>
    /// Index of AC in Calibration parameter
    /// </summary>
    int[,] calIndexAC = new int[,] { { 21, 38, 41 }, { 22, 39, 42 }, { 23, 40, 43 } };

    /// <summary>
    /// The int argument is the slot (0, 1 or 2) in UtilConfig.PPGLEDLevel or PPGTriggerLevel that
    /// mirrors the channel.
    /// </summary>
    private delegate void LevelValueChanged(NumericUpDown ctrl, PPGChannel ch, int nLevel);
    /// <summary>
    /// The constructor binds exactly one of the two level handlers, chosen by the setting type,
    /// before any per-channel handler can call it.
    /// </summary>
    private LevelValueChanged ValueChanged;

    // The type of hw setting
    private PPGSettingType settingType = new PPGSettingType();

    #endregion

    /// <summary>
    /// Configuration order matters here: limits are set before values, values before visibility,
    /// and the trigger-mode resize comes last.
    /// </summary>
    public PPGSettingForm(PPGSettingType settingType)
    {
      InitializeComponent();

      // Include the custom Form icon
      ControlEx.UpdateFormIcon(this);

      this.settingType = settingType;

      // Runs before ledValues is taken from the UtilConfig level arrays below.
      UtilConfig.ReadPPGFactorySetting();

      NumericUpDown[] leds = new NumericUpDown[] {
                this.numericLEDLevelCh1, this.numericLEDLevelCh2, this.numericLEDLevelCh3 };
      ushort[] ledValues = null;
      if (settingType == PPGSettingType.TriggerLevel)
      {
        this.Text = "PPG Trigger Level";
        label1.Text = "Trigger Level";
        ledValues = UtilConfig.PPGTriggerLevel;
        this.ValueChanged += this.onTriggerLevelValueChanged;

        // The trigger level is according to device's capability
        int TriggerLevelLimit = (int)Math.Pow(2, UtilConfig.DeviceFeature.TriggerLevelBits) - 1;
        // Maximum is 2^bits - 1; for example, 10 bits gives 1023, replacing the designer's 65535.
        // It must be set before Value, because NumericUpDown throws when Value exceeds Maximum.
        foreach (NumericUpDown led in leds)
          led.Maximum = TriggerLevelLimit;
      }
      else
      {
        this.Text = "PPG LED Level";
        label1.Text = "LED Level";
        ledValues = UtilConfig.PPGLEDLevel;
        this.ValueChanged += this.onLEDLevelValueChanged;

        // The LED levle is according to device's capability
        int nLedLevelLimit = (int)Math.Pow(2, UtilConfig.DeviceFeature.LEDLevelBits) - 1;
        foreach (NumericUpDown led in leds)
          led.Maximum = nLedLevelLimit;
      }

      Control[] green = new Control[] {
                this.labelChannel1, this.labelChannel11, this.labelChannel21, this.numericTRChannel1};
      // Throws ArgumentOutOfRangeException if the stored level is above the limit just set.
      this.numericLEDLevelCh1.Value = ledValues[0];
      foreach (Control ledLavel in green)
        ledLavel.Text = Utils.Channel1Text;

      // LEDType 3 also satisfies the next test, so a three-LED device fills channels 2 and 3.
      if (UtilConfig.DeviceFeature.LEDType >= 3)
      {
        channelNumber = 3;
        this.numericLEDLevelCh3.Value = ledValues[2];
        Control[] blue = new Control[] {
                    this.labelChannel3, this.labelChannel13, this.labelChannel23, this.numericTRChannel3};
        foreach (Control ledLavel in blue)
          ledLavel.Text = Utils.Channel3Text;
      }
      if (UtilConfig.DeviceFeature.LEDType >= 2)
      {
        this.numericLEDLevelCh2.Value = ledValues[1];
        Control[] red = new Control[] {
                    this.labelChannel2, this.labelChannel12, this.labelChannel22, this.numericTRChannel2};
        foreach (Control ledLavel in red)
          ledLavel.Text = Utils.Channel2Text;
      }

      // Channel rows are hidden rather than removed, and LoadSettings checks Visible to skip them.
      this.labelChannel2.Visible = (UtilConfig.DeviceFeature.LEDType >= 2);
      foreach (Control ctrl in new Control[] { this.numericLEDLevelCh2, this.numericACChannel2, this.numericTRChannel2})
        ctrl.Visible = (UtilConfig.DeviceFeature.LEDType >= 2);

      this.labelChannel3.Visible = (UtilConfig.DeviceFeature.LEDType >= 3);
      foreach (Control ctrl in new Control[] { this.numericLEDLevelCh3, this.labelChannel13,
                this.numericACChannel3, this.numericACModeChannel3, this.labelChannel23, this.numericTRChannel3})
        ctrl.Visible = (UtilConfig.DeviceFeature.LEDType >= 3);

      // Adjust again
      if (settingType == PPGSettingType.TriggerLevel)
      {
        label1.Visible = labelAC.Visible = false;
        // Height drops 30 per missing channel. LEDType 1 gives 141 - 2*30 = 81, and LEDType 3
        // keeps 141. The 285 width leaves the AC, TransRate and DAC columns outside the window.
        this.Size = new System.Drawing.Size(285, 141 - (3 - Math.Max(1, UtilConfig.DeviceFeature.LEDType)) * 30);
      }
    }

    public void RecalcPosition()
    {
      this.CenterToParent();
    }

    /// <summary>
    /// Reads each visible channel's AC value from column 0 of calIndexAC, which matches the mode
    /// boxes' initial 0. Channel 2, for example, reads index 22. It then reads each channel's
    /// TransRate from calIndexTransRate.
    /// </summary>
    private void LoadSettings()
    {
      // Calibrated AC level from HW
      if (this.settingType != PPGSettingType.All) return;

      NumericUpDown[] numericAC = new NumericUpDown[] {
                this.numericACChannel1, this.numericACChannel2, this.numericACChannel3};
      for (int n = 0; n < 3; n++)
      {
        if (numericAC[n].Visible)
        {
          short nAC;
          HRS300.ReadPPGCalibrationSetting(calIndexAC[n, 0], out nAC);
          numericAC[n].Value = nAC;
        }
      }

      NumericUpDown[] numericTrasRate = new NumericUpDown[] {
                this.numericTRChannel1, this.numericTRChannel2, this.numericTRChannel3 };
      for (int n = 0; n < 3; n++)
      {
        if (numericTrasRate[n].Visible)
        {
          short nTransRate;
          HRS300.ReadPPGCalibrationSetting(calIndexTransRate[n], out nTransRate);
          numericTrasRate[n].Value = nTransRate;
        }
      }
    }

    #region Event
    /// <summary>
    /// The LED handlers are attached only after LoadSettings, so filling the form does not write
    /// LED levels to the device.
    /// </summary>
    private void onFormLoad(object sender, EventArgs e)
    {
      this.LoadSettings();

      this.numericLEDLevelCh1.ValueChanged += this.onLEDLevelCh1ValueChanged;
      this.numericLEDLevelCh2.ValueChanged += this.onLEDLevelCh2ValueChanged;
      this.numericLEDLevelCh3.ValueChanged += this.onLEDLevelCh3ValueChanged;

      // A value different from the designer's 65535 raises ValueChanged, which passes it to
      // SetPPGDacLevel.
      numPPGDacLevel.Value = HRS300.GetPPGDacLevel();
    }

    /// <summary>
    /// The three handlers only add the control, channel and array slot before forwarding to the
    /// bound delegate.
    /// </summary>
    private void onLEDLevelCh1ValueChanged(object sender, EventArgs e)
    {
      this.ValueChanged(this.numericLEDLevelCh1, PPGChannel.Channel1, 0);
    }
    private void onLEDLevelCh2ValueChanged(object sender, EventArgs e)
    {
      this.ValueChanged(this.numericLEDLevelCh2, PPGChannel.Channel2, 1);
    }
    private void onLEDLevelCh3ValueChanged(object sender, EventArgs e)
    {
      this.ValueChanged(this.numericLEDLevelCh3, PPGChannel.Channel3, 2);
    }
    private void onACValueChanged(object sender, EventArgs e)
    {
      NumericUpDown[] ctrls = new NumericUpDown[] {
                this.numericACChannel1, this.numericACChannel2, this.numericACChannel3};
      int n = Array.IndexOf(ctrls, sender);
      if (n == -1) return;

      int nIndex = calIndexAC[n, (int)numericACModeChannel1.Value];
      HRS300.WritePPGCalibrationSetting(nIndex, (short)ctrls[n].Value);

      short nAC;
      HRS300.ReadPPGCalibrationSetting(nIndex, out nAC);
      ctrls[n].Value = nAC;
    }
    /// <summary>
    /// Writes the box's value to the channel's TransRate index, then shows the value read back. If
    /// the read-back differs, setting Value raises this handler once more with that value. If it
    /// matches, no event fires.
    /// </summary>
    private void onTRValueChanged(object sender, EventArgs e)
    {
      NumericUpDown[] ctrls = new NumericUpDown[] {
                this.numericTRChannel1, this.numericTRChannel2, this.numericTRChannel3 };
      int n = Array.IndexOf(ctrls, sender);
      if (n == -1) return;

      HRS300.WritePPGCalibrationSetting(calIndexTransRate[n], (short)ctrls[n].Value);
      short nACCurrent;
      HRS300.ReadPPGCalibrationSetting(calIndexTransRate[n], out nACCurrent);
      ctrls[n].Value = nACCurrent;
    }
    #endregion

    /// <summary>
    /// Write, read back, then store the read-back value in both the box and UtilConfig.PPGLEDLevel,
    /// so the stored level follows the device. This follows the same re-entry rule as the TransRate
    /// handler.
    /// </summary>
    private void onLEDLevelValueChanged(NumericUpDown ctrl, PPGChannel ch, int nLevel)
    {
      HRS300.WritePPGLedCalibrationSetting(ch, (ushort)ctrl.Value);

      ushort nLedLevel;
      HRS300.ReadPPGLedCalibrationSetting(ch, out nLedLevel);
      ctrl.Value = UtilConfig.PPGLEDLevel[nLevel] = nLedLevel;
    }

    /// <summary>
    /// Same write and read-back cycle as for LED level, but through the trigger-level calls and
    /// UtilConfig.PPGTriggerLevel.
    /// </summary>
    private void onTriggerLevelValueChanged(NumericUpDown ctrl, PPGChannel ch, int nLevel)
    {
      HRS300.WritePPGTriggerLevelCalibrationSetting(ch, (ushort)ctrl.Value);

      ushort nTriggerLevel;
      HRS300.ReadPPGTriggerLevelCalibrationSetting(ch, out nTriggerLevel);
      ctrl.Value = UtilConfig.PPGTriggerLevel[nLevel] = nTriggerLevel;
    }

    /// <summary>
    /// Each channel's mode box (0 to 2) picks the calIndexAC column. For example, channel 2 in mode
    /// 1 reads index 39.
    /// </summary>
    private void onReadACMode(object sender, EventArgs e)
    {
      NumericUpDown[] numericAC = new NumericUpDown[] {
                this.numericACChannel1, this.numericACChannel2, this.numericACChannel3 };
      NumericUpDown[] numericACMode = new NumericUpDown[] {
                this.numericACModeChannel1, this.numericACModeChannel2, this.numericACModeChannel3 };

      for (int n = 0; n < this.channelNumber; n++)
      {
        short nAC;
        HRS300.ReadPPGCalibrationSetting(calIndexAC[n, (int)numericACMode[n].Value], out nAC);;
        numericAC[n].Value = nAC;
      }
    }

    /// <summary>
    /// Writes each AC box to the index chosen by its mode box, with no read-back. The decimal value
    /// is cast to short.
    /// </summary>
    private void onWriteACMode(object sender, EventArgs e)
    {
      NumericUpDown[] numericAC = new NumericUpDown[] {
                this.numericACChannel1, this.numericACChannel2, this.numericACChannel3 };
      NumericUpDown[] numericACMode = new NumericUpDown[] {
                this.numericACModeChannel1, this.numericACModeChannel2, this.numericACModeChannel3 };

      for (int n = 0; n < this.channelNumber; n++)
      {
        HRS300.WritePPGCalibrationSetting(calIndexAC[n, (int)numericACMode[n].Value], (short)numericAC[n].Value);;
      }
    }

    /// <summary>
    /// Sends the DAC level straight to the device; unlike the other handlers, this one does not
    /// read the value back.
    /// </summary>
    private void onPPGDacLevelValueChanged(object sender, EventArgs e)
    {
      HRS300.SetPPGDacLevel((int)this.numPPGDacLevel.Value);
    }

    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Disposes designer components before the base form releases its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Besides the layout, this wires the TransRate, DAC, Read/Write button and Load handlers. The
    /// LED-level boxes are wired in onFormLoad instead.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPGSettingForm));
      this.labelChannel1 = new System.Windows.Forms.Label();
      this.numericLEDLevelCh1 = new System.Windows.Forms.NumericUpDown();
      this.numericLEDLevelCh2 = new System.Windows.Forms.NumericUpDown();
      this.labelChannel2 = new System.Windows.Forms.Label();
      this.labelChannel3 = new System.Windows.Forms.Label();
      this.numericLEDLevelCh3 = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.labelAC = new System.Windows.Forms.Label();
      this.labelChannel11 = new System.Windows.Forms.Label();
      this.numericACChannel1 = new System.Windows.Forms.NumericUpDown();
      this.numericACChannel2 = new System.Windows.Forms.NumericUpDown();
      this.labelChannel12 = new System.Windows.Forms.Label();
      this.numericACChannel3 = new System.Windows.Forms.NumericUpDown();
      this.labelChannel13 = new System.Windows.Forms.Label();
      this.labelChannel21 = new System.Windows.Forms.Label();
      this.numericTRChannel1 = new System.Windows.Forms.NumericUpDown();
      this.numericTRChannel2 = new System.Windows.Forms.NumericUpDown();
      this.labelChannel22 = new System.Windows.Forms.Label();
      this.numericTRChannel3 = new System.Windows.Forms.NumericUpDown();
      this.labelChannel23 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.numericACModeChannel1 = new System.Windows.Forms.NumericUpDown();
      this.numericACModeChannel2 = new System.Windows.Forms.NumericUpDown();
      this.numericACModeChannel3 = new System.Windows.Forms.NumericUpDown();
      this.btnReadACMode = new System.Windows.Forms.Button();
      this.btnWriteACMode = new System.Windows.Forms.Button();
      this.numPPGDacLevel = new System.Windows.Forms.NumericUpDown();
      ((System.ComponentModel.ISupportInitialize)(this.numericLEDLevelCh1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericLEDLevelCh2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericLEDLevelCh3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACChannel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACChannel2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACChannel3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericTRChannel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericTRChannel2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericTRChannel3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACModeChannel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACModeChannel2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACModeChannel3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPPGDacLevel)).BeginInit();
      this.SuspendLayout();
      //
      // labelChannel1
      //
      this.labelChannel1.Location = new System.Drawing.Point(77, 12);
      this.labelChannel1.Name = "labelChannel1";
      this.labelChannel1.Size = new System.Drawing.Size(55, 23);
      this.labelChannel1.TabIndex = 0;
      this.labelChannel1.Text = "Green:";
      this.labelChannel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // numericLEDLevelCh1
      //
      this.numericLEDLevelCh1.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericLEDLevelCh1.Location = new System.Drawing.Point(138, 12);
      this.numericLEDLevelCh1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numericLEDLevelCh1.Name = "numericLEDLevelCh1";
      this.numericLEDLevelCh1.Size = new System.Drawing.Size(68, 23);
      this.numericLEDLevelCh1.TabIndex = 1;
      this.numericLEDLevelCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // numericLEDLevelCh2
      //
      this.numericLEDLevelCh2.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericLEDLevelCh2.Location = new System.Drawing.Point(138, 42);
      this.numericLEDLevelCh2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numericLEDLevelCh2.Name = "numericLEDLevelCh2";
      this.numericLEDLevelCh2.Size = new System.Drawing.Size(68, 23);
      this.numericLEDLevelCh2.TabIndex = 1;
      this.numericLEDLevelCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // labelChannel2
      //
      this.labelChannel2.Location = new System.Drawing.Point(80, 42);
      this.labelChannel2.Name = "labelChannel2";
      this.labelChannel2.Size = new System.Drawing.Size(52, 23);
      this.labelChannel2.TabIndex = 2;
      this.labelChannel2.Text = "Green:";
      this.labelChannel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // labelChannel3
      //
      this.labelChannel3.Location = new System.Drawing.Point(80, 72);
      this.labelChannel3.Name = "labelChannel3";
      this.labelChannel3.Size = new System.Drawing.Size(52, 23);
      this.labelChannel3.TabIndex = 4;
      this.labelChannel3.Text = "Green:";
      this.labelChannel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // numericLEDLevelCh3
      //
      this.numericLEDLevelCh3.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericLEDLevelCh3.Location = new System.Drawing.Point(138, 72);
      this.numericLEDLevelCh3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numericLEDLevelCh3.Name = "numericLEDLevelCh3";
      this.numericLEDLevelCh3.Size = new System.Drawing.Size(68, 23);
      this.numericLEDLevelCh3.TabIndex = 3;
      this.numericLEDLevelCh3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // label1
      //
      this.label1.Location = new System.Drawing.Point(1, 12);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(85, 23);
      this.label1.TabIndex = 5;
      this.label1.Text = "LED Level";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // labelAC
      //
      this.labelAC.Location = new System.Drawing.Point(212, 12);
      this.labelAC.Name = "labelAC";
      this.labelAC.Size = new System.Drawing.Size(52, 23);
      this.labelAC.TabIndex = 6;
      this.labelAC.Text = "AC";
      this.labelAC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // labelChannel11
      //
      this.labelChannel11.Location = new System.Drawing.Point(268, 12);
      this.labelChannel11.Name = "labelChannel11";
      this.labelChannel11.Size = new System.Drawing.Size(55, 23);
      this.labelChannel11.TabIndex = 0;
      this.labelChannel11.Text = "Green:";
      this.labelChannel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // numericACChannel1
      //
      this.numericACChannel1.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericACChannel1.Location = new System.Drawing.Point(329, 12);
      this.numericACChannel1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numericACChannel1.Name = "numericACChannel1";
      this.numericACChannel1.Size = new System.Drawing.Size(68, 23);
      this.numericACChannel1.TabIndex = 1;
      this.numericACChannel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // numericACChannel2
      //
      this.numericACChannel2.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericACChannel2.Location = new System.Drawing.Point(329, 42);
      this.numericACChannel2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numericACChannel2.Name = "numericACChannel2";
      this.numericACChannel2.Size = new System.Drawing.Size(68, 23);
      this.numericACChannel2.TabIndex = 1;
      this.numericACChannel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // labelChannel12
      //
      this.labelChannel12.Location = new System.Drawing.Point(271, 42);
      this.labelChannel12.Name = "labelChannel12";
      this.labelChannel12.Size = new System.Drawing.Size(52, 23);
      this.labelChannel12.TabIndex = 2;
      this.labelChannel12.Text = "Green:";
      this.labelChannel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // numericACChannel3
      //
      this.numericACChannel3.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericACChannel3.Location = new System.Drawing.Point(329, 72);
      this.numericACChannel3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numericACChannel3.Name = "numericACChannel3";
      this.numericACChannel3.Size = new System.Drawing.Size(68, 23);
      this.numericACChannel3.TabIndex = 3;
      this.numericACChannel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // labelChannel13
      //
      this.labelChannel13.Location = new System.Drawing.Point(271, 72);
      this.labelChannel13.Name = "labelChannel13";
      this.labelChannel13.Size = new System.Drawing.Size(52, 23);
      this.labelChannel13.TabIndex = 4;
      this.labelChannel13.Text = "Green:";
      this.labelChannel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // labelChannel21
      //
      this.labelChannel21.Location = new System.Drawing.Point(556, 12);
      this.labelChannel21.Name = "labelChannel21";
      this.labelChannel21.Size = new System.Drawing.Size(55, 23);
      this.labelChannel21.TabIndex = 0;
      this.labelChannel21.Text = "Green:";
      this.labelChannel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // numericTRChannel1
      //
      this.numericTRChannel1.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericTRChannel1.Location = new System.Drawing.Point(617, 12);
      this.numericTRChannel1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numericTRChannel1.Name = "numericTRChannel1";
      this.numericTRChannel1.Size = new System.Drawing.Size(68, 23);
      this.numericTRChannel1.TabIndex = 1;
      this.numericTRChannel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numericTRChannel1.ValueChanged += new System.EventHandler(this.onTRValueChanged);
      //
      // numericTRChannel2
      //
      this.numericTRChannel2.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericTRChannel2.Location = new System.Drawing.Point(617, 42);
      this.numericTRChannel2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numericTRChannel2.Name = "numericTRChannel2";
      this.numericTRChannel2.Size = new System.Drawing.Size(68, 23);
      this.numericTRChannel2.TabIndex = 1;
      this.numericTRChannel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numericTRChannel2.ValueChanged += new System.EventHandler(this.onTRValueChanged);
      //
      // labelChannel22
      //
      this.labelChannel22.Location = new System.Drawing.Point(559, 42);
      this.labelChannel22.Name = "labelChannel22";
      this.labelChannel22.Size = new System.Drawing.Size(52, 23);
      this.labelChannel22.TabIndex = 2;
      this.labelChannel22.Text = "Green:";
      this.labelChannel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // numericTRChannel3
      //
      this.numericTRChannel3.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericTRChannel3.Location = new System.Drawing.Point(617, 72);
      this.numericTRChannel3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numericTRChannel3.Name = "numericTRChannel3";
      this.numericTRChannel3.Size = new System.Drawing.Size(68, 23);
      this.numericTRChannel3.TabIndex = 3;
      this.numericTRChannel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numericTRChannel3.ValueChanged += new System.EventHandler(this.onTRValueChanged);
      //
      // labelChannel23
      //
      this.labelChannel23.Location = new System.Drawing.Point(559, 72);
      this.labelChannel23.Name = "labelChannel23";
      this.labelChannel23.Size = new System.Drawing.Size(52, 23);
      this.labelChannel23.TabIndex = 4;
      this.labelChannel23.Text = "Green:";
      this.labelChannel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // label6
      //
      this.label6.Location = new System.Drawing.Point(487, 12);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(65, 23);
      this.label6.TabIndex = 6;
      this.label6.Text = "TransRate";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // numericACModeChannel1
      //
      this.numericACModeChannel1.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericACModeChannel1.Location = new System.Drawing.Point(403, 12);
      this.numericACModeChannel1.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
      this.numericACModeChannel1.Name = "numericACModeChannel1";
      this.numericACModeChannel1.Size = new System.Drawing.Size(58, 23);
      this.numericACModeChannel1.TabIndex = 7;
      this.numericACModeChannel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // numericACModeChannel2
      //
      this.numericACModeChannel2.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericACModeChannel2.Location = new System.Drawing.Point(403, 42);
      this.numericACModeChannel2.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
      this.numericACModeChannel2.Name = "numericACModeChannel2";
      this.numericACModeChannel2.Size = new System.Drawing.Size(58, 23);
      this.numericACModeChannel2.TabIndex = 7;
      this.numericACModeChannel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // numericACModeChannel3
      //
      this.numericACModeChannel3.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numericACModeChannel3.Location = new System.Drawing.Point(403, 71);
      this.numericACModeChannel3.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
      this.numericACModeChannel3.Name = "numericACModeChannel3";
      this.numericACModeChannel3.Size = new System.Drawing.Size(58, 23);
      this.numericACModeChannel3.TabIndex = 7;
      this.numericACModeChannel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // btnReadACMode
      //
      this.btnReadACMode.Location = new System.Drawing.Point(329, 113);
      this.btnReadACMode.Name = "btnReadACMode";
      this.btnReadACMode.Size = new System.Drawing.Size(75, 23);
      this.btnReadACMode.TabIndex = 8;
      this.btnReadACMode.Text = "Read";
      this.btnReadACMode.UseVisualStyleBackColor = true;
      this.btnReadACMode.Click += new System.EventHandler(this.onReadACMode);
      //
      // btnWriteACMode
      //
      this.btnWriteACMode.Location = new System.Drawing.Point(410, 113);
      this.btnWriteACMode.Name = "btnWriteACMode";
      this.btnWriteACMode.Size = new System.Drawing.Size(75, 23);
      this.btnWriteACMode.TabIndex = 8;
      this.btnWriteACMode.Text = "Write";
      this.btnWriteACMode.UseVisualStyleBackColor = true;
      this.btnWriteACMode.Click += new System.EventHandler(this.onWriteACMode);
      //
      // numPPGDacLevel
      //
      this.numPPGDacLevel.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.numPPGDacLevel.Location = new System.Drawing.Point(785, 12);
      this.numPPGDacLevel.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numPPGDacLevel.Name = "numPPGDacLevel";
      this.numPPGDacLevel.Size = new System.Drawing.Size(68, 23);
      this.numPPGDacLevel.TabIndex = 9;
      this.numPPGDacLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numPPGDacLevel.Value = new decimal(new int[] { 65535, 0, 0, 0 });
      this.numPPGDacLevel.ValueChanged += new System.EventHandler(this.onPPGDacLevelValueChanged);
      //
      // PPGSettingForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(927, 160);
      this.Controls.Add(this.numPPGDacLevel);
      this.Controls.Add(this.btnWriteACMode);
      this.Controls.Add(this.btnReadACMode);
      this.Controls.Add(this.numericACModeChannel3);
      this.Controls.Add(this.numericACModeChannel2);
      this.Controls.Add(this.numericACModeChannel1);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.labelAC);
      this.Controls.Add(this.labelChannel23);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.labelChannel13);
      this.Controls.Add(this.numericTRChannel3);
      this.Controls.Add(this.labelChannel3);
      this.Controls.Add(this.numericACChannel3);
      this.Controls.Add(this.labelChannel22);
      this.Controls.Add(this.numericLEDLevelCh3);
      this.Controls.Add(this.labelChannel12);
      this.Controls.Add(this.numericTRChannel2);
      this.Controls.Add(this.labelChannel2);
      this.Controls.Add(this.numericACChannel2);
      this.Controls.Add(this.numericTRChannel1);
      this.Controls.Add(this.numericLEDLevelCh2);
      this.Controls.Add(this.labelChannel21);
      this.Controls.Add(this.numericACChannel1);
      this.Controls.Add(this.labelChannel11);
      this.Controls.Add(this.numericLEDLevelCh1);
      this.Controls.Add(this.labelChannel1);
      this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.MaximizeBox = false;
      this.Name = "PPGSettingForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "PPG HW Setting";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.onFormLoad);
      ((System.ComponentModel.ISupportInitialize)(this.numericLEDLevelCh1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericLEDLevelCh2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericLEDLevelCh3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACChannel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACChannel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACChannel3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericTRChannel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericTRChannel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericTRChannel3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACModeChannel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACModeChannel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericACModeChannel3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPPGDacLevel)).EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Rows are at y 12, 42 and 72 for channels 1 to 3. The constructor relabels and shows or hides
    /// these fields per channel.
    /// </summary>
    private System.Windows.Forms.Label labelChannel1;
    private System.Windows.Forms.NumericUpDown numericLEDLevelCh1;
    private System.Windows.Forms.NumericUpDown numericLEDLevelCh2;
    private System.Windows.Forms.Label labelChannel2;
    private System.Windows.Forms.Label labelChannel3;
    private System.Windows.Forms.NumericUpDown numericLEDLevelCh3;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label labelAC;
    private System.Windows.Forms.Label labelChannel11;
    private System.Windows.Forms.NumericUpDown numericACChannel1;
    private System.Windows.Forms.NumericUpDown numericACChannel2;
    private System.Windows.Forms.Label labelChannel12;
    private System.Windows.Forms.NumericUpDown numericACChannel3;
    private System.Windows.Forms.Label labelChannel13;
    private System.Windows.Forms.Label labelChannel21;
    private System.Windows.Forms.NumericUpDown numericTRChannel1;
    private System.Windows.Forms.NumericUpDown numericTRChannel2;
    private System.Windows.Forms.Label labelChannel22;
    private System.Windows.Forms.NumericUpDown numericTRChannel3;
    private System.Windows.Forms.Label labelChannel23;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.NumericUpDown numericACModeChannel1;
    private System.Windows.Forms.NumericUpDown numericACModeChannel2;
    private System.Windows.Forms.NumericUpDown numericACModeChannel3;
    private System.Windows.Forms.Button btnReadACMode;
    private System.Windows.Forms.Button btnWriteACMode;
    private System.Windows.Forms.NumericUpDown numPPGDacLevel;

    #endregion

  }
}
