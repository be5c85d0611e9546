/*
 * Models a pulse oximeter signal. The user sets SpO2, IR perfusion index, finger type and either a
 * calibration table or a built-in formula. From these the page derives red and IR waveforms, plays
 * them on the device and plots what comes back. onOutputClick runs CalculateWaveformSetting, which
 * solves for R and clamps to device limits, then posts StartOutput to the UI thread. Device
 * callbacks then feed DoHRSOutputChannel and the graph. During output, onFPGASamplingUpdated
 * tracks a stable DC in channelStableWaveform and a one-second timer polls trigger status;
 * stopping rounds that DC and shows it. A separate sampling run routes PD and switch data under
 * theSamplingLock to the inline graph or a popup. Table-folder events rebuild the file list and
 * refit the regression.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
	public class SPO2FingerPage : ImplPageUserControl, IPageUserControl
	{
		/// <summary>
		/// Reads a table CSV as SPO2TableGenerationForm saves it, one row per line:
		/// "SpO2,R-AC,R-DC,IR-AC,IR-DC", optionally followed by ",G-AC,G-DC". Empty lines are skipped
		/// and so are malformed rows, which are reported when prompt is set. An unreadable file gives
		/// null.
		/// </summary>
		public static ArrayList LoadSPO2Table(string file, bool prompt)
		{
			string[] lines;
			try
			{
				lines = File.ReadAllLines(file);
			}
			catch (Exception ex)
			{
				if (prompt)
					MessageBox.Show("Error: " + ex.Message + " - " + file, "Load SpO2 Table", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			var items = new ArrayList();
			var badLines = new ArrayList();
			for (var i = 0; i < lines.Length; ++i)
			{
				if (lines[i].Trim().Length == 0)
					continue;
				var v = lines[i].Split(',');
				// Only dc3 and ac3 start at 0, so five-column rows pass zeros for the third
				// channel; the other out variables are read only on the branch where every
				// TryParse in the chain succeeded.
				int spo2, dc1, dc2, dc3 = 0;
				double ac1, ac2, ac3 = 0;
				// The column count is tested first, so v[5] and v[6] are read only on seven-column
				// rows. Example: "98,14,1000,25,1000" gives RCurveItem(98, 14, 1000, 25, 1000, 0,
				// 0). The TryParse calls use the current culture.
				if ((v.Length == 5 || v.Length == 7) && int.TryParse(v[0], out spo2) &&
				    double.TryParse(v[1], out ac1) && int.TryParse(v[2], out dc1) &&
				    double.TryParse(v[3], out ac2) && int.TryParse(v[4], out dc2) &&
				    (v.Length == 5 || (double.TryParse(v[5], out ac3) && int.TryParse(v[6], out dc3))))
					items.Add(new RCurveItem(spo2, ac1, dc1, ac2, dc2, ac3, dc3));
				else
					badLines.Add(i + 1);
			}
			if (prompt && badLines.Count > 0)
				MessageBox.Show("Error: incorrect data at line " + string.Join(", ", (object[])badLines.ToArray()) + " - " + file, "Load SpO2 Table", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			// A file whose rows are all bad still returns an empty list; null means only that the
			// file could not be read.
			return items;
		}

		/// <summary>
		/// SaveModeThread clears this when it finishes; if it is still set, onStopAll and
		/// onStopOutputting abort it and clear the busy status.
		/// </summary>
		private Thread threadWorking;
        /// <summary>
        /// Kept as delegate fields so BeginInvoke can post StartOutput and onStopSampling to the UI
        /// thread.
        /// </summary>
        private StartOutputCallback startOutputCB;
        private StopOutputCallback stopOutputCB;
        private StopSamplingCallback stopSamplingCB;

        /// <summary>
        /// channelWaveform holds the settings being edited for each channel. StartOutput assigns
        /// them into channelOutputWaveform, which DoHRSOutputChannel reads for waveform type and
        /// inversion.
        /// </summary>
        private PPG_WAVEFORM[] channelWaveform = new PPG_WAVEFORM[3];
        private PPG_WAVEFORM[] channelOutputWaveform = new PPG_WAVEFORM[3];
        private PPG_WAVEFORM[] channelBackupWaveform = new PPG_WAVEFORM[3];
        /// <summary>
        /// DC tracked from device reports during output, and afterwards the rounded final values;
        /// the table generation dialog receives these as SuggestedWaveform.
        /// </summary>
        private PPG_WAVEFORM[] channelStableWaveform = new PPG_WAVEFORM[3];

	    private enum WaveformChannel
	    {
	      Channel1,
	      Channel2,
	      Channel3
	    }

	    /// <summary>
	    /// Remembers the previewed channel; onWaveformSelectedIndexChanged previews channel 2 for
	    /// any value other than Channel1.
	    /// </summary>
	    private WaveformChannel waveformChannel = WaveformChannel.Channel1;

	    /// <summary>
	    /// Indexed by channel 0..2. StartOutput wraps each one and passes the first two to the
	    /// device.
	    /// </summary>
	    private OutputSignalCallback[] outputChannelCb;

	    private SamplingCallback[] samplingPDCb;

	    private SamplingCallback[] samplingSwitchCb;

	    private SamplingErrorCallback samplingErrorCB;

	    private PPGSignalGraph graphSignalOutput;
	    private SamplingGraph graphSampling;
	    private PPGPreviewGraph graphPreview;
		private OutputChannel outputChannel;
	    /// <summary>
	    /// Bit set built in onSamplingRunClick from the SamplingHandler bits. Any nonzero value
	    /// counts as sampling, and it returns to 0 on stop or on a failed start.
	    /// </summary>
	    private int samplingStatus;
		/// <summary>
		/// Guards samplingGraphForm between the sampling callbacks and the popup open and close
		/// handlers.
		/// </summary>
		private object theSamplingLock = new object();
		private SAMPLING_SETTING samplingSetting = UtilConfig.GetDefaultSamplingSetting();
		private SamplingHandler samplingHandler;
		private int[] samplingMaxPeak = new int[3];
        /// <summary>
        /// Two packet-loss counters, allocated anew at each sampling start; null until the first
        /// start.
        /// </summary>
        private int[] samplingError;
        /// <summary>
        /// Per-channel graph sinks that DoHRSOutputChannel calls by index; the constructor fills
        /// each slot.
        /// </summary>
        private GraphOutputCallback[] SignalOutputChannel = new GraphOutputCallback[3];
        private GraphOutputCallback[] PlayerOutputChannel = new GraphOutputCallback[3];

        /// <summary>
        /// All equals Channel1 | Channel2. Any value other than None counts as outputting.
        /// </summary>
        private enum OutputChannel
        {
          None = 0,
          Channel1 = 1,
          Channel2 = 2,
          All = 3,
        }

        private delegate string GetSelectedTableTextCallback();

        private delegate void LoadSPO2TableDataCallback();

        private delegate void UpdatePDSamplingErrorCallback(int error);

        private delegate void UpdateSPO2TableCallback(bool resetList);

        private delegate void UpdateSamplingMaxPeakCallback(int max);

        /// <summary>
        /// One entry per trackbar position 0..6; each step halves the time per point, from 0.1 down
        /// to 0.0015625.
        /// </summary>
        private double[] samplingScale = new double[7] { 0.1, 0.05, 0.025, 0.0125, 0.00625, 0.003125, 0.0015625 };
		private SamplingGraphForm samplingGraphForm;
		private ContextMenu samplingChannelContextMenu = new ContextMenu();

	    /// <summary>
	    /// Rows of the currently loaded table. regression is the degree-2 fit over them and stays
	    /// null when no usable fit exists.
	    /// </summary>
	    private ArrayList tableRCurve;
	    private PolynomialRegression regression;
	    /// <summary>
	    /// Polls auto trigger status once a second during output; checkAutoDone keeps its warning
	    /// to one per run.
	    /// </summary>
	    private Multimedia.Timer checkAutoTimer;
	    private bool checkAutoDone;
	    private int transmissionRateSelected;
	    /// <summary>
	    /// Starting red and IR DC from the last CalculateWaveformSetting. onFPGASamplingUpdated
	    /// also uses them as the upper bound for stable DC.
	    /// </summary>
	    private double[] initDC;
	    /// <summary>
	    /// Red and IR PD-to-DC lookup tables, filled only for model 8210 and read by GetStableDC.
	    /// </summary>
	    private PointF[][] pdDCTable = new PointF[2][];
        private ToolTip labelSpO2TableTip = new ToolTip();

	    public SPO2FingerPage()
      {
        InitializeComponent();
        // Slot order matches channel indexes, so outputChannelCb[i] always forwards to
        // DoHRSOutputChannel(i, ...).
        outputChannelCb = new OutputSignalCallback[]
        {
          new OutputSignalCallback(HRSOutputChannel1Callback),
          new OutputSignalCallback(HRSOutputChannel2Callback),
          new OutputSignalCallback(HRSOutputChannel3Callback)
        };
        // Mapping to sampling indexes: PD channel 1 → 0, PD channel 2 → 1, switch channel 1 → 2,
        // switch channel 2 → 3. There is no switch callback for channel 3, hence the null.
        samplingPDCb = new SamplingCallback[]
        {
          new SamplingCallback(HRSSamplingPDChannel1Callback),
          new SamplingCallback(HRSSamplingPDChannel2Callback)
        };
        samplingSwitchCb = new SamplingCallback[]
        {
          new SamplingCallback(HRSSamplingSwitchChannel1Callback),
          new SamplingCallback(HRSSamplingSwitchChannel2Callback),
          null
        };
        samplingErrorCB = new SamplingErrorCallback(HRSSamplingErrorCallback);
        startOutputCB = new StartOutputCallback(StartOutput);
        stopOutputCB = new StopOutputCallback(onStopOutputting);
        stopSamplingCB = new StopSamplingCallback(onStopSampling);
        // Adding with += to an empty array slot simply stores the delegate.
        SignalOutputChannel[0] += new GraphOutputCallback(SignalGraphOutputChannel1);
        SignalOutputChannel[1] += new GraphOutputCallback(SignalGraphOutputChannel2);
        SignalOutputChannel[2] += new GraphOutputCallback(SignalGraphOutputChannel3);
        this.channelWaveform[0] = UtilConfig.GetPPGChannel1WaveformDefault();
        this.channelWaveform[1] = UtilConfig.GetPPGChannel2WaveformDefault();
        this.channelWaveform[2] = UtilConfig.GetPPGChannel3WaveformDefault();
        // The stable copies start from the same defaults, so the table generation dialog has
        // values before any output run.
        this.channelStableWaveform[0] = UtilConfig.GetPPGChannel1WaveformDefault();
        this.channelStableWaveform[1] = UtilConfig.GetPPGChannel2WaveformDefault();
        this.channelStableWaveform[2] = UtilConfig.GetPPGChannel3WaveformDefault();
        this.samplingChannelContextMenu.Popup += new EventHandler(onSamplingChannelContextMenuPopup);

        // SetYScale(2.0, -2.0) is only the initial range; StartOutput replaces it from the
        // waveform peaks.
        this.graphSignalOutput = new PPGSignalGraph(1000.0);
        this.graphSignalOutput.ShowPPGInvertStatus = true;
        this.graphSignalOutput.ShowPPGSyncPulseStatus = true;
        this.graphSignalOutput.ShowPPGAmbientLightMode = false;
        this.graphSignalOutput.SetPPGInvertStatus(UtilConfig.PPGSettingInverted);
        this.graphSignalOutput.SetPPGSyncPulseStatus(UtilConfig.PPGSettingSyncPulse);
        this.graphSignalOutput.GraphPane.Title.Text = " ";
        this.graphSignalOutput.SetYScale(2.0, -2.0);
        this.panelSignalOutput.Controls.Add((Control) this.graphSignalOutput);
        ((Control) this.graphSignalOutput).Dock = DockStyle.Fill;
        // The designer checks the 10 s radio. Checking 2 s here raises onSignalOutputScaleChanged
        // on both radios, and the unit ends at 2000.
        this._radioSignalScale2000.Checked = true;
        this.graphSignalOutput.TimeOffset = 1.0 / 1000.0;

	    this.graphSampling = new SamplingGraph();
        this.graphSampling.GraphPane.Title.Text = "Sampling";
        // This 0.01 is replaced once the trackbar change below sets 0.0125.
        this.graphSampling.PointTime = 0.01;
        this.graphSampling.VertSplit = true;
        this.panelSignalSampling.Controls.Add((Control) this.graphSampling);
        ((Control) this.graphSampling).Dock = DockStyle.Fill;
        // Keeps the packet-loss label above the graph just added to the same panel.
        this._labelSamplingStatus.BringToFront();
        
	    this.graphPreview = new PPGPreviewGraph(false);
        this.panelPreview.Controls.Add((Control) this.graphPreview);
        ((Control) this.graphPreview).Dock = DockStyle.Fill;

        this.RestoreUIStatus();

	    // Must follow graphSampling creation, which it wraps, and precede the trackbar change
	    // below, whose handler uses it.
	    this.samplingHandler = new SamplingHandler(this.graphSampling);
	    this.samplingHandler.UpdateMaxPeakChannel1 = new UpdateSamplingMaxPeakHandler(this.UpdateSamplingChannel1MaxPeak);
	    this.samplingHandler.UpdateMaxPeakChannel2 = new UpdateSamplingMaxPeakHandler(this.UpdateSamplingChannel2MaxPeak);
        this.SyncConfig();
	    // Sets waveformChannel to Channel1 and draws channel 1 in the preview.
	    this.PreviewChannel1();
	    // Enables the sampling button and sets the split from persisted settings.
	    // samplingGraphForm is still null here, so the popup is skipped.
	    this.onSamplingCheckedChanged();
	    // Fires onSamplingScaleValueChanged: index 3 selects 0.0125 s per point.
	    this.trackSamplingScale.Value = 3;
	    // Fires onTransmissionRateSelectedIndexChanged and selects the fourth finger type.
	    this.comboTransmissionRate.SelectedIndex = 3;
	    this.checkAutoTimer = new Multimedia.Timer();
	    // Ticks are synchronized to this control so onCheckAutoStatusTimer can update the progress
	    // bar directly.
	    this.checkAutoTimer.SynchronizingObject = this;
	    this.checkAutoTimer.Mode = Multimedia.TimerMode.Periodic;
	    this.checkAutoTimer.Resolution = 1;
	    // Ticks every 1000 ms, matching the once-per-second polling in onCheckAutoStatusTimer.
	    this.checkAutoTimer.Period = 1000;
	    this.checkAutoTimer.Tick += new EventHandler(this.onCheckAutoStatusTimer);
        // Reads the table folder only if it exists. Otherwise the combo stays empty, SelectedIndex
        // is -1, and SpO2Formula falls back to the built-in coefficients.
        this.InitSPO2Table();
        this.InitToolTips();
      }

	    private void SyncConfig()
	    {
	    }

	    private void ResetSampling()
      {
        // Used before each sampling start and on every stop path, so sources from an earlier run
        // do not stay enabled.
        HRS300.DisableSampling();
      }

	    private void InitToolTips()
	    {
	      this.labelSpO2TableTip.SetToolTip((Control) this.labelTableGeneration, "SpO2 Table");
	    }

	    /// <summary>
	    /// Shared body of the three output callbacks. ac and dc arrive in thousandths: 1500 becomes
	    /// 1.5 on the graph. An ac of int.MinValue marks the end of output and stops the page
	    /// instead of plotting.
	    /// </summary>
	    private void DoHRSOutputChannel(int channel, double time, int ac, int dc)
      {
        if (ac == int.MinValue)
        {
          // Runs for whichever channel callback receives the marker; OutputCounter is not advanced
          // in this case.
          MainForm.PageStopOutputting(this);
          ((Control) this.graphSignalOutput).Invalidate();
        }
        else
        {
          uint counter;
          // Only the last channel's callback advances OutputCounter, so all channels of one sample
          // see the same count. The erase flag is then true together on every 100th sample (0,
          // 100, 200, ...).
          if (channel != UtilConfig.TotalPPGChannelCount - 1)
            counter = OutputCounter;
          else
            counter = OutputCounter++;
          double acValue = ac / 1000.0;
          // For waveform type 3 with inversion on, the trace is mirrored about VolSP: VolSP 2.0
          // and ac 500 plot at 1.5.
          if (channelOutputWaveform[channel].WaveformType == 3 && channelOutputWaveform[channel].Inverted != 0)
            acValue = channelOutputWaveform[channel].VolSP - acValue;
          // Erase is true only when the counter is a multiple of 100, e.g. counts 0 and 100 but
          // not 99.
          SignalOutputChannel[channel](time, acValue, (double) dc / 1000.0, counter % 100U == 0U);
        }
      }

	    private void HRSOutputChannel1Callback(double time, int ac, int dc)
      {
        DoHRSOutputChannel(0, time, ac, dc);
      }

	    private void HRSOutputChannel2Callback(double time, int ac, int dc)
      {
        DoHRSOutputChannel(1, time, ac, dc);
      }

	    private void HRSOutputChannel3Callback(double time, int ac, int dc)
      {
        DoHRSOutputChannel(2, time, ac, dc);
      }

	    private void HRSSamplingPDChannel1Callback(int data, int number)
      {
        DoSamplingAddData(0, data, number);
      }

	    private void HRSSamplingSwitchChannel1Callback(int data, int number)
      {
        DoSamplingAddData(2, data, number);
      }

	    private void HRSSamplingPDChannel2Callback(int data, int number)
      {
        DoSamplingAddData(1, data, number);
      }

	    private void HRSSamplingSwitchChannel2Callback(int data, int number)
      {
        DoSamplingAddData(3, data, number);
      }

	    private void HRSSamplingErrorCallback(int error)
      {
        UpdatePDSamplingError(error);
      }

	    private void SignalGraphOutputChannel1(double time, double ac, double dc, bool erase)
      {
        graphSignalOutput.Sampling(time, ac, dc, erase);
      }

	    private void SignalGraphOutputChannel2(double time, double ac, double dc, bool erase)
      {
        graphSignalOutput.Sampling2(time, ac, dc, erase);
      }

	    private void SignalGraphOutputChannel3(double time, double ac, double dc, bool erase)
      {
        graphSignalOutput.Sampling3(time, ac, dc, erase);
      }

	    /// <summary>
	    /// Error code 16 is counted in the first slot and every other code in the second; the label
	    /// shows their sum.
	    /// </summary>
	    private void UpdatePDSamplingError(int error)
      {
        // BeginInvoke posts without waiting, so the calling thread continues while the label
        // updates on the UI thread.
        if (InvokeRequired)
        {
          BeginInvoke(new UpdatePDSamplingErrorCallback(UpdatePDSamplingError), error);
        }
        else
        {
          // samplingError must already be allocated by onSamplingRunClick before any error is
          // reported.
          if (error == 16)
            ++samplingError[0];
          else
            ++samplingError[1];
          _labelSamplingStatus.Text = string.Format("Packet Lost: ({0})", samplingError[0] + samplingError[1]);
          this._labelSamplingStatus.Visible = true;
        }
      }

	    private void UpdateSamplingChannel1MaxPeak(int max)
	    {
      	// Called from the sampling handler off the UI thread. The method re-posts itself there,
      	// then stores the value and shows Channel1TextShort, ": " and the number.
      	if (InvokeRequired)
        {
        	UpdateSamplingMaxPeakCallback d = UpdateSamplingChannel1MaxPeak;
        	BeginInvoke(d, max);
      	}
        else
        {
        	this.samplingMaxPeak[0] = max;
          this._labelSamplingMaxPeakChannel1.Text = Utils.Channel1TextShort + ": " + this.samplingMaxPeak[0].ToString();
        }
      }

	    private void UpdateSamplingChannel2MaxPeak(int max)
	    {
	      if (InvokeRequired)
        {
	      	UpdateSamplingMaxPeakCallback d = UpdateSamplingChannel2MaxPeak;
	      	BeginInvoke(d, max);
	      }
        else
        {
          this.samplingMaxPeak[1] = max;
          this._labelSamplingMaxPeakChannel2.Text = Utils.Channel2TextShort + ": " + this.samplingMaxPeak[1].ToString();
        }
      }

	    private void UpdateSamplingChannel3MaxPeak(int max)
	    {
	      if (InvokeRequired)
        {
	      	UpdateSamplingMaxPeakCallback d = UpdateSamplingChannel3MaxPeak;
	      	BeginInvoke(d, max);
	      }
        else
        {
          this.samplingMaxPeak[2] = max;
          this._labelSamplingMaxPeakChannel3.Text = Utils.Channel3TextShort + ": " + this.samplingMaxPeak[2].ToString();
        }
      }

	    private void UpdateChannelStatus()
	    {
	      if (InvokeRequired)
        {
	      	// Unlike the max-peak updates, this uses Invoke, so the caller waits until the labels
	      	// are updated.
	      	Invoke(new MethodInvoker(UpdateChannelStatus));
	      }
        else
        {
          // Channel labels appear only when LEDType reaches 2 or 3. The sampling source button
          // shows only when the device reports PPG sampling.
          this._labelSamplingMaxPeakChannel2.Visible = UtilConfig.DeviceFeature.LEDType >= 2;
          this._labelSamplingMaxPeakChannel3.Visible = UtilConfig.DeviceFeature.LEDType >= 3;
          this.btnSamplingChannel.Visible = UtilConfig.DeviceFeature.PPGSampling != 0;
          this.UpdateSamplingChannel1MaxPeak(0);
          this.UpdateSamplingChannel2MaxPeak(0);
          this.UpdateSamplingChannel3MaxPeak(0);
        }
      }

	    /// <summary>
	    /// Replaces the designer PI range with the connected device's limits.
	    /// </summary>
	    private void UpdateControlRange()
	    {
        // NumericUpDown pulls its current value into the new range. If that moves the value,
        // onPIValueChanged fires and re-enables output.
        this.numChannel2PI.Maximum = (decimal) PPGDeviceLimits.Limits.PPGMaxPI;
        this.numChannel2PI.Minimum = (decimal) PPGDeviceLimits.Limits.PPGMinPI;
      }

	    /// <summary>
	    /// Under theSamplingLock, so opening or closing the popup cannot switch targets mid-call.
	    /// Data goes to the popup form while it exists, otherwise to the inline graph handler.
	    /// </summary>
	    private void DoSamplingAddData(int index, int data, int number)
      {
        lock (theSamplingLock)
        {
          if (samplingGraphForm == null)
            samplingHandler.AddData(index, data, number);
          else
            samplingGraphForm.AddData(index, data, number);
        }
      }

	    /// <summary>
	    /// The channel is recorded even when the preview graph does not exist yet.
	    /// </summary>
	    private void PreviewChannel1()
	    {
	      this.waveformChannel = WaveformChannel.Channel1;
        if (this.graphPreview == null)
          return;
        this.graphPreview.PreviewChannel(this.channelWaveform[0], 0);
      }

	    private void PreviewChannel2()
	    {
	      this.waveformChannel = WaveformChannel.Channel2;
        if (this.graphPreview == null)
          return;
        this.graphPreview.PreviewChannel(this.channelWaveform[1], 1);
      }

	    private void PreviewChannel3()
	    {
	      this.waveformChannel = WaveformChannel.Channel3;
        if (this.graphPreview == null)
          return;
        this.graphPreview.PreviewChannel(this.channelWaveform[2], 2);
      }

	    private void RestoreUIStatus()
	    {
	      
	    }

	    /// <summary>
	    /// The sampling source button is usable only while sampling is stopped.
	    /// </summary>
	    private void UpdateCtrlEnableStatus()
	    {
	      // Called after each start and stop, so this button follows samplingStatus.
	      this.btnSamplingChannel.Enabled = this.samplingStatus == 0;
	      var flag = true;
	      this.numSPO2.Enabled = flag;
	      this.numChannel2PI.Enabled = flag;
	      this.panelTable.Enabled = flag;
	      this.comboTransmissionRate.Enabled = flag;
      }

	    /// <summary>
	    /// Runs on threadWorking. LED pulse settings are written before the waveforms. The busy
	    /// state and threadWorking are cleared before the result message is shown.
	    /// </summary>
	    private void SaveModeThread(int mode)
      {
        // LED pulse settings go first. With channel 3 support all three waveforms are written;
        // otherwise only the first two.
        HRS300.WriteLEDPulseGroupSetting(ref UtilConfig.PPGLedPulseSetting);
        HRSStatus hrsStatus = UtilConfig.PPGChannel3Supported ? HRS300.WriteSPO2ModePPG3ToStandaloneMode(mode, ref this.channelWaveform[0], ref this.channelWaveform[1], ref this.channelWaveform[2]) : HRS300.WriteSPO2ModeToStandaloneMode(mode, ref this.channelWaveform[0], ref this.channelWaveform[1]);
        // Updated whatever the write status, before the result is known to the user.
        StandaloneModeHandler.Instance.Update((Mode) mode);
        MainForm.Instance.EnableBusyStatus(false);
        this.threadWorking = (Thread) null;
        if (hrsStatus != HRSStatus.OK)
          Program.ShowMessageBox(this, "Error: write waveform failed", null, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        else
          Program.ShowMessageBox(this, "Write waveform completed", null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }

	    private void StartOutput()
      {
        // Runs on the UI thread, posted by onOutputClick after CalculateWaveformSetting has filled
        // channelWaveform.
        graphSignalOutput.ResetGraph();
        for (int index = 0; index < UtilConfig.TotalPPGChannelCount; ++index)
          channelOutputWaveform[index] = channelWaveform[index];
        PPGWaveformWrapper[] ppgWaveformWrapperArray = new PPGWaveformWrapper[UtilConfig.TotalPPGChannelCount];
        double maxVoltage = 0.0;
        for (int index = 0; index < UtilConfig.TotalPPGChannelCount; ++index)
        {
          ppgWaveformWrapperArray[index] = new PPGWaveformWrapper(channelOutputWaveform[index], outputChannelCb[index]);
          // VolSP is the systolic peak. The largest peak over all channels sets the shared Y scale
          // below.
          double voltage = channelOutputWaveform[index].VolSP;
          // Non-type-3 waveforms are given twice their VolSP of headroom. Example: VolSP 0.9 gives
          // a top of (int)(1.8 + 1) = 2; type 3 gives (int)1.9 = 1.
          if (channelOutputWaveform[index].WaveformType != 3)
            voltage *= 2.0;
          maxVoltage = Math.Max(maxVoltage, voltage);
        }
        this.graphSignalOutput.SetYScale((int) (maxVoltage + 1.0), -0.5);
        // Set before OutputPPGEx is tried, so the onStopOutputting call on failure does not return
        // early and still resets the page.
        this.outputChannel = OutputChannel.All;
        // Dynamic LED strength is switched on before the output request. A failed start does not
        // switch it back off here.
        HRS300.EnableDynamicLEDStrength(true);
        // Only channels 0 and 1 are sent to the device, though all channels get wrappers and a
        // scale contribution.
        bool started = HRS300.OutputPPGEx(ref channelOutputWaveform[0], ref channelOutputWaveform[1], outputChannelCb[0], outputChannelCb[1]);
        // Re-enabled first so a failed start leaves the button usable; a successful start disables
        // it again until a parameter changes.
        this.btnSignalOutput.Enabled = true;
        if (started)
        {
          // The transmission rate is sent only for model 8466 and only after a successful start,
          // using the finger-type index.
          if (UtilConfig.PPGModel == 8466)
            HRS300.ConfigureTransmissionRate(this.comboTransmissionRate.SelectedIndex);
          // Subscribes for this run; each report adjusts channelStableWaveform through
          // onFPGASamplingUpdated.
          MainForm.Instance.FPGASamplingUpdated += new EventHandler<FPGASamplingEventArgs>(this.onFPGASamplingUpdated);
          MainForm.Instance.FPGAEnableSampling();
          this.btnSignalOutput.Enabled = false;
          this.btnSignalOutput.Text = Utils.GetCtrlText("Apply");
          this.progressSignalStrength.Enabled = true;
          this.progressSignalStrength.ForeColor = Color.DodgerBlue;
          this.NotifyOutputStatusChanged();
          this.UpdateCtrlEnableStatus();
        }
        else
        {
          // outputChannel is already All, so onStopOutputting runs its full reset before the error
          // message.
          this.onStopOutputting();
          Program.ShowMessageBox(this, "Error: output waveform failed", "Output", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
      }

	    private void UpdateGraphDescription()
      {
        graphSignalOutput.SetPPGInvertStatus(UtilConfig.PPGSettingInverted);
        graphSignalOutput.SetPPGSyncPulseStatus(UtilConfig.PPGSettingSyncPulse);
      }

	    private void onPPGSettingInvertedChanged(object sender, PPGSettingInvertedEventArgs e)
      {
        // Stored as 1 or 0 on all three channels. Output uses it from the next start on, while the
        // graph flag changes now.
        this.channelWaveform[0].Inverted = this.channelWaveform[1].Inverted = this.channelWaveform[2].Inverted = e.Inverted ? 1 : 0;
        graphSignalOutput.SetPPGInvertStatus(e.Inverted);
      }

	    private void onPPGSettingSyncPulseChanged(object sender, PPGSettingSyncPulseEventArgs e)
      {
        // Sync pulse uses 1 for on and 2 for off, not 0.
        this.channelWaveform[0].SyncPulse = this.channelWaveform[1].SyncPulse = this.channelWaveform[2].SyncPulse = e.SyncPulse ? 1 : 2;
        this.graphSignalOutput.SetPPGSyncPulseStatus(e.SyncPulse);
      }

	    private void onPPGSettingAmbientLightChanged(object sender, PPGSettingAmbientLightEventArgs e)
      {
        graphSignalOutput.SetPPGAmbientLightMode(e.Mode);
      }

	    private void onPPGSettingACPositionChanged(object sender, EventArgs e)
      {
	      // An AC position change only re-enables the Apply button; the waveforms are left
	      // unchanged.
	      this.btnSignalOutput.Enabled = true;
      }

	    /// <summary>
	    /// The inline graph splits vertically only when both channels have a source selected.
	    /// </summary>
	    private void onSamplingCheckedChanged()
      {
	      // Channel 1 counts as active if either its PD source or its switch source is checked in
	      // the settings. Channel 2 also needs device support and LEDType 2 or more.
	      var channel1 = BelsaVex.Properties.Settings.Default.SPO2PageSamplingChannel1 || BelsaVex.Properties.Settings.Default.SPO2PageSwitchSamplingChannel1;
	      var channel2 = UtilConfig.PPGChannel2Supported && UtilConfig.DeviceFeature.LEDType >= 2 && (BelsaVex.Properties.Settings.Default.SPO2PageSamplingChannel2 || BelsaVex.Properties.Settings.Default.SPO2PageSwitchSamplingChannel2);
        this.btnSampling.Enabled = channel1 | channel2;
        this.graphSampling.VertSplit = channel1 & channel2;
        if (samplingGraphForm == null)
          return;
        samplingGraphForm.SetChannelStatus(channel1, channel2);
      }

	    private void UpdateControlStatusWhenUseTableCheckedChanged()
      {
      }

	    private void ResetToDefault()
      {
        this.SyncConfig();
      }

	    /// <summary>
	    /// With AC locked, DC = AC / (PI / 100); otherwise AC = DC × PI / 100, e.g. DC 1500 at PI
	    /// 2.5 gives 37.5. PI is then recomputed from the values actually stored, also when setting
	    /// them throws.
	    /// </summary>
	    private void DoOnPIValueChanged(NumericUpDown dc, NumericUpDown ac, NumericUpDown pi, CheckBox acLockCheck)
      {
        try
        {
          // Example with AC locked: AC 25 and PI 2.5 give DC 1000. Unlocked: DC 1000 and PI 2.5
          // give AC 25.
          if (acLockCheck.Checked)
            FormControlEx.ControlEx.SafeSetValue(dc, ac.Value / (pi.Value / 100M), -1);
          else
            FormControlEx.ControlEx.SafeSetValue(ac, dc.Value * (pi.Value / 100M), -1);
          pi.Value = ac.Value / dc.Value * 100M;
        }
        catch
        {
          pi.Value = ac.Value / dc.Value * 100M;
        }
      }

	    /// <summary>
	    /// Clamps PI to the control range, then recomputes AC from it, so AC / DC stays within the
	    /// PI limits. The notch and peak use the same fractions as UpdateSpO2Waveform.
	    /// </summary>
	    private void DoOnACValueChanged(NumericUpDown dc, NumericUpDown ac, NumericUpDown pi, ref PPG_WAVEFORM waveform)
      {
        // Example with the designer range 0.025..30: AC 400 on DC 1000 is 40%, which is clamped to
        // 30, so AC is reset to 300.
        var percent = ac.Value / dc.Value * 100M;
        if (percent > pi.Maximum)
          percent = pi.Maximum;
        else if (percent < pi.Minimum)
          percent = pi.Minimum;
        FormControlEx.ControlEx.SafeSetValue(ac, percent * dc.Value / 100M, -1);
        FormControlEx.ControlEx.SafeSetValue(pi, percent, -1);
        waveform.VolSP = (double) ac.Value;
        waveform.VolDN = waveform.VolSP * 7.0 / 12.5;
        waveform.VolDP = waveform.VolSP * 8.0 / 12.5;
      }

	    /// <summary>
	    /// DC is rounded to an integer, then rederived from AC and the clamped PI, so PI stays
	    /// within limits. The PI control keeps one extra decimal place.
	    /// </summary>
	    private void DoOnDCValueChanged(NumericUpDown dc, NumericUpDown dcOffset, NumericUpDown ac, NumericUpDown pi, ref PPG_WAVEFORM waveform, Label dcLabel)
      {
        // Example: DC 1000.4 rounds to 1000. With AC 25 that is PI 2.5, in range, so DC stays
        // 1000. With DC 200000, PI 0.0125 is clamped to 0.025, and DC becomes 25 × 100 / 0.025 =
        // 100000.
        dc.Value = Decimal.Round(dc.Value, 0, MidpointRounding.AwayFromZero);
        var percent = ac.Value / dc.Value * 100M;
        if (percent > pi.Maximum)
          percent = pi.Maximum;
        else if (percent < pi.Minimum)
          percent = pi.Minimum;
        FormControlEx.ControlEx.SafeSetValue(dc, Decimal.Round(ac.Value * 100M / percent, 0, MidpointRounding.AwayFromZero), -1);
        // The offset is checked again against the new DC, so DC plus offset stays within 0..3000.
        DoOnDCOffsetValueChanged(dc, dcOffset);
        FormControlEx.ControlEx.SafeSetValue(pi, percent, pi.DecimalPlaces + 1);
        dcLabel.Text = Decimal.Round(dc.Value, 0, MidpointRounding.AwayFromZero).ToString();
        waveform.VolDC = (double) dc.Value;
      }

	    /// <summary>
	    /// Keeps DC + offset within 0..3000. Example: DC 2800 with offset 500 becomes offset 200.
	    /// </summary>
	    private void DoOnDCOffsetValueChanged(NumericUpDown dc, NumericUpDown dcOffset)
      {
        // Lower bound example: DC 100 with offset -300 becomes offset -100, so the sum is 0.
        if (dc.Value + dcOffset.Value < 0.0M)
          dcOffset.Value = -dc.Value;
        if (dc.Value + dcOffset.Value <= 3000.0M)
          return;
        dcOffset.Value = 3000.0M - dc.Value;
      }

	    /// <summary>
	    /// Derives the red and IR waveforms from SpO2, IR perfusion index and finger type. IR AC is
	    /// DC × PI / 100, and red AC is R × PI / 100 × red DC, so red PI / IR PI equals R. Example
	    /// with the built-in formula, SpO2 98, PI 2.5 and index 3 on model 8210: DC is 1000 for
	    /// both, IR AC is 25, R ≈ 0.5615, red AC ≈ 14.0. The output button is disabled in
	    /// onFileSelectedIndexChanged when SpO2Formula is null, since this needs its coefficients.
	    /// </summary>
	    private void CalculateWaveformSetting()
      {
	      this.transmissionRateSelected = this.comboTransmissionRate.SelectedIndex;
        // SpO2Formula must not be null here. onOutputClick returns before calling this when it is.
        var spO2Formula = this.SpO2Formula;
        var rValue = this.CalculateRValue(spO2Formula);
        this.initDC = new double[2];
        var val = new double[2];
        if (UtilConfig.PPGModel == 8210)
        {
          // Fetched for the later GetStableDC lookups in onFPGASamplingUpdated, using the same
          // finger-type index as rateDC.
          this.pdDCTable[0] = PD2DCTable.GetRTableByTransmissionRate(this.comboTransmissionRate.SelectedIndex);
          this.pdDCTable[1] = PD2DCTable.GetIRTableByTransmissionRate(this.comboTransmissionRate.SelectedIndex);
          // Six entries, one per finger type in comboTransmissionRate, indexed by the same
          // SelectedIndex.
          var rateDC = new double[6] { 600.0, 700.0, 800.0, 1000.0, 1200.0, 1400.0 };
          this.initDC[0] = this.initDC[1] = rateDC[this.comboTransmissionRate.SelectedIndex];
        }
        else
        {
          // Other models use fixed DCs whatever the finger type, so red and IR start apart. IR AC
          // at PI 2.5 is then 37.5.
          this.initDC[0] = 1300.0;
          this.initDC[1] = 1500.0;
        }
        // When IR AC is clamped to the device limits, both DCs are recomputed as AC × 100 / PI, so
        // the chosen PI still holds. Example: limit 20, PI 2.5 gives DC 800.
        val[1] = this.initDC[1] * (double) this.numChannel2PI.Value / 100.0;
        if (val[1] > PPGDeviceLimits.Limits.PPGMaxAC)
        {
          val[1] = PPGDeviceLimits.Limits.PPGMaxAC;
          this.initDC[0] = this.initDC[1] = val[1] * 100.0 / (double) this.numChannel2PI.Value;
        }
        else if (val[1] < PPGDeviceLimits.Limits.PPGMinAC)
        {
          val[1] = PPGDeviceLimits.Limits.PPGMinAC;
          this.initDC[0] = this.initDC[1] = val[1] * 100.0 / (double) this.numChannel2PI.Value;
        }
        // Red limits come from UtilConfig.DeviceFeature and IR limits from PPGDeviceLimits.Limits.
        // When red AC is clamped, red DC is recomputed as AC / ratio, so R still holds even if the
        // red and IR DCs then differ.
        var ratio = rValue * (double) this.numChannel2PI.Value / 100.0;
        val[0] = ratio * this.initDC[0];
        if (val[0] > UtilConfig.DeviceFeature.PPGMaxAC)
        {
          val[0] = UtilConfig.DeviceFeature.PPGMaxAC;
          this.initDC[0] = val[0] / ratio;
        }
        else if (val[0] < UtilConfig.DeviceFeature.PPGMinAC)
        {
          val[0] = UtilConfig.DeviceFeature.PPGMinAC;
          this.initDC[0] = val[0] / ratio;
        }
        // Only channels 0 and 1 are recomputed. The stable copies start from these values and
        // onFPGASamplingUpdated lowers their DC from device reports.
        for (var index = 0; index < 2; ++index)
        {
          this.UpdateSpO2Waveform(ref this.channelWaveform[index], val[index], this.initDC[index]);
          this.channelStableWaveform[index] = this.channelWaveform[index];
        }
      }

	    /// <summary>
	    /// Rounds to the nearest multiple of 5, halves going up: 1237.4 gives 1235, 1238 gives
	    /// 1240. The int cast truncates toward zero, so negative inputs do not round the same way.
	    /// </summary>
	    private int RoundFinalDC(double dc)
	    {
	      return (int) (dc / 5.0 + 0.5) * 5;
	    }

	    /// <summary>
	    /// Solves coef[2]·R² + coef[1]·R + coef[0] = SpO2 for R. When solution1 lies in 0..100,
	    /// solution2 is still preferred if it lies in 0..6; when solution1 is outside 0..100,
	    /// solution2 is returned whatever its value. A negative discriminant makes Math.Sqrt return
	    /// NaN, and that NaN is what comes back.
	    /// </summary>
	    private double CalculateRValue(double[] coef)
	    {
	      // A coef[2] of 0 divides by zero. In double arithmetic this gives an infinity or NaN,
	      // not an exception.
	      var root = Math.Sqrt(coef[1] * coef[1] - 4.0 * coef[2] * (coef[0] - Decimal.ToDouble(this.numSPO2.Value)));
	      var solution1 = (-coef[1] + root) / (2.0 * coef[2]);
	      var solution2 = (-coef[1] - root) / (2.0 * coef[2]);
	      // Built-in coefficients at SpO2 98: -11.7R² - 18R + 13.8 = 0, root ≈ 31.14, solution1 ≈
	      // -2.10 (rejected), solution2 ≈ 0.5615.
	      if (solution1 <= 100.0 && solution1 >= 0.0)
	      {
	        if (solution2 <= 6.0 && solution2 >= 0.0)
	          return solution2;
	        return solution1;
	      }
	      return solution2;
	    }

	    /// <summary>
	    /// Dicrotic notch and peak are fixed fractions of the systolic peak: 7/12.5 = 0.56 and
	    /// 8/12.5 = 0.64. Example: AC 25 gives 14 and 16.
	    /// </summary>
	    private void UpdateSpO2Waveform(ref PPG_WAVEFORM waveform, double ac, double dc)
      {
        waveform.VolSP = ac;
        waveform.VolDN = ac * 7.0 / 12.5;
        waveform.VolDP = ac * 8.0 / 12.5;
        waveform.VolDC = dc;
      }

	    private void InitSPO2Table()
      {
        // With no table folder the list stays empty, and the built-in formula is used.
        if (!Directory.Exists(Utils.SPO2TablePath))
          return;
        this.UpdateSPO2Table();
      }

	    /// <summary>
	    /// Fits a degree-2 polynomial SpO2 = f(R) from the selected CSV. regression is cleared
	    /// first, so a missing file, fewer than two rows or a failed fit leaves SpO2Formula null.
	    /// numSPO2 stays disabled in those cases; an empty selection returns before touching it.
	    /// </summary>
	    private void LoadSPO2TableData()
      {
        if (InvokeRequired)
        {
          LoadSPO2TableDataCallback method = LoadSPO2TableData;
          Invoke(method);
        }
        else
        {
          regression = null;
          if (this.comboFileList.Text == "")
            return;
          this.numSPO2.Enabled = false;
          var file = Utils.SPO2TablePath + "\\" + this.comboFileList.Text + ".csv";
          if (!File.Exists(file))
          {
            MessageBox.Show("Error: file not found - " + this.comboFileList.Text, "Load SpO2 Table", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          else
          {
            // prompt is true, so a read failure or bad rows show a message. A null result or fewer
            // than two rows stops before the fit.
            tableRCurve = SPO2FingerPage.LoadSPO2Table(file, true);
            if (tableRCurve == null || tableRCurve.Count < 2)
              return;
            regression = new PolynomialRegression();
            regression.Degree = 2;
            for (var index = 0; index < tableRCurve.Count; ++index)
            {
              var rcurveItem = (RCurveItem) this.tableRCurve[index];
              // R is the ratio of ratios (AC1/DC1) / (AC2/DC2): AC1 14, DC1 1000, AC2 25, DC2 1000
              // gives 0.56.
              var x = rcurveItem.Channel1AC * rcurveItem.Channel2DC / (rcurveItem.Channel1DC * rcurveItem.Channel2AC);
              regression.AddData(x, rcurveItem.SPO2);
            }
            // A failed fit nulls regression, so SpO2Formula returns null and
            // onFileSelectedIndexChanged disables output.
            if (!regression.Calculate())
            {
              regression = null;
            }
            else
            {
              this.numSPO2.Enabled = true;
            }
          }
        }
      }

	    private string GetSelectedTableText()
	    {
	      if (InvokeRequired)
	        return (string)Invoke(new GetSelectedTableTextCallback(GetSelectedTableText));
	      return comboFileList.Text;
      }

	    /// <summary>
	    /// Item 0 is always the empty entry that selects the built-in formula, so file indexes are
	    /// shifted by one. A name is cut at its first '.', so "a.b.csv" lists as "a". If the
	    /// previous name is gone but files exist, the empty entry is selected. Setting
	    /// SelectedIndex can fire onFileSelectedIndexChanged, which loads the table as well.
	    /// </summary>
	    private void UpdateSPO2Table(bool resetList = true)
      {
        if (InvokeRequired)
        {
          UpdateSPO2TableCallback method = UpdateSPO2Table;
          Invoke(method, resetList);
        }
        else
        {
          if (resetList)
          {
            // The current name is kept before Clear, so the same table can be selected again after
            // the rebuild.
            var text = this.comboFileList.Text;
            var files = new DirectoryInfo(Utils.SPO2TablePath).GetFiles("*.csv");
            this.comboFileList.Items.Clear();
            var selected = -1;
            this.comboFileList.Items.Add("");
            for (var index = 0; index < files.Length; ++index)
            {
              // Files whose name starts with '.' give an empty name and are left out of the list.
              var name = files[index].Name.Split('.')[0];
              if (name.Length != 0)
              {
                if (text == name)
                  selected = index + 1;
                this.comboFileList.Items.Add(name);
              }
            }
            if (selected == -1 && files.Length > 0)
              selected = 0;
            if (selected != -1)
              this.comboFileList.SelectedIndex = selected;
          }
          // Reloads even when a SelectedIndex change above already loaded the table, and on its
          // own when resetList is false.
          LoadSPO2TableData();
        }
      }

	    /// <summary>
	    /// Only a change to the currently selected table triggers a reload, and the list is not
	    /// rebuilt.
	    /// </summary>
	    private void onSpO2TableFolderChanged(object sender, FileSystemEventArgs e)
      {
        var str = Path.GetFileName(e.FullPath).Split('.')[0];
        if (!(str == this.GetSelectedTableText()))
          return;
        this.UpdateSPO2Table(false);
      }

	    private void onSpO2TableFolderCreated(object sender, FileSystemEventArgs e)
      {
        this.UpdateSPO2Table(true);
      }

	    private void onSpO2TableFolderDeleted(object sender, FileSystemEventArgs e)
      {
        this.UpdateSPO2Table(true);
      }

	    private void onSpO2TableFolderFileRenamed(object sender, RenamedEventArgs e)
      {
        this.UpdateSPO2Table(true);
      }

        private PPGWaveformType SelectedWaveformType
        {
            get
            {
                // Always PPG, so onWaveformSelectedIndexChanged gives every channel that type.
                return PPGWaveformType.PPG;
            }
        }

        /// <summary>
        /// In the default unchecked context a uint wraps to 0 after 4294967295 without an
        /// exception.
        /// </summary>
        private uint OutputCounter { get; set; }

		/// <summary>
		/// The tab control is the grandparent; any other parent reports not outputting.
		/// </summary>
		private bool DeviceIsOutputting
		{
			get
			{
				ITabCtrl parent = this.Parent.Parent as ITabCtrl;
				if (parent == null)
					return false;
				return parent.Outputting;
			}
		}

		private ModeType PageModeType
		{
			get
			{
				// The mode type follows channel 3 support alone.
				if (UtilConfig.PPGChannel3Supported)
					return ModeType.SPO23;
				return ModeType.SPO2;
			}
		}

        /// <summary>
        /// Piecewise-linear lookup of DC from a PD reading. X must be ascending. Readings outside
        /// the table return the first or last Y, and a null table returns 0. Example: points (100,
        /// 600) and (200, 800) with pd 150 give 700.
        /// </summary>
        private double GetStableDC(double pd, ref PointF[] table)
        {
            if (table == null)
                return 0.0;

            // After the two end checks, pd lies strictly inside the X range. With ascending X a
            // segment matches before i + 1 passes the end.
            if (pd <= table[0].X) 
                return table[0].Y;
            if (pd >= table[table.Length-1].X) 
                return table[table.Length-1].Y;

            for (var i = 0; i < table.Length; i++)
            {
                if (pd >= table[i].X && pd < table[i + 1].X)
                    return (table[i + 1].Y - table[i].Y) / (table[i + 1].X - table[i].X) * (pd - table[i].X) + table[i].Y;
            }
            return 0;
        }

	    /// <summary>
	    /// Index 0 (the empty entry) or no selection gives the built-in coefficients [c0, c1, c2].
	    /// A table whose fit failed gives null.
	    /// </summary>
	    private double[] SpO2Formula
	    {
	      get
	      {
	        if (comboFileList.SelectedIndex <= 0)
	        {
	          // A new array each call, so a caller that changes it cannot alter later results.
	          return new double[3]
            {
              111.8,
              -18.0,
              -11.7
            };
	        }
            else
	        {
	          if (regression == null)
	            return null;
	          return regression.Beta;
          }
        }
	    }

	    public bool Outputting
		{
			get
			{
				// Any non-None value, including a single channel, counts as outputting.
				return (uint)this.outputChannel != 0U;
			}
		}

		public bool Sampling
		{
			get
			{
				return this.samplingStatus != 0;
			}
		}

		public string PageName
		{
			get
			{
				return "SPO2Page";
			}
		}

		public void onFormLoaded()
		{
			// Subscribes to the main form's setting and table-folder events. The invert and
			// sync-pulse handlers then update the waveforms and graph flags.
			MainForm.Instance.PPGSettingInvertedChanged += new EventHandler<PPGSettingInvertedEventArgs>(this.onPPGSettingInvertedChanged);
			MainForm.Instance.PPGSettingSyncPulseChanged += new EventHandler<PPGSettingSyncPulseEventArgs>(this.onPPGSettingSyncPulseChanged);
			MainForm.Instance.PPGAmbientLightChanged += new EventHandler<PPGSettingAmbientLightEventArgs>(this.onPPGSettingAmbientLightChanged);
			MainForm.Instance.ACPositionChanged += new EventHandler(this.onPPGSettingACPositionChanged);
			MainForm.Instance.SpO2TableFolderChanged += new EventHandler<FileSystemEventArgs>(this.onSpO2TableFolderChanged);
			MainForm.Instance.SpO2TableFolderCreated += new EventHandler<FileSystemEventArgs>(this.onSpO2TableFolderCreated);
			MainForm.Instance.SpO2TableFolderDeleted += new EventHandler<FileSystemEventArgs>(this.onSpO2TableFolderDeleted);
			MainForm.Instance.SpO2TableFolderFileRenamed += new EventHandler<RenamedEventArgs>(this.onSpO2TableFolderFileRenamed);
			this.UpdateGraphDescription();
		}

		public void onFormClosing()
		{
		  // Releases the inline sampling handler when the form closes.
		  this.samplingHandler.Free();
		}

		/// <summary>
		/// Without channel 2 support the page removes itself from its tab control.
		/// </summary>
		public void onConnected()
		{
			if (!UtilConfig.PPGChannel2Supported)
			{
				((ITabCtrl) this.Parent.Parent).RemovePage((IPageUserControl) this);
			}
			else
			{
				// The strength bar maximum depends on the model; other models keep the current
				// maximum.
				if (UtilConfig.PPGModel == 8210)
        {
					this.progressSignalStrength.Maximum = 1365;
				}
				else if (UtilConfig.PPGModel == 8466)
        {
					this.progressSignalStrength.Maximum = 970;
				}
				this.graphSignalOutput.ShowPPGAmbientLightMode = UtilConfig.DeviceFeature.HasAmbientLight;
				this.progressSignalStrength.Value = 0;
				this.UpdateChannelStatus();
				this.UpdateControlRange();
				this.onSamplingCheckedChanged();
				this.RestoreUIStatus();
			}
		}

		public void onDisconnected()
		{
			// Restores the button to its enabled, translated play state after a disconnect.
			this.btnSignalOutput.Enabled = true;
			this.btnSignalOutput.Text = Utils.GetCtrlText("SPO2Page." + this.btnSignalOutput.Name);
		}

		public void onActive()
		{
		}

		/// <summary>
		/// Returns false when nothing runs so the caller knows nothing was stopped. FPGA sampling
		/// and the trigger timer stop before the waveform output itself.
		/// </summary>
		public bool onStopAll()
		{
			if (!this.Outputting && !this.Sampling)
				return false;
			this.btnSignalOutput.Enabled = true;
			if (this.samplingStatus != 0)
			{
				this.ResetSampling();
				this.samplingStatus = 0;
			}

			if (this.outputChannel != OutputChannel.None) {
			    MainForm.Instance.FGPADisableSampling();
			    this.checkAutoTimer.Stop();
			    Control[] arrayCtrl = new Control[2] {
			      (Control) this.labelRDCValue,
			      (Control) this.labelIRDCValue
			    };
			    // The shown DC is the device-derived stable DC rounded to 5. AC is scaled so the
			    // played PI is kept. Example: played 25 / 1000, stable 842 gives final DC 840 and
			    // AC 21.
			    for (var index = 0; index < 2; ++index)
			    {
			      var finalDC = this.RoundFinalDC(this.channelStableWaveform[index].VolDC);
			      var ac = this.channelWaveform[index].VolSP / this.channelWaveform[index].VolDC * finalDC;
			      this.UpdateSpO2Waveform(ref this.channelStableWaveform[index], ac, finalDC);
			      Program.SetControlText(arrayCtrl[index], "" + finalDC);
			    }

			    // Cleared first: the device reports the stop to this page's own callbacks.
			    this.outputChannel = OutputChannel.None;
			    HRS300.StopOutputWaveform();
			}

      		this.btnSamplingChannel.Enabled = true;
			this.btnSignalOutput.Text = Utils.GetCtrlText("SPO2Page." + this.btnSignalOutput.Name);
			this.btnSampling.Text = Utils.GetCtrlText("SPO2Page." + this.btnSampling.Name);
		    this.progressSignalStrength.Enabled = false;
		    this.progressSignalStrength.ForeColor = Color.Gray;
			this.NotifyOutputStatusChanged();
			this.UpdateCtrlEnableStatus();
			if (this.threadWorking != null)
			{
				this.threadWorking.Abort();
				this.threadWorking = null;
				MainForm.Instance.EnableBusyStatus(false);
			}
			return true;
		}

		public void onStopOutputting()
		{
			// Returns at once when not outputting. Both the end-of-output marker and StartOutput's
			// failure path can call this without harm.
			if (this.outputChannel == OutputChannel.None)
				return;
			this.btnSignalOutput.Enabled = true;
            MainForm.Instance.FGPADisableSampling();
            this.checkAutoTimer.Stop();
            Control[] arrayCtrl = new Control[2] {
              (Control) this.labelRDCValue,
              (Control) this.labelIRDCValue
            };
            // Same final-DC step as onStopAll: the labels reset to "--" at start show the rounded
            // stable DC once output stops.
            for (var index = 0; index < 2; ++index)
            {
              var finalDC = this.RoundFinalDC(this.channelStableWaveform[index].VolDC);
              var ac = this.channelWaveform[index].VolSP / this.channelWaveform[index].VolDC * finalDC;
              this.UpdateSpO2Waveform(ref this.channelStableWaveform[index], ac, finalDC);
              Program.SetControlText(arrayCtrl[index], "" + finalDC);
            }
		    if (this.outputChannel != OutputChannel.None)
		    {
		        this.outputChannel = OutputChannel.None;
		        HRS300.StopOutputWaveform();
		    }
            // The button text becomes "Apply" here, while onStopAll restores the page's own
            // translated text.
            this.btnSignalOutput.Text = Utils.GetCtrlText("Apply");
			this.NotifyOutputStatusChanged();
			this.UpdateCtrlEnableStatus();
			if (this.threadWorking != null)
			{
				this.threadWorking.Abort();
				this.threadWorking = null;
				MainForm.Instance.EnableBusyStatus(false);
			}
		}

		public void onStopSampling()
		{
			if (this.samplingStatus == 0)
				return;
			// Clears the handler status along with samplingStatus, so the handler and the page
			// both show no active channel.
			this.samplingHandler.Status = 0;
			this.ResetSampling();
			this.samplingStatus = 0;
			this.btnSampling.Text = Utils.GetCtrlText("SPO2Page." + this.btnSampling.Name);
			this.NotifyOutputStatusChanged();
			this.UpdateCtrlEnableStatus();
		}

		public void onStopPlaying()
		{
		}

		public void onLangChanged()
		{
			// Both key prefixes are applied, so controls translated under either page name get
			// their text.
			Utils.UpdateCtrlLanguage(this, "SPO2Page.");
			Utils.UpdateCtrlLanguage(this, "SPO2FingerPage.");
			if (this.outputChannel != OutputChannel.None)
				this.btnSignalOutput.Text = Utils.GetCtrlText("SPO2Page.Stop");
	    // The down arrow marks the button as the opener of the sampling source menu.
	    this.btnSamplingChannel.Text = this.btnSamplingChannel.Text + " " + "▼";
			this.UpdateChannelStatus();
			this.UpdateGraphDescription();
		}

		public void onPPGCalibrationSettingChanged()
		{
		}

		public void onPPGPulseConfigChanged()
		{
		}

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

	    private void onFormLoad(object sender, EventArgs e)
      {
        // Applies the current language when the control first loads.
        this.onLangChanged();
      }

	    private void onWaveformSelectedIndexChanged(object sender, EventArgs e)
      {
        // Sets every channel to the selected type, then redraws the preview for the channel last
        // shown.
        for (int index = 0; index < channelWaveform.Length; ++index)
          channelWaveform[index].WaveformType = (int) SelectedWaveformType;
        if (this.waveformChannel == WaveformChannel.Channel1)
          PreviewChannel1();
        else
          PreviewChannel2();
      }

	    /// <summary>
	    /// Period in ms is 60000 / BPM. At 60 BPM: period 1000, systolic peak at 150, notch at 360,
	    /// diastolic peak at 460, frequency 1.0 Hz. The BPM control has a minimum of 10, so the
	    /// divisor is never zero.
	    /// </summary>
	    private void onBPMValueChanged(object sender, EventArgs e)
      {
        // Second example at 300 BPM: period 200, peaks at 30, 72 and 92.
        int period = (int) (60000M / this.numBPM.Value);
        for (int index = 0; index < channelWaveform.Length; ++index)
        {
          channelWaveform[index].TimeSP = (int) (period * 0.15);
          channelWaveform[index].TimeDN = (int) (period * 0.36);
          channelWaveform[index].TimeDP = (int) (period * 0.46);
          channelWaveform[index].TimePeriod = period;
          // The decimal BPM is cast to int before dividing by 60.0, so 75 BPM gives 1.25 Hz.
          channelWaveform[index].Frequency = (int) this.numBPM.Value / 60.0;
        }
        this.btnSignalOutput.Enabled = true;
      }

	    private void onSpO2ValueChanged(object sender, EventArgs e)
      {
        btnSignalOutput.Enabled = true;
      }

		private void onPIValueChanged(object sender, EventArgs e)
      {
        btnSignalOutput.Enabled = true;
      }

	    /// <summary>
	    /// Both the unchecked and the newly checked radio raise this event; only the checked one
	    /// applies its unit.
	    /// </summary>
	    private void onSignalOutputScaleChanged(object sender, EventArgs e)
      {
        RadioButton radioButton = (RadioButton) sender;
        if (!radioButton.Checked)
          return;
        // Units are 5000, 10000 or 2000, matching the 5 s, 10 s and 2 s radios; a sender that is
        // none of them is ignored.
        if (radioButton == _radioSignalScale5000)
          this.graphSignalOutput.SetUnit(5000.0);
        else if (radioButton == _radioSignalScale10000)
          this.graphSignalOutput.SetUnit(10000.0);
        else
        {
          if (radioButton != _radioSignalScale2000)
            return;
          this.graphSignalOutput.SetUnit(2000.0);
        }
      }

	    /// <summary>
	    /// Each menu item toggles its persisted setting and reopens the menu, so several sources
	    /// can be changed in a row.
	    /// </summary>
	    private void onSamplingChannel1CheckedChanged(object sender, EventArgs e)
      {
        BelsaVex.Properties.Settings.Default.SPO2PageSamplingChannel1 = !BelsaVex.Properties.Settings.Default.SPO2PageSamplingChannel1;
        BelsaVex.Properties.Settings.Default.Save();
        onSamplingCheckedChanged();
        // Reopening the menu raises Popup, which rebuilds the items with the new check marks.
        onSamplingChannelClick(null, null);
      }

	    private void onSamplingChannel2CheckedChanged(object sender, EventArgs e)
      {
        BelsaVex.Properties.Settings.Default.SPO2PageSamplingChannel2 = !BelsaVex.Properties.Settings.Default.SPO2PageSamplingChannel2;
        BelsaVex.Properties.Settings.Default.Save();
        onSamplingCheckedChanged();
        onSamplingChannelClick(null, null);
      }

	    private void onSwitchSamplingChannel1CheckedChanged(object sender, EventArgs e)
      {
        BelsaVex.Properties.Settings.Default.SPO2PageSwitchSamplingChannel1 = !BelsaVex.Properties.Settings.Default.SPO2PageSwitchSamplingChannel1;
        BelsaVex.Properties.Settings.Default.Save();
        onSamplingCheckedChanged();
        onSamplingChannelClick(null, null);
      }

	    private void onSwitchSamplingChannel2CheckedChanged(object sender, EventArgs e)
      {
        BelsaVex.Properties.Settings.Default.SPO2PageSwitchSamplingChannel2 = !BelsaVex.Properties.Settings.Default.SPO2PageSwitchSamplingChannel2;
        BelsaVex.Properties.Settings.Default.Save();
        onSamplingCheckedChanged();
        onSamplingChannelClick(null, null);
      }

	    /// <summary>
	    /// When another page is outputting, it is told to stop and the start is delayed 200 ms on a
	    /// background thread. BeginInvoke then runs StartOutput on the UI thread. OutputCounter is
	    /// reset so erase marks restart at 0, and checkAutoDone is cleared so the trigger warning
	    /// can show once per run.
	    /// </summary>
	    private void onOutputClick(object sender, EventArgs e)
      {
        if (this.SpO2Formula == null)
          return;
        // Read once, before other pages are told to stop, so the delay decision reflects the state
        // at the moment of the click.
        var outputting = DeviceIsOutputting;
        if (outputting)
          NotifyAllPagesToStopOutputting(this);
        OutputCounter = 0U;
        btnSignalOutput.Enabled = false;
        checkAutoDone = false;
        Program.SetControlText(labelRDCValue, "--");
        Program.SetControlText(labelIRDCValue, "--");
        CalculateWaveformSetting();
        // Auto trigger and polling start before StartOutput runs, so the first poll can come
        // during the delay.
        HRS300.EnableAutoTriggerLevel(true);
        checkAutoTimer.Start();
        if (outputting)
          new Thread(() =>
          {
            Thread.Sleep(200);
            // Posted back to the UI thread, because StartOutput touches controls.
            this.BeginInvoke(this.startOutputCB);
          })
          {
            IsBackground = true
          }.Start();
        else
          this.BeginInvoke(this.startOutputCB);
      }

	    /// <summary>
	    /// Builds the sampling status bits and enables each source. PD channel 1 is forced on when
	    /// channel 3 is supported. Switch channel 1 is used only when it is not. Channel 2 sources
	    /// need channel 2 support and LEDType 2 or more. The error counters are reallocated here,
	    /// so packet-loss counts restart each run.
	    /// </summary>
	    private void onSamplingRunClick(object sender, EventArgs e)
      {
        if (this.samplingStatus != 0)
        {
          // Clicking while sampling is running posts onStopSampling instead of starting a new run.
          this.BeginInvoke((Delegate) this.stopSamplingCB);
        }
        else
        {
          NotifyAllPagesToStopSampling();
          NotifyAllPagesToStopPlaying();
          ResetSampling();
          this._labelSamplingStatus.Visible = false;
          samplingError = new int[2];
          UpdateSamplingChannel1MaxPeak(0);
          UpdateSamplingChannel2MaxPeak(0);
          UpdateSamplingChannel3MaxPeak(0);
          graphSampling.ResetGraph();
          // Both status values start from 0. The bits below are ORed in as each source is enabled.
          this.samplingStatus = this.samplingHandler.Status = 0;
          if (UtilConfig.PPGChannel3Supported || BelsaVex.Properties.Settings.Default.SPO2PageSamplingChannel1)
          {
            this.samplingStatus = this.samplingHandler.Status = this.samplingHandler.Status | SamplingHandler.SamplingChannel1PDBit;
            HRS300.EnableSampling(PPGSampling.Channel1PD, samplingPDCb[0]);
          }
          if (UtilConfig.PPGChannel2Supported && UtilConfig.DeviceFeature.LEDType >= 2 && BelsaVex.Properties.Settings.Default.SPO2PageSamplingChannel2)
          {
            this.samplingStatus = this.samplingHandler.Status = this.samplingHandler.Status | SamplingHandler.SamplingChannel2PDBit;
            HRS300.EnableSampling(PPGSampling.Channel2PD, samplingPDCb[1]);
          }
          if (!UtilConfig.PPGChannel3Supported && BelsaVex.Properties.Settings.Default.SPO2PageSwitchSamplingChannel1)
          {
            this.samplingStatus = this.samplingHandler.Status = this.samplingHandler.Status | SamplingHandler.SamplingChannel1SwitchBit;
            HRS300.EnableSampling(PPGSampling.Channel1Switch, samplingSwitchCb[0]);
          }
          if (UtilConfig.PPGChannel2Supported && UtilConfig.DeviceFeature.LEDType >= 2 && BelsaVex.Properties.Settings.Default.SPO2PageSwitchSamplingChannel2)
          {
            this.samplingStatus = this.samplingHandler.Status = this.samplingHandler.Status | SamplingHandler.SamplingChannel2SwitchBit;
            HRS300.EnableSampling(PPGSampling.Channel2Switch, samplingSwitchCb[1]);
          }
          // An open popup is cleared and given the same status bits, so it draws the same sources.
          if (samplingGraphForm != null)
          {
            samplingGraphForm.ResetGraph();
            samplingGraphForm.Status = samplingHandler.Status;
          }
          if (HRS300.StartSampling(samplingErrorCB))
          {
            this.btnSampling.Text = Utils.GetCtrlText("SPO2Page.Stop");
			this.btnSamplingChannel.Enabled = false;
            NotifyOutputStatusChanged();
            UpdateCtrlEnableStatus();
          }
          else
          {
            // Only samplingStatus is reset. samplingHandler.Status keeps its bits until the next
            // start.
            this.samplingStatus = 0;
            MessageBox.Show("Error: sampling failed", "PD Sampling", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
        }
      }

	    private void onSamplingChannelClick(object sender, EventArgs e)
	    {
	      // Shown just below the button. Its Popup handler rebuilds the items each time.
	      this.samplingChannelContextMenu.Show((Control) this.btnSamplingChannel, new Point(0, this.btnSamplingChannel.Height));
	    }

	    private void onSamplingScaleValueChanged(object sender, EventArgs e)
      {
        // The trackbar index selects from samplingScale, e.g. index 3 gives 0.0125 s per point.
        this.samplingHandler.PointTime = this.samplingScale[this.trackSamplingScale.Value];
        if (this.samplingGraphForm == null)
          return;
        this.samplingGraphForm.PointTime = this.samplingScale[this.trackSamplingScale.Value];
      }

	    private void onSamplingZoonInClick(object sender, EventArgs e)
      {
	      // A higher index halves the time per point, up to the trackbar maximum of 6.
	      this.trackSamplingScale.Value = Math.Min(this.trackSamplingScale.Maximum, this.trackSamplingScale.Value + 1);
      }

	    private void onSamplingZoonOutClick(object sender, EventArgs e)
      {
	      this.trackSamplingScale.Value = Math.Max(this.trackSamplingScale.Minimum, this.trackSamplingScale.Value - 1);
      }

	    private void onSamplingFreezedCheckedChanged(object sender, EventArgs e)
      {
        // Freeze is applied to the inline handler and, when it exists, to the popup.
        this.samplingHandler.Freeze = this.btnSamplingFreezed.Checked;
        if (this.samplingGraphForm == null)
          return;
        this.samplingGraphForm.Freeze = this.btnSamplingFreezed.Checked;
      }

	    /// <summary>
	    /// Created inside the lock so sampling callbacks see either no form or a fully set-up one.
	    /// The inline graph is cleared because data now flows to the popup; closing it sets the
	    /// field back to null and data returns inline.
	    /// </summary>
	    private void onPopupSamplingGraphClick(object sender, EventArgs e)
	    {
	      lock (theSamplingLock)
	      {
	        if (samplingGraphForm == null)
	        {
	          samplingGraphForm = new SamplingGraphForm();
	          samplingGraphForm.FormClosing += new FormClosingEventHandler(onSamplingGraphFormClosing);
	          samplingGraphForm.PointTime = samplingScale[trackSamplingScale.Value];
	          samplingGraphForm.Freeze = btnSamplingFreezed.Checked;
	          samplingGraphForm.Status = samplingHandler.Status;
	          onSamplingCheckedChanged();
	        }
	      }
	      // Runs outside the lock; samplingGraphForm was set above and is not cleared until the
	      // form closes.
	      graphSampling.ResetGraph();
	      samplingGraphForm.Show();
	      samplingGraphForm.BringToFront();
	    }

	    private void onSamplingGraphFormClosing(object sender, FormClosingEventArgs e)
	    {
	      // Set back to null under the lock, so callbacks switch to the inline handler without a
	      // gap.
	      lock (theSamplingLock)
	        samplingGraphForm = null;
	    }

	    private void onSamplingChannelContextMenuPopup(object sender, EventArgs e)
	    {
	      // Rebuilt on every popup, so check marks follow the saved settings. Channel 2 items
	      // appear only when LEDType is 2 or more.
	      this.samplingChannelContextMenu.MenuItems.Clear();
	      this.samplingChannelContextMenu.MenuItems.Add("PD - " + Utils.Channel1Text, new EventHandler(this.onSamplingChannel1CheckedChanged)).Checked = BelsaVex.Properties.Settings.Default.SPO2PageSamplingChannel1;
	      if (UtilConfig.DeviceFeature.LEDType >= 2)
	        this.samplingChannelContextMenu.MenuItems.Add("PD - " + Utils.Channel2Text, new EventHandler(this.onSamplingChannel2CheckedChanged)).Checked = BelsaVex.Properties.Settings.Default.SPO2PageSamplingChannel2;
	      this.samplingChannelContextMenu.MenuItems.Add("Switch - " + Utils.Channel1Text, new EventHandler(this.onSwitchSamplingChannel1CheckedChanged)).Checked = BelsaVex.Properties.Settings.Default.SPO2PageSwitchSamplingChannel1;
	      if (UtilConfig.DeviceFeature.LEDType >= 2)
	        this.samplingChannelContextMenu.MenuItems.Add("Switch - " + Utils.Channel2Text, new EventHandler(this.onSwitchSamplingChannel2CheckedChanged)).Checked = BelsaVex.Properties.Settings.Default.SPO2PageSwitchSamplingChannel2;
	    }

	    private void onTransmissionRateSelectedIndexChanged(object sender, EventArgs e)
        {
	      // Changing the finger type only refreshes the tooltip and re-enables output. The new
	      // index is used at the next CalculateWaveformSetting.
	      this.InitToolTips();
	      this.btnSignalOutput.Enabled = true;
        }

	    /// <summary>
	    /// Polls the auto trigger level once per second while output runs. The warning shows only
	    /// once, when AutoStatus first reaches 3. The IR bit (2) is tested before the R bit (1), so
	    /// only the IR warning appears when both are set. Strength is the weaker of the two
	    /// channels, capped at the bar maximum.
	    /// </summary>
	    private void onCheckAutoStatusTimer(object sender, EventArgs e)
      {
        AUTO_TRIGGER_STATUS statuses = new AUTO_TRIGGER_STATUS();
        // A failed status read skips this tick without changing the bar.
        if (!HRS300.GetAutoTriggerLevelStatus(out statuses))
          return;

        if (!checkAutoDone && statuses.AutoStatus == 3)
        {
          checkAutoDone = true;
          if ((statuses.TriggerStatus & 2) == 2)
            Program.ShowMessageBox((IWin32Window) null, Utils.GetCtrlText("WarningFindTriggerLevelIR"), "Auto Trigger Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          else if ((statuses.TriggerStatus & 1) == 1)
            Program.ShowMessageBox((IWin32Window) null, Utils.GetCtrlText("WarningFindTriggerLevelR"), "Auto Trigger Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        int strength = Math.Min((int) statuses.SignalStrength[0], (int) statuses.SignalStrength[1]);
        // Example with bar maximum 970: strengths 900 and 1500 show 900, while 1200 and 1400 show
        // 970.
        this.progressSignalStrength.Value = Math.Min(this.progressSignalStrength.Maximum, strength);
      }

	    /// <summary>
	    /// Sampling on all pages stops before the dialog opens. The list passed includes the empty
	    /// first entry, so indexes match comboFileList.
	    /// </summary>
	    private void onTableGenerationClick(object sender, EventArgs e)
      {
        NotifyAllPagesToStopSampling();
        var tableNames = new ArrayList();
        foreach (var obj in this.comboFileList.Items)
          tableNames.Add(obj.ToString());
        // The using declaration disposes the dialog when the method returns. The stable waveforms
        // are passed as suggested values.
        using var form = new SPO2TableGenerationForm((string[])tableNames.ToArray(typeof (string)), this.channelWaveform[0], this.comboFileList.SelectedIndex) { Degree = 2, SuggestedWaveform = this.channelStableWaveform };
        form.ShowDialog();
      }

	    private void onFileSelectedIndexChanged(object sender, EventArgs e)
	    {
	      this.LoadSPO2TableData();
	      this.InitToolTips();
          // Output is allowed only when a formula exists: the built-in one at index 0, or a table
          // with a successful fit.
          this.btnSignalOutput.Enabled = this.SpO2Formula != null;
	    }

        /// <summary>
        /// Device DC reports adjust the stable DC per channel; a channel is updated only when its
        /// status is 0. Model 8210 maps the reading through the PD-to-DC table, other models
        /// convert via HRS300 with a 1-based channel number. The result is kept between PPGMinDC
        /// and the initial DC; Math.Max is applied last, so PPGMinDC wins if it exceeds initDC.
        /// </summary>
        private void onFPGASamplingUpdated(object sender, FPGASamplingEventArgs e)
        {
            // Only the first value of each report channel is used, as the PD or auto-DC reading.
            var chdc = new double[] { e.Report.ch1[0], e.Report.ch2[0] };

            for (var i = 0; i < 2; i++)
            {
                if (e.Report.status[i] == 0)
                {
                    double dc = 0;
                    if (UtilConfig.PPGModel == 8210)
                    {
                        dc = this.GetStableDC(chdc[i], ref this.pdDCTable[i]);
                    }
                    else
                    {
                        // The channel enum is 1-based, hence i + 1. The current played DC is
                        // passed with the reading.
                        dc = HRS300.ConvertAutoDCToFixedDC((PPGChannel)(i+1), (int)channelWaveform[i].VolDC, (int) chdc[i]);
                    }

                    // initDC is set in CalculateWaveformSetting, which onOutputClick runs before
                    // StartOutput subscribes this handler. Example: initDC 1000 and converted 1200
                    // give 1000, while 842 stays 842.
                    this.channelStableWaveform[i].VolDC = Math.Max(PPGDeviceLimits.Limits.PPGMinDC, Math.Min(this.initDC[i], dc));
                }
            }
        }

        private IContainer components;
        private GroupBoxEx groupPreview;
        private NumericUpDown numBPM;
        private Label labelPreviewBPM;
        private VertTabControl tabSignal;
        private TabPage tabSignalPage;
        private TabPage tabPDPage;
        private Button btnSignalOutput;
        private Panel panelSignalScale;
        private RadioButton _radioSignalScale2000;
        private RadioButton _radioSignalScale10000;
        private RadioButton _radioSignalScale5000;
        private Panel panelSignalOutput;
        private CheckBox btnSamplingFreezed;
        private Label _labelSamplingMaxPeakChannel1;
        private Button btnSampling;
        private Panel panelSignalSampling;
        private Label _labelSamplingStatus;
        private Label _labelSamplingMaxPeakChannel2;
        private Label labelSamplingMaxPeak;
        private Panel panelPreview;
        private Panel panelBottom;
        private TrackBar trackSamplingScale;
        private ButtonPanel btnSamplingZoomIn;
        private Panel panelSamplingScale;
        private ButtonPanel btnSamplingZoomOut;
        private Button btnSamplingChannel;
        private Panel btnPopupSamplingGraph;
        private Label _labelSamplingMaxPeakChannel3;
        private Label _labelSPO2Unit;
        private NumericUpDown numSPO2;
        private Label _labelSPO2;
        private Label label2;
        private ComboBox comboTransmissionRate;
        private Label labelSignalStrength;
        private ProgressBarEx progressSignalStrength;
        private Label labelIRDC;
        private Label labelIRDCValue;
        private Label labelRDC;
        private Label labelRDCValue;
        private Panel panelTable;
        private ComboBox comboFileList;
        private Label labelTableGeneration;
        private Label labelWarningMessage;
        private Panel panelDC;
        private NumericUpDown numChannel2PI;
        private Label _labelChannel2PI;

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when non-null and only on an explicit dispose.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring for the buttons, radios, trackbar, combos and numeric
        /// controls above. numChannel2PI starts at 2.5 within 0.025..30 with three decimals, and
        /// UpdateControlRange replaces that range on connect.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelPreview = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.tabSignal = new VertTabControl();
            this.tabSignalPage = new System.Windows.Forms.TabPage();
            this.panelDC = new System.Windows.Forms.Panel();
            this.labelRDC = new System.Windows.Forms.Label();
            this.labelIRDC = new System.Windows.Forms.Label();
            this.labelRDCValue = new System.Windows.Forms.Label();
            this.labelIRDCValue = new System.Windows.Forms.Label();
            this.panelSignalOutput = new System.Windows.Forms.Panel();
            this.btnSignalOutput = new System.Windows.Forms.Button();
            this.panelSignalScale = new System.Windows.Forms.Panel();
            this._radioSignalScale2000 = new System.Windows.Forms.RadioButton();
            this._radioSignalScale10000 = new System.Windows.Forms.RadioButton();
            this._radioSignalScale5000 = new System.Windows.Forms.RadioButton();
            this.tabPDPage = new System.Windows.Forms.TabPage();
            this._labelSamplingMaxPeakChannel3 = new System.Windows.Forms.Label();
            this.btnSamplingChannel = new System.Windows.Forms.Button();
            this.panelSamplingScale = new System.Windows.Forms.Panel();
            this.btnSamplingZoomOut = new ButtonPanel();
            this.trackSamplingScale = new System.Windows.Forms.TrackBar();
            this.btnSamplingZoomIn = new ButtonPanel();
            this.panelSignalSampling = new System.Windows.Forms.Panel();
            this.btnPopupSamplingGraph = new System.Windows.Forms.Panel();
            this._labelSamplingStatus = new System.Windows.Forms.Label();
            this._labelSamplingMaxPeakChannel2 = new System.Windows.Forms.Label();
            this.labelSamplingMaxPeak = new System.Windows.Forms.Label();
            this.btnSampling = new System.Windows.Forms.Button();
            this.btnSamplingFreezed = new System.Windows.Forms.CheckBox();
            this._labelSamplingMaxPeakChannel1 = new System.Windows.Forms.Label();
            this.groupPreview = new GroupBoxEx();
            this.numBPM = new System.Windows.Forms.NumericUpDown();
            this.labelPreviewBPM = new System.Windows.Forms.Label();
            this._labelSPO2Unit = new System.Windows.Forms.Label();
            this.numSPO2 = new System.Windows.Forms.NumericUpDown();
            this._labelSPO2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboTransmissionRate = new System.Windows.Forms.ComboBox();
            this.labelSignalStrength = new System.Windows.Forms.Label();
            this.progressSignalStrength = new ProgressBarEx();
            this.panelTable = new System.Windows.Forms.Panel();
            this.comboFileList = new System.Windows.Forms.ComboBox();
            this.labelTableGeneration = new System.Windows.Forms.Label();
            this.labelWarningMessage = new System.Windows.Forms.Label();
            this.numChannel2PI = new System.Windows.Forms.NumericUpDown();
            this._labelChannel2PI = new System.Windows.Forms.Label();
            this.panelBottom.SuspendLayout();
            this.tabSignal.SuspendLayout();
            this.tabSignalPage.SuspendLayout();
            this.panelDC.SuspendLayout();
            this.panelSignalScale.SuspendLayout();
            this.tabPDPage.SuspendLayout();
            this.panelSamplingScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackSamplingScale)).BeginInit();
            this.panelSignalSampling.SuspendLayout();
            this.groupPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSPO2)).BeginInit();
            this.panelTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2PI)).BeginInit();
            this.SuspendLayout();
            // 
            // panelPreview
            // 
            this.panelPreview.Location = new System.Drawing.Point(16, 32);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(280, 175);
            this.panelPreview.TabIndex = 31;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.tabSignal);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 375);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(950, 205);
            this.panelBottom.TabIndex = 39;
            // 
            // tabSignal
            // 
            this.tabSignal.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabSignal.Controls.Add(this.tabSignalPage);
            this.tabSignal.Controls.Add(this.tabPDPage);
            this.tabSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSignal.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabSignal.Location = new System.Drawing.Point(0, 0);
            this.tabSignal.Multiline = true;
            this.tabSignal.Name = "tabSignal";
            this.tabSignal.SelectedIndex = 0;
            this.tabSignal.Size = new System.Drawing.Size(950, 205);
            this.tabSignal.TabIndex = 5;
            // 
            // tabSignalPage
            // 
            this.tabSignalPage.BackColor = System.Drawing.SystemColors.Control;
            this.tabSignalPage.Controls.Add(this.panelDC);
            this.tabSignalPage.Controls.Add(this.panelSignalOutput);
            this.tabSignalPage.Controls.Add(this.btnSignalOutput);
            this.tabSignalPage.Controls.Add(this.panelSignalScale);
            this.tabSignalPage.Location = new System.Drawing.Point(27, 4);
            this.tabSignalPage.Name = "tabSignalPage";
            this.tabSignalPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabSignalPage.Size = new System.Drawing.Size(919, 197);
            this.tabSignalPage.TabIndex = 0;
            this.tabSignalPage.Text = "Signal";
            // 
            // panelDC
            // 
            this.panelDC.Controls.Add(this.labelRDC);
            this.panelDC.Controls.Add(this.labelIRDC);
            this.panelDC.Controls.Add(this.labelRDCValue);
            this.panelDC.Controls.Add(this.labelIRDCValue);
            this.panelDC.Location = new System.Drawing.Point(253, 0);
            this.panelDC.Name = "panelDC";
            this.panelDC.Size = new System.Drawing.Size(245, 38);
            this.panelDC.TabIndex = 24;
            // 
            // labelRDC
            // 
            this.labelRDC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRDC.Location = new System.Drawing.Point(0, 6);
            this.labelRDC.Name = "labelRDC";
            this.labelRDC.Size = new System.Drawing.Size(66, 27);
            this.labelRDC.TabIndex = 21;
            this.labelRDC.Text = "R-DC:";
            this.labelRDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelIRDC
            // 
            this.labelIRDC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelIRDC.Location = new System.Drawing.Point(111, 6);
            this.labelIRDC.Name = "labelIRDC";
            this.labelIRDC.Size = new System.Drawing.Size(48, 27);
            this.labelIRDC.TabIndex = 23;
            this.labelIRDC.Text = "IR-DC:";
            this.labelIRDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRDCValue
            // 
            this.labelRDCValue.Location = new System.Drawing.Point(70, 6);
            this.labelRDCValue.Name = "labelRDCValue";
            this.labelRDCValue.Size = new System.Drawing.Size(48, 27);
            this.labelRDCValue.TabIndex = 20;
            this.labelRDCValue.Text = "--";
            this.labelRDCValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelIRDCValue
            // 
            this.labelIRDCValue.Location = new System.Drawing.Point(163, 6);
            this.labelIRDCValue.Name = "labelIRDCValue";
            this.labelIRDCValue.Size = new System.Drawing.Size(48, 27);
            this.labelIRDCValue.TabIndex = 22;
            this.labelIRDCValue.Text = "--";
            this.labelIRDCValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSignalOutput
            // 
            this.panelSignalOutput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSignalOutput.Location = new System.Drawing.Point(3, 42);
            this.panelSignalOutput.Name = "panelSignalOutput";
            this.panelSignalOutput.Size = new System.Drawing.Size(913, 152);
            this.panelSignalOutput.TabIndex = 19;
            // 
            // btnSignalOutput
            // 
            this.btnSignalOutput.Location = new System.Drawing.Point(6, 6);
            this.btnSignalOutput.Name = "btnSignalOutput";
            this.btnSignalOutput.Size = new System.Drawing.Size(70, 27);
            this.btnSignalOutput.TabIndex = 15;
            this.btnSignalOutput.Text = "Play";
            this.btnSignalOutput.UseVisualStyleBackColor = true;
            this.btnSignalOutput.Click += new System.EventHandler(this.onOutputClick);
            // 
            // panelSignalScale
            // 
            this.panelSignalScale.Controls.Add(this._radioSignalScale2000);
            this.panelSignalScale.Controls.Add(this._radioSignalScale10000);
            this.panelSignalScale.Controls.Add(this._radioSignalScale5000);
            this.panelSignalScale.Location = new System.Drawing.Point(704, 5);
            this.panelSignalScale.Name = "panelSignalScale";
            this.panelSignalScale.Size = new System.Drawing.Size(193, 27);
            this.panelSignalScale.TabIndex = 14;
            // 
            // _radioSignalScale2000
            // 
            this._radioSignalScale2000.Location = new System.Drawing.Point(20, 0);
            this._radioSignalScale2000.Name = "_radioSignalScale2000";
            this._radioSignalScale2000.Size = new System.Drawing.Size(60, 27);
            this._radioSignalScale2000.TabIndex = 8;
            this._radioSignalScale2000.Text = "2 sec";
            this._radioSignalScale2000.UseVisualStyleBackColor = true;
            this._radioSignalScale2000.CheckedChanged += new System.EventHandler(this.onSignalOutputScaleChanged);
            // 
            // _radioSignalScale10000
            // 
            this._radioSignalScale10000.Checked = true;
            this._radioSignalScale10000.Location = new System.Drawing.Point(140, 0);
            this._radioSignalScale10000.Name = "_radioSignalScale10000";
            this._radioSignalScale10000.Size = new System.Drawing.Size(60, 27);
            this._radioSignalScale10000.TabIndex = 7;
            this._radioSignalScale10000.TabStop = true;
            this._radioSignalScale10000.Text = "10 sec";
            this._radioSignalScale10000.UseVisualStyleBackColor = true;
            this._radioSignalScale10000.CheckedChanged += new System.EventHandler(this.onSignalOutputScaleChanged);
            // 
            // _radioSignalScale5000
            // 
            this._radioSignalScale5000.Location = new System.Drawing.Point(80, 0);
            this._radioSignalScale5000.Name = "_radioSignalScale5000";
            this._radioSignalScale5000.Size = new System.Drawing.Size(60, 27);
            this._radioSignalScale5000.TabIndex = 5;
            this._radioSignalScale5000.Text = "5 sec";
            this._radioSignalScale5000.UseVisualStyleBackColor = true;
            this._radioSignalScale5000.CheckedChanged += new System.EventHandler(this.onSignalOutputScaleChanged);
            // 
            // tabPDPage
            // 
            this.tabPDPage.BackColor = System.Drawing.SystemColors.Control;
            this.tabPDPage.Controls.Add(this._labelSamplingMaxPeakChannel3);
            this.tabPDPage.Controls.Add(this.btnSamplingChannel);
            this.tabPDPage.Controls.Add(this.panelSamplingScale);
            this.tabPDPage.Controls.Add(this.panelSignalSampling);
            this.tabPDPage.Controls.Add(this._labelSamplingMaxPeakChannel2);
            this.tabPDPage.Controls.Add(this.labelSamplingMaxPeak);
            this.tabPDPage.Controls.Add(this.btnSampling);
            this.tabPDPage.Controls.Add(this.btnSamplingFreezed);
            this.tabPDPage.Controls.Add(this._labelSamplingMaxPeakChannel1);
            this.tabPDPage.Location = new System.Drawing.Point(27, 4);
            this.tabPDPage.Name = "tabPDPage";
            this.tabPDPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPDPage.Size = new System.Drawing.Size(919, 197);
            this.tabPDPage.TabIndex = 1;
            this.tabPDPage.Text = "Sampling";
            // 
            // _labelSamplingMaxPeakChannel3
            // 
            this._labelSamplingMaxPeakChannel3.Location = new System.Drawing.Point(424, 6);
            this._labelSamplingMaxPeakChannel3.Name = "_labelSamplingMaxPeakChannel3";
            this._labelSamplingMaxPeakChannel3.Size = new System.Drawing.Size(48, 27);
            this._labelSamplingMaxPeakChannel3.TabIndex = 45;
            this._labelSamplingMaxPeakChannel3.Text = "G:";
            this._labelSamplingMaxPeakChannel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSamplingChannel
            // 
            this.btnSamplingChannel.Location = new System.Drawing.Point(96, 6);
            this.btnSamplingChannel.Name = "btnSamplingChannel";
            this.btnSamplingChannel.Size = new System.Drawing.Size(72, 27);
            this.btnSamplingChannel.TabIndex = 44;
            this.btnSamplingChannel.Text = "Signal";
            this.btnSamplingChannel.UseVisualStyleBackColor = true;
            this.btnSamplingChannel.Click += new System.EventHandler(this.onSamplingChannelClick);
            // 
            // panelSamplingScale
            // 
            this.panelSamplingScale.Controls.Add(this.btnSamplingZoomOut);
            this.panelSamplingScale.Controls.Add(this.trackSamplingScale);
            this.panelSamplingScale.Controls.Add(this.btnSamplingZoomIn);
            this.panelSamplingScale.Location = new System.Drawing.Point(657, 3);
            this.panelSamplingScale.Name = "panelSamplingScale";
            this.panelSamplingScale.Size = new System.Drawing.Size(259, 39);
            this.panelSamplingScale.TabIndex = 41;
            // 
            // btnSamplingZoomOut
            // 
            this.btnSamplingZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.btnSamplingZoomOut.BackgroundImage = BelsaVex.Properties.Resources.zoom_out;
            this.btnSamplingZoomOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSamplingZoomOut.Location = new System.Drawing.Point(11, 9);
            this.btnSamplingZoomOut.Name = "btnSamplingZoomOut";
            this.btnSamplingZoomOut.Size = new System.Drawing.Size(17, 17);
            this.btnSamplingZoomOut.TabIndex = 41;
            this.btnSamplingZoomOut.Click += new System.EventHandler(this.onSamplingZoonOutClick);
            // 
            // trackSamplingScale
            // 
            this.trackSamplingScale.AutoSize = false;
            this.trackSamplingScale.LargeChange = 1;
            this.trackSamplingScale.Location = new System.Drawing.Point(30, 6);
            this.trackSamplingScale.Maximum = 6;
            this.trackSamplingScale.Name = "trackSamplingScale";
            this.trackSamplingScale.Size = new System.Drawing.Size(191, 33);
            this.trackSamplingScale.TabIndex = 40;
            this.trackSamplingScale.ValueChanged += new System.EventHandler(this.onSamplingScaleValueChanged);
            // 
            // btnSamplingZoomIn
            // 
            this.btnSamplingZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.btnSamplingZoomIn.BackgroundImage = BelsaVex.Properties.Resources.zoom_in;
            this.btnSamplingZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSamplingZoomIn.Location = new System.Drawing.Point(222, 9);
            this.btnSamplingZoomIn.Name = "btnSamplingZoomIn";
            this.btnSamplingZoomIn.Size = new System.Drawing.Size(17, 17);
            this.btnSamplingZoomIn.TabIndex = 40;
            this.btnSamplingZoomIn.Click += new System.EventHandler(this.onSamplingZoonInClick);
            // 
            // panelSignalSampling
            // 
            this.panelSignalSampling.Controls.Add(this.btnPopupSamplingGraph);
            this.panelSignalSampling.Controls.Add(this._labelSamplingStatus);
            this.panelSignalSampling.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSignalSampling.Location = new System.Drawing.Point(3, 42);
            this.panelSignalSampling.Name = "panelSignalSampling";
            this.panelSignalSampling.Size = new System.Drawing.Size(913, 152);
            this.panelSignalSampling.TabIndex = 22;
            // 
            // btnPopupSamplingGraph
            // 
            this.btnPopupSamplingGraph.BackColor = System.Drawing.Color.White;
            this.btnPopupSamplingGraph.BackgroundImage = BelsaVex.Properties.Resources.popup;
            this.btnPopupSamplingGraph.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPopupSamplingGraph.Location = new System.Drawing.Point(879, 1);
            this.btnPopupSamplingGraph.Name = "btnPopupSamplingGraph";
            this.btnPopupSamplingGraph.Size = new System.Drawing.Size(32, 32);
            this.btnPopupSamplingGraph.TabIndex = 32;
            this.btnPopupSamplingGraph.Click += new System.EventHandler(this.onPopupSamplingGraphClick);
            // 
            // _labelSamplingStatus
            // 
            this._labelSamplingStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._labelSamplingStatus.Location = new System.Drawing.Point(8, 4);
            this._labelSamplingStatus.Name = "_labelSamplingStatus";
            this._labelSamplingStatus.Size = new System.Drawing.Size(108, 27);
            this._labelSamplingStatus.TabIndex = 27;
            this._labelSamplingStatus.Text = "Packet Lost:  (100)";
            this._labelSamplingStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._labelSamplingStatus.Visible = false;
            // 
            // _labelSamplingMaxPeakChannel2
            // 
            this._labelSamplingMaxPeakChannel2.Location = new System.Drawing.Point(377, 6);
            this._labelSamplingMaxPeakChannel2.Name = "_labelSamplingMaxPeakChannel2";
            this._labelSamplingMaxPeakChannel2.Size = new System.Drawing.Size(48, 27);
            this._labelSamplingMaxPeakChannel2.TabIndex = 28;
            this._labelSamplingMaxPeakChannel2.Text = "IR:";
            this._labelSamplingMaxPeakChannel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSamplingMaxPeak
            // 
            this.labelSamplingMaxPeak.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelSamplingMaxPeak.Location = new System.Drawing.Point(260, 6);
            this.labelSamplingMaxPeak.Name = "labelSamplingMaxPeak";
            this.labelSamplingMaxPeak.Size = new System.Drawing.Size(66, 27);
            this.labelSamplingMaxPeak.TabIndex = 18;
            this.labelSamplingMaxPeak.Text = "Max Peak";
            this.labelSamplingMaxPeak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSampling
            // 
            this.btnSampling.Location = new System.Drawing.Point(6, 6);
            this.btnSampling.Name = "btnSampling";
            this.btnSampling.Size = new System.Drawing.Size(72, 27);
            this.btnSampling.TabIndex = 19;
            this.btnSampling.Text = "Sampling";
            this.btnSampling.UseVisualStyleBackColor = true;
            this.btnSampling.Click += new System.EventHandler(this.onSamplingRunClick);
            // 
            // btnSamplingFreezed
            // 
            this.btnSamplingFreezed.Location = new System.Drawing.Point(174, 7);
            this.btnSamplingFreezed.Name = "btnSamplingFreezed";
            this.btnSamplingFreezed.Size = new System.Drawing.Size(73, 27);
            this.btnSamplingFreezed.TabIndex = 18;
            this.btnSamplingFreezed.Text = "Freeze";
            this.btnSamplingFreezed.UseVisualStyleBackColor = true;
            this.btnSamplingFreezed.CheckedChanged += new System.EventHandler(this.onSamplingFreezedCheckedChanged);
            // 
            // _labelSamplingMaxPeakChannel1
            // 
            this._labelSamplingMaxPeakChannel1.Location = new System.Drawing.Point(330, 6);
            this._labelSamplingMaxPeakChannel1.Name = "_labelSamplingMaxPeakChannel1";
            this._labelSamplingMaxPeakChannel1.Size = new System.Drawing.Size(48, 27);
            this._labelSamplingMaxPeakChannel1.TabIndex = 17;
            this._labelSamplingMaxPeakChannel1.Text = "R: ";
            this._labelSamplingMaxPeakChannel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupPreview
            // 
            this.groupPreview.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupPreview.Controls.Add(this.numBPM);
            this.groupPreview.Controls.Add(this.labelPreviewBPM);
            this.groupPreview.IsCollapsible = false;
            this.groupPreview.IsExpanded = false;
            this.groupPreview.Location = new System.Drawing.Point(7, 11);
            this.groupPreview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPreview.Name = "groupPreview";
            this.groupPreview.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPreview.Size = new System.Drawing.Size(304, 250);
            this.groupPreview.TabIndex = 2;
            this.groupPreview.TabStop = false;
            // 
            // numBPM
            // 
            this.numBPM.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numBPM.Location = new System.Drawing.Point(64, 216);
            this.numBPM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBPM.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numBPM.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numBPM.Name = "numBPM";
            this.numBPM.Size = new System.Drawing.Size(70, 23);
            this.numBPM.TabIndex = 12;
            this.numBPM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBPM.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.numBPM.ValueChanged += new System.EventHandler(this.onBPMValueChanged);
            // 
            // labelPreviewBPM
            // 
            this.labelPreviewBPM.Location = new System.Drawing.Point(5, 216);
            this.labelPreviewBPM.Name = "labelPreviewBPM";
            this.labelPreviewBPM.Size = new System.Drawing.Size(54, 23);
            this.labelPreviewBPM.TabIndex = 11;
            this.labelPreviewBPM.Text = "BPM";
            this.labelPreviewBPM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelSPO2Unit
            // 
            this._labelSPO2Unit.Location = new System.Drawing.Point(498, 12);
            this._labelSPO2Unit.Name = "_labelSPO2Unit";
            this._labelSPO2Unit.Size = new System.Drawing.Size(27, 23);
            this._labelSPO2Unit.TabIndex = 44;
            this._labelSPO2Unit.Text = "%";
            this._labelSPO2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numSPO2
            // 
            this.numSPO2.Location = new System.Drawing.Point(427, 12);
            this.numSPO2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numSPO2.Name = "numSPO2";
            this.numSPO2.Size = new System.Drawing.Size(69, 23);
            this.numSPO2.TabIndex = 43;
            this.numSPO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSPO2.Value = new decimal(new int[] { 98, 0, 0, 0 });
            this.numSPO2.ValueChanged += new System.EventHandler(this.onSpO2ValueChanged);
            // 
            // _labelSPO2
            // 
            this._labelSPO2.Location = new System.Drawing.Point(329, 12);
            this._labelSPO2.Name = "_labelSPO2";
            this._labelSPO2.Size = new System.Drawing.Size(92, 23);
            this._labelSPO2.TabIndex = 42;
            this._labelSPO2.Text = "SpO2";
            this._labelSPO2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(317, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 23);
            this.label2.TabIndex = 48;
            this.label2.Text = "Transmission Rate";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboTransmissionRate
            // 
            this.comboTransmissionRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTransmissionRate.DropDownWidth = 100;
            this.comboTransmissionRate.FormattingEnabled = true;
            this.comboTransmissionRate.Items.AddRange(new object[] {
            "Neonatal Foot",
            "Dark & Thick Finger",
            "Dark Medium Finger",
            "Normal Medium Finger",
            "Light & Medium Finger",
            "Light & Thin Finger"});
            this.comboTransmissionRate.Location = new System.Drawing.Point(427, 88);
            this.comboTransmissionRate.Name = "comboTransmissionRate";
            this.comboTransmissionRate.Size = new System.Drawing.Size(156, 23);
            this.comboTransmissionRate.TabIndex = 49;
            this.comboTransmissionRate.SelectedIndexChanged += new System.EventHandler(this.onTransmissionRateSelectedIndexChanged);
            // 
            // labelSignalStrength
            // 
            this.labelSignalStrength.Location = new System.Drawing.Point(317, 126);
            this.labelSignalStrength.Name = "labelSignalStrength";
            this.labelSignalStrength.Size = new System.Drawing.Size(104, 23);
            this.labelSignalStrength.TabIndex = 52;
            this.labelSignalStrength.Text = "Signal Strength:";
            this.labelSignalStrength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // progressSignalStrength
            // 
            this.progressSignalStrength.ForeColor = System.Drawing.Color.DodgerBlue;
            this.progressSignalStrength.Location = new System.Drawing.Point(427, 126);
            this.progressSignalStrength.Maximum = 1365;
            this.progressSignalStrength.Name = "progressSignalStrength";
            this.progressSignalStrength.Size = new System.Drawing.Size(199, 23);
            this.progressSignalStrength.TabIndex = 54;
            // 
            // panelTable
            // 
            this.panelTable.Controls.Add(this.comboFileList);
            this.panelTable.Controls.Add(this.labelTableGeneration);
            this.panelTable.Location = new System.Drawing.Point(557, 11);
            this.panelTable.Name = "panelTable";
            this.panelTable.Size = new System.Drawing.Size(160, 23);
            this.panelTable.TabIndex = 56;
            // 
            // comboFileList
            // 
            this.comboFileList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFileList.FormattingEnabled = true;
            this.comboFileList.Location = new System.Drawing.Point(45, 0);
            this.comboFileList.Name = "comboFileList";
            this.comboFileList.Size = new System.Drawing.Size(108, 23);
            this.comboFileList.TabIndex = 36;
            this.comboFileList.SelectedIndexChanged += new System.EventHandler(this.onFileSelectedIndexChanged);
            // 
            // labelTableGeneration
            // 
            this.labelTableGeneration.AutoSize = true;
            this.labelTableGeneration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTableGeneration.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelTableGeneration.Location = new System.Drawing.Point(4, 4);
            this.labelTableGeneration.Name = "labelTableGeneration";
            this.labelTableGeneration.Size = new System.Drawing.Size(38, 15);
            this.labelTableGeneration.TabIndex = 46;
            this.labelTableGeneration.Text = "Table:";
            this.labelTableGeneration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTableGeneration.Click += new System.EventHandler(this.onTableGenerationClick);
            // 
            // labelWarningMessage
            // 
            this.labelWarningMessage.Font = new System.Drawing.Font("Microsoft JhengHei", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWarningMessage.ForeColor = System.Drawing.Color.Black;
            this.labelWarningMessage.Location = new System.Drawing.Point(317, 171);
            this.labelWarningMessage.Name = "labelWarningMessage";
            this.labelWarningMessage.Size = new System.Drawing.Size(586, 178);
            this.labelWarningMessage.TabIndex = 57;
            this.labelWarningMessage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // numChannel2PI
            // 
            this.numChannel2PI.DecimalPlaces = 3;
            this.numChannel2PI.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numChannel2PI.Location = new System.Drawing.Point(427, 50);
            this.numChannel2PI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numChannel2PI.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numChannel2PI.Minimum = new decimal(new int[] { 25, 0, 0, 196608 });
            this.numChannel2PI.Name = "numChannel2PI";
            this.numChannel2PI.Size = new System.Drawing.Size(69, 23);
            this.numChannel2PI.TabIndex = 59;
            this.numChannel2PI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChannel2PI.Value = new decimal(new int[] { 25, 0, 0, 65536 });
            this.numChannel2PI.ValueChanged += new System.EventHandler(this.onPIValueChanged);
            // 
            // _labelChannel2PI
            // 
            this._labelChannel2PI.Location = new System.Drawing.Point(369, 50);
            this._labelChannel2PI.Name = "_labelChannel2PI";
            this._labelChannel2PI.Size = new System.Drawing.Size(52, 23);
            this._labelChannel2PI.TabIndex = 60;
            this._labelChannel2PI.Text = "IR-PI";
            this._labelChannel2PI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SPO2FingerPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._labelChannel2PI);
            this.Controls.Add(this.numChannel2PI);
            this.Controls.Add(this.labelWarningMessage);
            this.Controls.Add(this.panelTable);
            this.Controls.Add(this.progressSignalStrength);
            this.Controls.Add(this.labelSignalStrength);
            this.Controls.Add(this.comboTransmissionRate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._labelSPO2Unit);
            this.Controls.Add(this.numSPO2);
            this.Controls.Add(this._labelSPO2);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelPreview);
            this.Controls.Add(this.groupPreview);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SPO2FingerPage";
            this.Size = new System.Drawing.Size(950, 580);
            this.Load += new System.EventHandler(this.onFormLoad);
            this.panelBottom.ResumeLayout(false);
            this.tabSignal.ResumeLayout(false);
            this.tabSignalPage.ResumeLayout(false);
            this.panelDC.ResumeLayout(false);
            this.panelSignalScale.ResumeLayout(false);
            this.tabPDPage.ResumeLayout(false);
            this.panelSamplingScale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackSamplingScale)).EndInit();
            this.panelSignalSampling.ResumeLayout(false);
            this.groupPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numBPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSPO2)).EndInit();
            this.panelTable.ResumeLayout(false);
            this.panelTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel2PI)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
