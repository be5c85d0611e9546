/*
 * Edits a paired ECG and PPG test waveform, shows it in a preview graph, and drives it out through
 * the HRS300 device or plays recorded raw data on a second graph. The fields ecgWaveform and
 * ppgWaveform hold the working settings. The numeric boxes write into them through their
 * ValueChanged handlers, and SyncConfig pushes the fields back into the boxes. Output is posted to
 * the UI thread with BeginInvoke, where StartOutput or StartPlayRawData begins it. Device
 * callbacks then come back through DoHRSOutputChannel or DoHRSWaveformPlayerOutputChannel, which
 * thin the samples by OutputCounter before drawing them. Settings can be saved to or loaded from a
 * standalone device mode, a local file or a raw data file.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using ZedGraph;
using FormControlEx;
using BelsaVex.Properties;

namespace BelsaVex {
	public partial class PWVPage : ImplPageUserControl, IPageUserControl {
		/// <summary>
		/// Which signals the signal-output path is driving. None means idle, and Outputting and
		/// UpdateCtrlEnableStatus test for None.
		/// </summary>
		enum OutputChannel {
			None,
			ECG,
			PPG,
			All,
		};

		/// <summary>
		/// Which preview was drawn last. Only the two PTT previews are ever drawn, and
		/// PreviewUpdate maps anything other than ECG_PPG_PTTf to the PTTp preview.
		/// </summary>
		enum Preview {
			ECG,
			PPG,
			ECG_PPG_PTTp,
			ECG_PPG_PTTf,
		}

		/// <summary>
		/// Lets UpdatePlayingInformation re-post itself to the UI thread when a player callback
		/// calls it from another thread.
		/// </summary>
		delegate void UpdatePlayingInformationCallback(double time);

		/// <summary>
		/// Type of startPlayRawCb, which PlayRawDataByPlayerHandler posts with BeginInvoke so
		/// playback starts on the UI thread.
		/// </summary>
		delegate void StartPlayRawDataCallback(WaveformPlayerECGAndPPGHandler handler);
		delegate void PlayRawDataByPlayerHandlerCallback(WaveformPlayerECGAndPPGHandler handler);

		/// <summary>
		/// Worker thread that writes a standalone mode. SaveModeThread sets it to null when it
		/// finishes, and onStopAll or onStopPlaying abort it if it is still set.
		/// </summary>
		Thread threadWorking;
		/// <summary>
		/// Kept in fields so the same delegate instances are posted with BeginInvoke each time.
		/// </summary>
		StartOutputCallback	startOutputCb;
		StopOutputCallback	stopOutputCb;
		StartPlayRawDataCallback startPlayRawCb;
		/// <summary>
		/// Device sample callbacks handed to every HRS300 Output/Play call. The array has one entry
		/// per PPG channel, and entry i reports channel i+1.
		/// </summary>
		OutputSignalCallback outputECGCb;
		OutputSignalCallback[] outputPPGChannelCb = new OutputSignalCallback[3];
		/// <summary>
		/// graphSignalOutput shows live signal output, and graphPlayerOutput is shared by both
		/// player handlers.
		/// </summary>
		SignalGraph2 graphSignalOutput;
		SignalGraph2 graphPlayerOutput;
		PWVPreviewGraph graphPreviewPWV;

		ToolTip btnSignalResetTip = new ToolTip();
		ToolTip btnSignalSaveTip = new ToolTip();
		ToolTip btnSignalLoadTip = new ToolTip();

		/// <summary>
		/// Set to the PTTp preview before the constructor returns, because the constructor calls
		/// PreviewECG_PPG_PTTp.
		/// </summary>
		Preview preview = Preview.PPG;

		/// <summary>
		/// Working ECG settings. ecgBackupWaveform holds the settings in use before an ECG page
		/// waveform was loaded, and onLoadECGPageClick restores it. ecgRespirationBackup keeps the
		/// respiration fields while respiration is switched off.
		/// </summary>
		ECG_WAVEFORM ecgWaveform;
		ECG_WAVEFORM ecgBackupWaveform;
		ECG_WAVEFORM ecgRespirationBackup;

		/// <summary>
		/// PPG counterparts of the ECG fields above, with one entry per PPG channel. Three entries
		/// are always built, whatever the device supports.
		/// </summary>
		PPG_WAVEFORM[] ppgWaveform;
		PPG_WAVEFORM[] ppgBackupWaveform;
		PPG_WAVEFORM[] ppgRespirationBackup;

		/// <summary>
		/// Only DoStartOutputWaveform sets a channel here, and onStopAll sets it back to None.
		/// </summary>
		OutputChannel outputChannel = OutputChannel.None;
		/// <summary>
		/// Sample-set counter used to thin out drawing and to raise the erase flag. Only a call for
		/// the last entry of OutputEnabledChannel advances it.
		/// </summary>
		uint OutputCounter { get; set; }

		/// <summary>
		/// Values passed by ref to the HRS300 calls and to the standalone save thread.
		/// </summary>
		ECG_WAVEFORM ecgOutputWaveform;
		PPG_WAVEFORM[] ppgOutputWaveform;
		/// <summary>
		/// Graph sinks for each channel. DoHRSOutputChannel calls the SignalOutput* sinks, and
		/// DoHRSWaveformPlayerOutputChannel calls the PlayerOutput* sinks.
		/// </summary>
		GraphOutputCallback SignalOutputECG;
		GraphOutputCallback[] SignalOutputPPGChannel = new GraphOutputCallback[3];
		GraphOutputCallback PlayerOutputECG;
		GraphOutputCallback[] PlayerOutputPPGChannel = new GraphOutputCallback[3];
		/// <summary>
		/// waveformPlayerHandler plays files loaded in the player dialog, and dbPlayerHandler plays
		/// database records. Both draw on graphPlayerOutput.
		/// </summary>
		WaveformPlayerECGAndPPGHandler waveformPlayerHandler;
		WaveformPlayerECGAndPPGHandler dbPlayerHandler;
		PlayerOutputSetting[] playerSettings;
		/// <summary>
		/// ABP annotations of the playing database record. Each Time is compared with a sample
		/// position, and LastABPAnnot is the index of the last one passed, or -1 before the first.
		/// </summary>
		WFDB_ANNOTATION[] ABPAnnot { get; set; }
		int LastABPAnnot { get; set; }

		/// <summary>
		/// PPG channel shown in the edit boxes. onFormLoad hides the navbar on single-channel
		/// devices, and then the index is 0.
		/// </summary>
		int PPGSelected {
			get {
				if (navbarChannel.Visible)
					return navbarChannel.SelectedIndex;
				return 0;
			}
		}

		/// <summary>
		/// Asks the grandparent tab control whether any page is outputting. Returns false when the
		/// grandparent is not an ITabCtrl.
		/// </summary>
		bool DeviceIsOutputting {
			get {
				ITabCtrl tab = Parent.Parent as ITabCtrl;
				if(tab != null)
					return tab.Outputting;
				return false;
			}
		}

		/// <summary>
		/// Ordered channel numbers that are taking part: 0 for ECG and 1 to 3 for PPG. The last
		/// element is the channel whose callback advances OutputCounter.
		/// </summary>
		int[] OutputEnabledChannel { get; set; }

		/// <summary>
		/// The PPG channel count plus one for ECG, matching the raw data slots in the player
		/// handlers.
		/// </summary>
		int TotalChannelCount {
			get { return UtilConfig.TotalPPGChannelCount + 1; }
		}

		#region public method
		/// <summary>
		/// Builds the delegates, default waveforms, trackbar thumbs and graphs, restores the saved
		/// check states, and finally draws the PTTp preview.
		/// </summary>
		public PWVPage() {
			InitializeComponent();

			_panelECGMode.Location = new System.Drawing.Point(12, 14);
			// Each check fires its designer handler. That handler disables the matching numeric
			// box and unchecks the opposite lock, so exactly one of DC/AC and one of PTTp/PTTf is
			// locked.
			checkPPGLockDC.Checked = true;
			checkTimeLockPTTp.Checked = true;

			outputECGCb = new OutputSignalCallback(HRSOutputECGCallback);
			outputPPGChannelCb[0] = new OutputSignalCallback(HRSOutputPPGChannel1Callback);
			outputPPGChannelCb[1] = new OutputSignalCallback(HRSOutputPPGChannel2Callback);
			outputPPGChannelCb[2] = new OutputSignalCallback(HRSOutputPPGChannel3Callback);
			startOutputCb = new StartOutputCallback(StartOutput);
			stopOutputCb = new StopOutputCallback(onStopOutputting);
			startPlayRawCb = new StartPlayRawDataCallback(StartPlayRawData);

			SignalOutputECG += new GraphOutputCallback(SignalGraphOutputECG);
			SignalOutputPPGChannel[0] += new GraphOutputCallback(SignalGraphOutputPPGChannel1);
			SignalOutputPPGChannel[1] += new GraphOutputCallback(SignalGraphOutputPPGChannel2);
			SignalOutputPPGChannel[2] += new GraphOutputCallback(SignalGraphOutputPPGChannel3);

			PlayerOutputECG += new GraphOutputCallback(PlayerGraphOutputECG);
			PlayerOutputPPGChannel[0] += new GraphOutputCallback(PlayerGraphOutputPPGChannel1);
			PlayerOutputPPGChannel[1] += new GraphOutputCallback(PlayerGraphOutputPPGChannel2);
			PlayerOutputPPGChannel[2] += new GraphOutputCallback(PlayerGraphOutputPPGChannel3);

			// The respiration backups also start as defaults, so turning respiration on before any
			// load restores default respiration fields.
			ecgWaveform = UtilConfig.GetECGWaveformDefault();
			ecgRespirationBackup = UtilConfig.GetECGWaveformDefault();

			ppgWaveform = UtilConfig.GetPPGWaveformDefault();
			ppgRespirationBackup = UtilConfig.GetPPGWaveformDefault();

			trackECGWave.DecimalPoint = 2;
			// Thumb 0 (A) uses the trackbar's ±5.71 range, like numECGAmplitude. Thumb 1 (T) is
			// limited to 0–5, like numECGTWave.
			trackECGWave.ThumbValues.Length = 2;

			trackECGWave.ThumbValues[0].Value = ecgWaveform.Amplitude;
			trackECGWave.ThumbValues[0].Text = "A";
			trackECGWave.ThumbValues[0].ItemBrush = new SolidBrush(Color.FromArgb(0xF7, 0x96, 0x46));

			trackECGWave.ThumbValues[1].Value = ecgWaveform.TWave;
			trackECGWave.ThumbValues[1].Text = "T";
			trackECGWave.ThumbValues[1].ItemBrush = new SolidBrush(Color.FromArgb(0x4B, 0xAC, 0xC6));
			trackECGWave.ThumbValues[1].Max = 5.0;
			trackECGWave.ThumbValues[1].Min = 0.0;

            trackECGQRSDuration.DecimalPoint = 0;
			trackECGQRSDuration.ThumbValues.Length = 1;
			trackECGQRSDuration.ThumbValues[0].Text = "QRS";
			trackECGQRSDuration.ThumbValues[0].Value = ecgWaveform.QRSDuration;
			// event
			trackECGWave.ValueChanged += new EventHandler(onECGVoltageTrackbarValueChanged);
			trackECGQRSDuration.ValueChanged += new EventHandler(onECGTimeTrackbarValueChanged);

			// Preview
			graphPreviewPWV = new PWVPreviewGraph();
			AddPreviewGraph(graphPreviewPWV);

			// Output signal
			graphSignalOutput = new SignalGraph2(1000.0);
			graphSignalOutput.ShowPPGInvertStatus = true;
			graphSignalOutput.ShowPPGSyncPulseStatus = true;
			graphSignalOutput.ShowPPGAmbientLightMode = false;
			graphSignalOutput.SetPPGInvertStatus(UtilConfig.PPGSettingInverted);
			graphSignalOutput.SetPPGSyncPulseStatus(UtilConfig.PPGSettingSyncPulse);
			graphSignalOutput.GraphPane.Title.Text = " ";
			graphSignalOutput.SetYScale(2.0, -2.00);
			panelSignalOutput.Controls.Add(graphSignalOutput);
			graphSignalOutput.Dock = DockStyle.Fill;
			// Fires onSignalOutputScaleChanged, which replaces the designer's 10-second default
			// with a 2-second span.
			_radioSignalScale2000.Checked = true;
			graphSignalOutput.TimeOffset = 1.0 / 1000.0;

			// Player
			graphPlayerOutput = new SignalGraph2(1000.0);
			graphPlayerOutput.ShowPPGInvertStatus = true;
			graphPlayerOutput.ShowPPGSyncPulseStatus = true;
			graphPlayerOutput.ShowPPGAmbientLightMode = false;
			graphPlayerOutput.SetPPGInvertStatus(UtilConfig.PPGSettingInverted);
			graphPlayerOutput.SetPPGSyncPulseStatus(UtilConfig.PPGSettingSyncPulse);
			graphPlayerOutput.GraphPane.Title.Text = " ";
			graphPlayerOutput.SetYScale(2.0, -2.0);
			panelPlayer.Controls.Add(graphPlayerOutput);
			graphPlayerOutput.Dock = DockStyle.Fill;
			// Same override for the player graph, through onPlayerOutputScaleChanged.
			_radioPlayerScale2000.Checked = true;
			graphPlayerOutput.TimeOffset = 1.0 / 1000.0;

			// Index 2 is the second PPG channel. It starts disabled, and UpdateChannelStatus
			// enables it in onFormLoad when the device supports it.
			waveformPlayerHandler = new WaveformPlayerECGAndPPGHandler(ref graphPlayerOutput);
			waveformPlayerHandler.Enabled[2] = false;
			waveformPlayerHandler.ECGOutputSignal = new OutputSignalCallback(HRSWaveformPlayerOutputECG);
			waveformPlayerHandler.PPGChannel1OutputSignal = new OutputSignalCallback(HRSWaveformPlayerOutputChannel1);
			waveformPlayerHandler.PPGChannel2OutputSignal = new OutputSignalCallback(HRSWaveformPlayerOutputChannel2);
			waveformPlayerHandler.PPGChannel3OutputSignal = new OutputSignalCallback(HRSWaveformPlayerOutputChannel3);
			// When a recording finishes, onPlayRawDataCompleted stops output and refreshes the
			// Play button.
			waveformPlayerHandler.PlayCompleted = new WaveformPlayerHandler.PlayCompletedHandler(onPlayRawDataCompleted);

			dbPlayerHandler = new WaveformPlayerECGAndPPGHandler(ref graphPlayerOutput);
			dbPlayerHandler.Enabled[2] = false;
			dbPlayerHandler.ECGOutputSignal = new OutputSignalCallback(HRSWaveformPlayerOutputECG);
			dbPlayerHandler.PPGChannel1OutputSignal = new OutputSignalCallback(HRSWaveformPlayerOutputChannel1);
			dbPlayerHandler.PPGChannel2OutputSignal = new OutputSignalCallback(HRSWaveformPlayerOutputChannel2);
			dbPlayerHandler.PPGChannel3OutputSignal = new OutputSignalCallback(HRSWaveformPlayerOutputChannel3);
			dbPlayerHandler.PlayCompleted = new WaveformPlayerHandler.PlayCompletedHandler(onPlayRawDataCompleted);

			// Setting
			_checkOutputECG.Checked = Settings.Default.PWVPageSignalOutputECG;
			_checkOutputPPG.Checked = Settings.Default.PWVPageSignalOutputPPG;
			checkPlayerLoop.Checked = Settings.Default.PWVPagePlayerLoop;
			// The designer disables this box, so ECG and PPG BPM stay linked from here on.
			checkSyncBPM.Checked = true;
			_radioElectrodeRightArm.Checked = (ecgWaveform.Electrode == (byte)Electrode.RightArm);

			InitToolTips();
			PreviewECG_PPG_PTTp();
		}

		// Event
		public void onECGWaveformTypeSelectedChanged(object sender, EventArgs e) {
			ComboBox actl = sender as ComboBox;
			if (actl == null)
				return;

			ECGWaveformType type = (ECGWaveformType)actl.SelectedIndex;

			if(!_panelECGMode.Enabled)
				btnLoadFromECGPage.Enabled = IsECGWaveformTypeSupported(type);
		}

		// Event
		public void onPPGWaveformTypeSelectedChanged(object sender, EventArgs e) {
			// do nothing
		}

		/// <summary>
		/// Clicking Play toggles, so this stops output when signal output is already running.
		/// </summary>
		public void InvokeOutputting() {
			tabSignal.SelectedIndex = 0;
			btnSignalOutput.PerformClick();
		}

		/// <summary>
		/// Chosen in onOutputClick from the respiration mode. It selects the HRS300 Play* calls
		/// over Output* and changes how DoHRSOutputChannel thins samples.
		/// </summary>
		public bool OutputByPlayRawData { get; set; }
		public bool SignalOutputECGEnabled { get { return _checkOutputECG.Checked; } set { _checkOutputECG.Checked = value; } }
		public bool SignalOutputPPGEnabled { get { return _checkOutputPPG.Checked; } set { _checkOutputPPG.Checked = value; } }

		public Electrode OutputLead {
			get {
				if (_radioElectrodeRightArm.Checked)
					return Electrode.RightArm;
				return Electrode.LeftArm;
			}
			set {
				if (value == Electrode.RightArm) {
					_radioElectrodeRightArm.Checked = true;
					_radioElectrodeLeftArm.Checked = false;
				} else {
					_radioElectrodeRightArm.Checked = false;
					_radioElectrodeLeftArm.Checked = true;
				}
			}
		}

		public int TimeDiffPeakValue { get { return (int)numTimeDiffP.Value; } set { numTimeDiffP.SafeSetValue(value); } }
		public int TimeDiffFootValue { get { return (int)numTimeDiffF.Value; } set { numTimeDiffF.SafeSetValue(value); } }
#endregion
		#region private method
		/// <summary>
		/// Called again from onLangChanged so the tips follow the current language.
		/// </summary>
		void InitToolTips()
		{
			btnSignalResetTip.SetToolTip(btnSignalReset, Utils.GetCtrlText("SignalReset"));
			btnSignalSaveTip.SetToolTip(btnSignalSave, Utils.GetCtrlText("SignalSave"));
			btnSignalLoadTip.SetToolTip(btnSignalLoad, Utils.GetCtrlText("SignalLoad"));
		}
		/// <summary>
		/// Fills panelPreview with the given control, placed at the panel's origin.
		/// </summary>
		void AddPreviewGraph(Control preview)
		{
			panelPreview.Controls.Add(preview);
			preview.Size = panelPreview.Size;
			preview.Location = new Point(0, 0);
		}

		/// <summary>
		/// Redraws whichever PTT view was last chosen. The ECG and PPG values fall through to PTTp.
		/// </summary>
		void PreviewUpdate()
		{
			if (preview == Preview.ECG_PPG_PTTf)
				PreviewECG_PPG_PTTf();
			else // PTTp
				PreviewECG_PPG_PTTp();
		}

		void PreviewECG_PPG_PTTp()
		{
			graphPreviewPWV.Visible = true;

			preview = Preview.ECG_PPG_PTTp;
			// Draws the working ECG against the selected PPG channel, offset by the PTTp box.
			graphPreviewPWV.PreviewPTTp(ecgWaveform, ppgWaveform[PPGSelected], (int)numTimeDiffP.Value, PPGSelected);
		}

		void PreviewECG_PPG_PTTf()
		{
			graphPreviewPWV.Visible = true;

			preview = Preview.ECG_PPG_PTTf;
			graphPreviewPWV.PreviewPTTf(ecgWaveform, ppgWaveform[PPGSelected], (int)numTimeDiffP.Value, PPGSelected);
		}

		/// <summary>
		/// Pushes the working waveforms into the edit boxes. The PTT handlers are detached while it
		/// runs, so filling the boxes does not trigger a PTT recalculation for each value. Reads go
		/// through ewf and pwf, taken at entry, and the fields are set back to them afterwards. The
		/// box assignments fire handlers that write into the fields.
		/// </summary>
		void SyncConfig() 
		{
			Preview preview_bak = preview;
			ECG_WAVEFORM ewf = ecgWaveform;
			PPG_WAVEFORM[] pwf = ppgWaveform;

			numTimeDiffP.ValueChanged -= onTimeDiffPValueChanged;
			numTimeDiffF.ValueChanged -= onTimeDiffFValueChanged;
			// ECG boxes are left alone while an ECG page waveform is shown in the mode panel.
			if (!_panelECGMode.Visible) {
				// Frequency in Hz times 60, rounded to the nearest BPM. For example, 1.25 Hz gives
				// 75.5, which truncates to 75.
				numECGBPM.Value = (int)((ewf.Frequency * 60.0) + 0.5);
				numECGAmplitude.Value = (decimal)ewf.Amplitude;
				numECGTWave.Value = (decimal)ewf.TWave;
				numECGQRSDuration.Value = (decimal)ewf.QRSDuration;
			}

			// Electrode byte 0 checks the right-arm radio and 255 checks the left-arm radio.
			_radioElectrodeRightArm.Checked = (ewf.Electrode == 0);
			_radioElectrodeLeftArm.Checked = (ewf.Electrode == 255);

			if (!_panelPPGMode.Visible) {
				// PPG BPM follows an ECG loaded from its page.
				numPPGBPM.Value = (int)(((_panelECGMode.Visible ? ewf.Frequency : pwf[PPGSelected].Frequency) * 60.0) + 0.5);
				// DC and AC are set as a pair with their handlers detached, so PI is not
				// recomputed from half-updated values. PI is then set directly, for example AC
				// 12.5 / DC 625 × 100 = 2. Its own handler is not detached, so it still fires.
				numPPGDC.ValueChanged -= onPPGDCValueChanged;
				numPPGAC.ValueChanged -= onPPGACValueChanged;
				numPPGDC.Value = (decimal)pwf[PPGSelected].VolDC;
				numPPGAC.Value = (decimal)pwf[PPGSelected].VolSP;
				numPPGDC.ValueChanged += onPPGDCValueChanged;
				numPPGAC.ValueChanged += onPPGACValueChanged;
				numPPGPI.Value = numPPGAC.Value / numPPGDC.Value * 100;

				// A PTT value cannot exceed one ECG beat period.
				numTimeDiffP.Maximum = ewf.TimePeriod;
				numTimeDiffF.Maximum = ewf.TimePeriod;
			}

			ecgWaveform = ewf;
			ppgWaveform = pwf;

			// _checkRespiration is wired to Click, not CheckedChanged, so setting Checked here
			// only updates the box and does not run the backup or clear logic.
			_checkRespiration.Checked = (ecgWaveform.RespirationMode != (byte)RespirationMode.Off);

			numTimeDiffP.ValueChanged += onTimeDiffPValueChanged;
			numTimeDiffF.ValueChanged += onTimeDiffFValueChanged;
			SyncTimeDiffP2F(true);

			// Restores the preview kind saved at entry, because SyncTimeDiffP2F switched it to
			// PTTp.
			preview = preview_bak;
			switch (preview) {
				case Preview.ECG:
				case Preview.PPG:
					PreviewUpdate();
					break;
				case Preview.ECG_PPG_PTTp:
					PreviewECG_PPG_PTTp();
					break;
				case Preview.ECG_PPG_PTTf:
					PreviewECG_PPG_PTTf();
					break;
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Shared body of the signal-output callbacks. ac equal to int.MinValue marks the end of
		/// output. Otherwise values are scaled by 1/1000 and drawn. The erase flag is raised when
		/// the count is a multiple of 100, or of 800 in raw-play mode, and in raw-play mode only
		/// every 10th count is drawn.
		/// </summary>
		void DoHRSOutputChannel(int channel, double time, int ac, int dc) {
			if (ac == int.MinValue) {
				MainForm.PageStopOutputting(this);
				graphSignalOutput.Invalidate();
			} else {
				// Only a call for the last enabled channel advances the counter, and the other
				// channels read it unchanged.
				uint count = (channel == OutputEnabledChannel[OutputEnabledChannel.Length - 1]) ? OutputCounter++ : OutputCounter;
				if (OutputByPlayRawData && ((count % 10) != 0))
					return;

				int unit = (OutputByPlayRawData) ? 800 : 100;
				if (channel == 0) {
					SignalOutputECG(time, (double)ac / 1000.0, (double)dc / 1000.0, (count % unit == 0));
				} else {
					// Maps PPG channels 1–3 to indices 0–2 of the output arrays.
					--channel;
					double val = (double)ac / 1000.0;
					// An inverted PPG is redrawn upright. For example, VolSP 12.5 with ac 3000
					// (3.0) gives 12.5 − 3.0 = 9.5.
					if (ppgOutputWaveform[channel].WaveformType == (byte)PPGWaveformType.PPG && ppgOutputWaveform[channel].Inverted != 0)
						val = ppgOutputWaveform[channel].VolSP - val;
					SignalOutputPPGChannel[channel](time, val, (double)dc / 1000.0, (count % unit == 0));
				}
			}
		}

		void HRSOutputECGCallback(double time, int ac, int dc) {
			DoHRSOutputChannel(0, time, ac, dc);
		}

		void HRSOutputPPGChannel1Callback(double time, int ac, int dc) {
			DoHRSOutputChannel(1, time, ac, dc);
		}

		void HRSOutputPPGChannel2Callback(double time, int ac, int dc) {
			DoHRSOutputChannel(2, time, ac, dc);
		}

		void HRSOutputPPGChannel3Callback(double time, int ac, int dc) {
			DoHRSOutputChannel(3, time, ac, dc);
		}


		/// <summary>
		/// Shared body of the player callbacks. It always draws only every 10th count and erases on
		/// multiples of 1000. It refreshes the position label every 1330 counts, and only on the
		/// last enabled channel. PPG is drawn as (ac + dc) / 1000.
		/// </summary>
		void DoHRSWaveformPlayerOutputChannel(int channel, double time, int ac, int dc) {
			if (ac == int.MinValue) {
				// On end of data, shows the final position before stopping.
				UpdatePlayingInformation(time);
				MainForm.PageStopOutputting(this);
				graphPlayerOutput.Invalidate();
			} else {
				uint count = (channel == OutputEnabledChannel[OutputEnabledChannel.Length - 1]) ? OutputCounter++ : OutputCounter;
				if((count % 10) != 0)
					return;
				if(channel == OutputEnabledChannel[OutputEnabledChannel.Length-1] && (count % (10*133)) == 0)
					UpdatePlayingInformation(time);
				if (channel == 0) {
					PlayerOutputECG(time, (double)ac / 1000.0, (double)dc / 1000.0, (count % 1000 == 0));
				} else {
					PlayerOutputPPGChannel[channel - 1](time, (double)(ac + dc) / 1000.0, (double)dc / 1000.0, (count % 1000 == 0));
				}
			}
		}

		void HRSWaveformPlayerOutputECG(double time, int ac, int dc) {
			DoHRSWaveformPlayerOutputChannel(0, time, ac, dc);
		}

		void HRSWaveformPlayerOutputChannel1(double time, int ac, int dc) {
			DoHRSWaveformPlayerOutputChannel(1, time, ac, dc);
		}

		void HRSWaveformPlayerOutputChannel2(double time, int ac, int dc) {
			DoHRSWaveformPlayerOutputChannel(2, time, ac, dc);
		}

		void HRSWaveformPlayerOutputChannel3(double time, int ac, int dc) {
			DoHRSWaveformPlayerOutputChannel(3, time, ac, dc);
		}

		void SignalGraphOutputECG(double time, double ac, double dc, bool erase) {
			graphSignalOutput.SamplingECG(time, ac, dc, erase);
		}

		void SignalGraphOutputPPGChannel1(double time, double ac, double dc, bool erase) {
			graphSignalOutput.SamplingPPG(PPGChannel.Channel1, time, ac, dc, erase);
		}

		void SignalGraphOutputPPGChannel2(double time, double ac, double dc, bool erase) {
			graphSignalOutput.SamplingPPG(PPGChannel.Channel2, time, ac, dc, erase);
		}

		void SignalGraphOutputPPGChannel3(double time, double ac, double dc, bool erase) {
			graphSignalOutput.SamplingPPG(PPGChannel.Channel3, time, ac, dc, erase);
		}

		void PlayerGraphOutputECG(double time, double ac, double dc, bool erase) {
			graphPlayerOutput.SamplingECG(time, ac, dc, erase);
		}

		void PlayerGraphOutputPPGChannel1(double time, double ac, double dc, bool erase) {
			graphPlayerOutput.SamplingPPG(PPGChannel.Channel1, time, ac, dc, erase);
		}

		void PlayerGraphOutputPPGChannel2(double time, double ac, double dc, bool erase) {
			graphPlayerOutput.SamplingPPG(PPGChannel.Channel2, time, ac, dc, erase);
		}

		void PlayerGraphOutputPPGChannel3(double time, double ac, double dc, bool erase) {
			graphPlayerOutput.SamplingPPG(PPGChannel.Channel3, time, ac, dc, erase);
		}


		/// <summary>
		/// Derives PTTf from PTTp modulo the ECG period. For a PPG type, F = (P − TimeSP + period)
		/// % period, so P 500, TimeSP 150 and period 1000 give 350. Other types add half the PPG
		/// period instead.
		/// </summary>
		void SyncTimeDiffP2F(bool preview = true) {
			int period = ecgWaveform.TimePeriod;
			if (ppgWaveform[PPGSelected].WaveformType == (byte)PPGWaveformType.PPG)
				numTimeDiffF.Value = ((int)numTimeDiffP.Value - ppgWaveform[PPGSelected].TimeSP + period) % period;
			else
				numTimeDiffF.Value = ((int)numTimeDiffP.Value + ppgWaveform[PPGSelected].TimePeriod / 2) % period;
			if (preview)
				PreviewECG_PPG_PTTp();
		}

		/// <summary>
		/// Inverse of SyncTimeDiffP2F. For a PPG type, P = (F + TimeSP) % period, so F 350 and
		/// TimeSP 150 give 500. Other types add half the PPG period, rounded.
		/// </summary>
		void SyncTimeDiffF2P() {
			int period = ecgWaveform.TimePeriod;
			if (ppgWaveform[PPGSelected].WaveformType == (byte)PPGWaveformType.PPG)
				numTimeDiffP.Value = ((int)numTimeDiffF.Value + ppgWaveform[PPGSelected].TimeSP) % period;
			else
				numTimeDiffP.Value = (int)((int)numTimeDiffF.Value + ppgWaveform[PPGSelected].TimePeriod * 0.5 + 0.5) % period;
			PreviewECG_PPG_PTTf();
		}

		/// <summary>
		/// ECG page waveform types that this page can load.
		/// </summary>
		bool IsECGWaveformTypeSupported(ECGWaveformType type) {
			ECGWaveformType[] typeSpport = 
			{
				ECGWaveformType.Sine,
				ECGWaveformType.Triangle,
				ECGWaveformType.TrianglePulse,
				ECGWaveformType.Square,
				ECGWaveformType.ECG,
			};
			return (Array.IndexOf(typeSpport, type) != -1);
		}

		/// <summary>
		/// For the two listed PPG models with SyncPulse 2, the PPG check box names the selected
		/// channel: R for index 0 and IR otherwise.
		/// </summary>
		void UpdatePPGCtrlText() {
			if ((UtilConfig.PPGModel == 8210 || UtilConfig.PPGModel == 8466) && ppgWaveform[0].SyncPulse == 2)
				_checkOutputPPG.Text = (PPGSelected == 0) ? "PPG (R)" : "PPG (IR)";
			else
				_checkOutputPPG.Text = "PPG";
		}

		/// <summary>
		/// Editing controls are enabled only while no signal output runs. The player Load button
		/// also needs both players idle. Both labels are hidden here, so callers that need them
		/// show them again afterwards.
		/// </summary>
		void UpdateCtrlEnableStatus() {
			bool enabled = (outputChannel == OutputChannel.None);
			groupECG.Enabled = enabled;
			groupPPG.Enabled = enabled;
			groupTimeDiff.Enabled = enabled;
			btnPlayerLoad.Enabled = enabled;
			btnSignalReset.Enabled = enabled;
			btnSignalLoad.Enabled = enabled;
			btnSignalSave.Enabled = enabled;
			panelAuxiliary.Enabled = enabled;

			enabled = (outputChannel == OutputChannel.None && !waveformPlayerHandler.IsRunning && !dbPlayerHandler.IsRunning);
			btnPlayerLoad.Enabled = enabled;

			_labelABP.Visible = false;
			_labelRecord.Visible = false;
			UpdatePlayerOutputEnableStauts();
		}

		/// <summary>
		/// Play is enabled only when ECG raw data and each PPG channel up to three are valid. With
		/// three-channel support, only channels that the pulse table enables must be valid.
		/// </summary>
		void UpdatePlayerOutputEnableStauts() {
			UpdatePlayerOutputEnabledChannel();

			if (!waveformPlayerHandler.RawData[0].IsValid) {
				btnPlayerOutput.Enabled = false;
				return;
			}
			for (int i = 1; i <= 3 && i < TotalChannelCount; i++) {
				if (UtilConfig.PPGChannel3Supported) {
					if (UtilConfig.CheckOutputChannelByPPGPulseTable((PPGChannel)i) && !waveformPlayerHandler.RawData[i].IsValid) {
						btnPlayerOutput.Enabled = false;
						return;
					}
				} else {
					if (!waveformPlayerHandler.RawData[i].IsValid) {
						btnPlayerOutput.Enabled = false;
						return;
					}
				}
			}
			btnPlayerOutput.Enabled = true;
		}

		/// <summary>
		/// Runs on threadWorking. It picks the write call by channel support, and writes the LED
		/// pulse group first on three-channel devices. It then clears the busy state and the thread
		/// field, and reports the result.
		/// </summary>
		void SaveModeThread(int mode, int timeDiffPTTPeak, ref ECG_WAVEFORM ecgWaveform, ref PPG_WAVEFORM[] ppgWaveform) {
			HRSStatus status;
			if (UtilConfig.PPGChannel3Supported) {
				HRS300.WriteLEDPulseGroupSetting(ref UtilConfig.PPGLedPulseSetting);
				status = HRS300.WritePWVModePPG3ToStandaloneMode(mode, (int)numTimeDiffP.Value, ref ecgWaveform, ref ppgWaveform[0], ref ppgWaveform[1], ref ppgWaveform[2]);
			} else if (UtilConfig.PPGChannel2Supported) {
				status = HRS300.WritePWVModeExToStandaloneMode(mode, (int)numTimeDiffP.Value, ref ecgWaveform, ref ppgWaveform[0], ref ppgWaveform[1]);
			} else {
				status = HRS300.WritePWVModeToStandaloneMode(mode, (int)numTimeDiffP.Value, ref ecgWaveform, ref ppgWaveform[0]);
			}
			StandaloneModeHandler.Instance.Update((Mode)mode);

			MainForm.Instance.EnableBusyStatus(false);
			threadWorking = null;
			if (status != HRSStatus.OK)
				Program.ShowMessageBox(this, "Error: write waveform failed", null, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			else
				Program.ShowMessageBox(this, "Write waveform completed", null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Called by either player when a recording finishes.
		/// </summary>
		void onPlayRawDataCompleted() {
			onStopOutputting();
			UpdatePlayerOutputEnableStauts();
			graphPlayerOutput.Invalidate();
		}

		/// <summary>
		/// Player callbacks call this off the UI thread, so it re-posts itself there before
		/// touching the labels.
		/// </summary>
		void UpdatePlayingInformation(double time) {
			if (InvokeRequired) {
				UpdatePlayingInformationCallback callback = UpdatePlayingInformation;
				BeginInvoke(callback, new object[] { time });
				return;
			}

			_labelCurrentPosition.Text = Utils.TimeToStr(time);
			UpdateABPInformation(time);
		}

		/// <summary>
		/// Converts play time into a sample position using the ECG sample rate. The position wraps
		/// by the channel 1 length so looping playback maps back into the record. It then selects
		/// the last annotation whose Time lies below that position.
		/// </summary>
		void UpdateABPInformation(double time) {
			if (!dbPlayerHandler.IsRunning || ABPAnnot == null || ABPAnnot.Length == 0)
				return;

			int targetPosition = (int)(time * dbPlayerHandler.RawData[0].SampleRate);
			targetPosition = targetPosition % dbPlayerHandler.RawData[1].AC.Length;

			// Before the first annotation nothing is shown. Once it is passed, tracking starts at
			// index 0.
			if (LastABPAnnot == -1) {
				if (targetPosition < ABPAnnot[0].Time) {
					UpdateABPText();
					return;
				}
				LastABPAnnot = 0;
			}

			int index = -1;
			// Scans forward from the annotation after the current one. For times 100, 900 and 1700
			// with position 1000 and current index 0, the scan stops at 1700 and selects index 1.
			for (int i = LastABPAnnot + 1; i < ABPAnnot.Length; i++) {
				if (targetPosition <= ABPAnnot[i].Time)
					break;
				index = i;
			}
			// No forward match means either the next annotation is not yet reached or the position
			// wrapped. A full scan from 0 covers both. When the position lies before the first
			// annotation it gives -1, and the label is left unchanged.
			if (index == -1) {
				for (int i = 0; i < ABPAnnot.Length; i++) {
					if (targetPosition <= ABPAnnot[i].Time)
						break;
					index = i;
				}
			}
			LastABPAnnot = index;
			UpdateABPText();
		}

		void UpdateABPText() {
			if (ABPAnnot == null || LastABPAnnot < 0 || LastABPAnnot >= ABPAnnot.Length)
				return;

			if (InvokeRequired) {
				MethodInvoker callback = UpdateABPText;
				BeginInvoke(callback);
				return;
			}
			// AuxText is a char array padded with NULs, and they are trimmed before display.
			_labelABP.Text = "ABP: " + new string(ABPAnnot[LastABPAnnot].AuxText).TrimEnd(new char[] { (char)0 });
			_labelABP.Visible = true;
		}

		void UpdateGraphDescription() {
			graphSignalOutput.SetPPGInvertStatus(UtilConfig.PPGSettingInverted);
			graphSignalOutput.SetPPGSyncPulseStatus(UtilConfig.PPGSettingSyncPulse);
			graphPlayerOutput.SetPPGInvertStatus(UtilConfig.PPGSettingInverted);
			graphPlayerOutput.SetPPGSyncPulseStatus(UtilConfig.PPGSettingSyncPulse);
		}

		/// <summary>
		/// Toggles playback. If either player is running, everything stops. Otherwise other pages
		/// are told to stop, the counter is reset and the start is posted to the UI thread.
		/// </summary>
		void PlayRawDataByPlayerHandler(WaveformPlayerECGAndPPGHandler handler) {
			if (waveformPlayerHandler.IsRunning || dbPlayerHandler.IsRunning) {
				onStopAll();
				return;
			}
			NotifyAllPagesToStopAll();
			OutputCounter = 0;
			BeginInvoke(startPlayRawCb, new object[] { handler });
		}

		/// <summary>
		/// Picks the HRS300 call from the two output check boxes, the channel support and
		/// OutputByPlayRawData. outputChannel is set before the call. With neither box checked it
		/// returns false.
		/// </summary>
		bool DoStartOutputWaveform() {
			HRS300.WriteLEDPulseGroupSetting(ref UtilConfig.PPGLedPulseSetting);
			if (_checkOutputECG.Checked && !_checkOutputPPG.Checked) {
				outputChannel = OutputChannel.ECG;
				if (!OutputByPlayRawData)
					return HRS300.OutputECG(ref ecgOutputWaveform, outputECGCb);
				else
					return HRS300.PlayECG(ref ecgOutputWaveform, outputECGCb);
			} else if (!_checkOutputECG.Checked && _checkOutputPPG.Checked) {
				outputChannel = OutputChannel.PPG;
				if (UtilConfig.PPGChannel3Supported) {
					if (!OutputByPlayRawData)
						return HRS300.OutputPPG3(
							ref ppgOutputWaveform[0], ref ppgOutputWaveform[1], ref ppgOutputWaveform[2],
							outputPPGChannelCb[0],
							outputPPGChannelCb[1],
							outputPPGChannelCb[2]
						);
					else
						return HRS300.PlayPPG3(
							ref ppgOutputWaveform[0], ref ppgOutputWaveform[1], ref ppgOutputWaveform[2],
							outputPPGChannelCb[0],
							outputPPGChannelCb[1],
							outputPPGChannelCb[2]
						);
				} else if (UtilConfig.PPGChannel2Supported) {
					if (!OutputByPlayRawData)
						return HRS300.OutputPPGEx(ref ppgOutputWaveform[0], ref ppgOutputWaveform[1],
							outputPPGChannelCb[0],
							outputPPGChannelCb[1]);
					else
						return HRS300.PlayPPGEx(ref ppgOutputWaveform[0], ref ppgOutputWaveform[1],
							outputPPGChannelCb[0],
							outputPPGChannelCb[1]);
				} else {
					if (!OutputByPlayRawData)
						return HRS300.OutputPPG(PPGChannel.Channel1, ref ppgOutputWaveform[0], outputPPGChannelCb[0]);
					else
						return HRS300.PlayPPG(PPGChannel.Channel1, ref ppgOutputWaveform[0], outputPPGChannelCb[0]);
				}
			} else if (_checkOutputECG.Checked && _checkOutputPPG.Checked) {
				outputChannel = OutputChannel.All;
				if (UtilConfig.PPGChannel3Supported) {
					if (!OutputByPlayRawData)
						return HRS300.OutputECGAndPPG3((int)numTimeDiffP.Value,
							ref ecgOutputWaveform,
							ref ppgOutputWaveform[0], ref ppgOutputWaveform[1], ref ppgOutputWaveform[2],
							outputECGCb,
							outputPPGChannelCb[0],
							outputPPGChannelCb[1],
							outputPPGChannelCb[2]);
					else
						return HRS300.PlayECGAndPPG3((int)numTimeDiffP.Value,
							ref ecgOutputWaveform,
							ref ppgOutputWaveform[0], ref ppgOutputWaveform[1], ref ppgOutputWaveform[2],
							outputECGCb,
							outputPPGChannelCb[0],
							outputPPGChannelCb[1],
							outputPPGChannelCb[2]);
				} else if (UtilConfig.PPGChannel2Supported) {
					if (!OutputByPlayRawData)
						return HRS300.OutputECGAndPPGEx((int)numTimeDiffP.Value,
							ref ecgOutputWaveform,
							ref ppgOutputWaveform[0], ref ppgOutputWaveform[1],
							outputECGCb,
							outputPPGChannelCb[0],
							outputPPGChannelCb[1]);
					else
						return HRS300.PlayECGAndPPGEx((int)numTimeDiffP.Value,
							ref ecgOutputWaveform,
							ref ppgOutputWaveform[0], ref ppgOutputWaveform[1],
							outputECGCb,
							outputPPGChannelCb[0],
							outputPPGChannelCb[1]);
				} else {
					if (!OutputByPlayRawData)
						return HRS300.OutputECGAndPPG((int)numTimeDiffP.Value, ref ecgOutputWaveform, ref ppgOutputWaveform[0], outputECGCb, outputPPGChannelCb[0]);
					else
						return HRS300.PlayECGAndPPG((int)numTimeDiffP.Value, ref ecgOutputWaveform, ref ppgOutputWaveform[0], outputECGCb, outputPPGChannelCb[0]);
				}
			}
			return false;
		}

		/// <summary>
		/// Runs on the UI thread. OutputEnabledChannel is rebuilt before output begins because the
		/// sample callbacks read it.
		/// </summary>
		void StartOutput() {
			graphSignalOutput.ResetGraph();

			UpdateSignalOutputEnabledChannel();

			ecgOutputWaveform = ecgWaveform;
			ppgOutputWaveform = UtilConfig.ClonePPGWaveforms(ppgWaveform);
			if (UtilConfig.PPGModel == 8210 || UtilConfig.PPGModel == 8466) {
				// For the listed models with SyncPulse 2, both channels are given the selected
				// channel's waveform.
				if (ppgOutputWaveform[0].SyncPulse == 2) {
					if (PPGSelected == 0)
						ppgOutputWaveform[1] = ppgOutputWaveform[0];
					else
						ppgOutputWaveform[0] = ppgOutputWaveform[1];
				}
			}
			double ampLimit = ecgWaveform.Amplitude;
			if (ecgWaveform.WaveformType == (byte)ECGWaveformType.ECG) {
				// The ECG shape gets an asymmetric range, with the larger bound first. Amplitude
				// 1.0 gives (1.0, −0.25) and −1.0 gives (0.25, −1.0). Other types get ±0.55 ×
				// amplitude.
				if (numECGAmplitude.Value > Decimal.Zero)
					graphSignalOutput.SetYScale(ampLimit, -ampLimit * 0.25);
				else
					graphSignalOutput.SetYScale(-ampLimit * 0.25, ampLimit);
			} else {
				graphSignalOutput.SetYScale(ampLimit * 0.55, ampLimit * -0.55);
			}
			// The PPG axis top is the largest value over the output channels: VolSP + 0.5 for a
			// PPG type, or 2 × VolSP otherwise. For example, VolSP 12.5 gives 13.0.
			double PPGAmpLimit = double.MinValue;
			for (int i = 0; i < UtilConfig.TotalPPGChannelCount; ++i) {
				if (UtilConfig.PPGChannel3Supported && !UtilConfig.CheckOutputChannelByPPGPulseTable((PPGChannel)(i+1)))
					continue;
				PPGAmpLimit = Math.Max((ppgWaveform[i].WaveformType == (byte)PPGWaveformType.PPG) ? ppgWaveform[i].VolSP + 0.5 : ppgWaveform[i].VolSP * 2.0, PPGAmpLimit);
			}
			graphSignalOutput.SetY2Scale(PPGAmpLimit, -0.5);

			bool success = DoStartOutputWaveform();
			// Re-enabled in both outcomes, since onOutputClick disabled it before posting the
			// start.
			btnSignalOutput.Enabled = true;
			if (success) {
				_checkOutputECG.Enabled = _checkOutputPPG.Enabled = false;
				btnSignalOutput.Text = Utils.GetCtrlText("PWVPage.Stop");
				NotifyOutputStatusChanged();
				UpdateCtrlEnableStatus();
			} else {
				// On failure the raw-play flag is cleared first, so a later start uses the normal
				// path unless respiration sets it again.
				OutputByPlayRawData = false;
				onStopOutputting();
				Program.ShowMessageBox(this, "Error: output waveform failed", "Output", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Starts a player on the UI thread. For the database player the record label is shown
		/// again, because UpdateCtrlEnableStatus has just hidden it.
		/// </summary>
		void StartPlayRawData(WaveformPlayerECGAndPPGHandler handler) {
			handler.Loop = checkPlayerLoop.Checked;
			if (handler.StartPlay()) {
				btnPlayerOutput.Text = Utils.GetCtrlText("PWVPage.PlayerStop");
				NotifyOutputStatusChanged();
				UpdateCtrlEnableStatus();
				if(handler == dbPlayerHandler)
					_labelRecord.Visible = true;
				btnPlayerOutput.Enabled = true;
			} else {
				onStopOutputting();
				MessageBox.Show("Error: output waveform failed", "Output", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Builds the read-only summary shown while an ECG page waveform is loaded. Names are
		/// right-aligned to 14 characters, and an unknown type throws.
		/// </summary>
		void UpdateECGWaveformText() {
			string str = "";
			switch ((ECGWaveformType)ecgWaveform.WaveformType) {
				case ECGWaveformType.Sine:
				case ECGWaveformType.Triangle:
				case ECGWaveformType.Square:
					str += String.Format("{0, 14}: {1}\n", "BPM", (int)(ecgWaveform.Frequency * 60 + 0.5));
					str += String.Format("{0, 14}: {1} mV\n", "Amplitude", ecgWaveform.Amplitude.ToString("F2"));
					break;
				case ECGWaveformType.TrianglePulse:
					str += String.Format("{0, 14}: {1}\n", "BPM", (int)(ecgWaveform.Frequency * 60 + 0.5));
					str += String.Format("{0, 14}: {1} ms\n", "Pulse Width", ecgWaveform.PulseWidth);
					str += String.Format("{0, 14}: {1} mV\n", "Amplitude", ecgWaveform.Amplitude.ToString("F2"));
					break;
				case ECGWaveformType.ECG:
					str += String.Format("{0, 14}: {1}\n", "BPM", (int)(ecgWaveform.Frequency * 60 + 0.5));
					str += String.Format("{0, 14}: {1} mV\n", "Amplitude", ecgWaveform.Amplitude.ToString("F2"));
					str += String.Format("{0, 14}: {1} mV\n", "T Wave", ecgWaveform.TWave.ToString("F2"));
					str += String.Format("{0, 14}: {1} mV\n", "P Wave", ecgWaveform.PWave.ToString("F2"));
					str += String.Format("{0, 14}: {1} mV\n", "ST Deviation", ecgWaveform.STSegment.ToString("F2"));
					str += String.Format("{0, 14}: {1} ms\n", "T Duration", ecgWaveform.TDuration);
					str += String.Format("{0, 14}: {1} ms\n", "PR Interval", ecgWaveform.PRInterval);
					str += String.Format("{0, 14}: {1} ms\n", "QT Interval", ecgWaveform.QTInterval);
					str += String.Format("{0, 14}: {1} ms\n", "QRS Duration", ecgWaveform.QRSDuration);
					break;
				default:
					throw new InvalidEnumArgumentException();
			}
			_panelECGModeLabel.Text = str;
		}

		/// <summary>
		/// PPG counterpart of the ECG summary. Non-PPG type values up to 2 get a short form, and
		/// larger values throw.
		/// </summary>
		void UpdatePPGWaveformText() {
			string str = "";
			switch ((PPGWaveformType)ppgWaveform[PPGSelected].WaveformType) {
				case PPGWaveformType.PPG:
					str += String.Format("{0, 12}: {1}\n", "BPM", (int)(ppgWaveform[PPGSelected].Frequency * 60 + 0.5));
					str += String.Format("{0, 12}: {1} mV\n", "Voltage - DC", ppgWaveform[PPGSelected].VolDC.ToString());
					str += String.Format("{0, 12}: {1} mV\n", "Voltage - SP", ppgWaveform[PPGSelected].VolSP.ToString("F2"));
					str += String.Format("{0, 12}: {1} mV\n", "Voltage - DN", ppgWaveform[PPGSelected].VolDN.ToString("F2"));
					str += String.Format("{0, 12}: {1} mV\n", "Voltage - DP", ppgWaveform[PPGSelected].VolDP.ToString("F2"));
					str += String.Format("{0, 12}: {1} ms\n", "Time - SP", ppgWaveform[PPGSelected].TimeSP);
					str += String.Format("{0, 12}: {1} ms\n", "Time - DN", ppgWaveform[PPGSelected].TimeDN);
					str += String.Format("{0, 12}: {1} ms\n", "Time - DP", ppgWaveform[PPGSelected].TimeDP);
					break;
				default:
					if (ppgWaveform[PPGSelected].WaveformType > 2)
						throw new InvalidEnumArgumentException();
					str += String.Format("{0, 11}: {1}\n", "BPM", (int)(ppgWaveform[PPGSelected].Frequency * 60 + 0.5));
					str += String.Format("{0, 11}: {1} mV\n", "DC", ppgWaveform[PPGSelected].VolDC.ToString());
					str += String.Format("{0, 11}: {1} mV\n", "Amplitude", ppgWaveform[PPGSelected].VolSP.ToString("F2"));
					break;
			}
			_panelPPGModeLabel.Text = str;
		}

		/// <summary>
		/// The global invert setting is applied to all three working PPG waveforms and to both
		/// graphs.
		/// </summary>
		void onPPGSettingInvertedChanged(object sender, PPGSettingInvertedEventArgs e) {
			ppgWaveform[0].Inverted = ppgWaveform[1].Inverted = ppgWaveform[2].Inverted = (byte)(e.Inverted ? 1 : 0);
			graphSignalOutput.SetPPGInvertStatus(e.Inverted);
			graphPlayerOutput.SetPPGInvertStatus(e.Inverted);
		}

		void onPPGSettingSyncPulseChanged(object sender, PPGSettingSyncPulseEventArgs e) {
			// SyncPulse is stored as 1 when on and 2 when off. The 2 value is the one
			// UpdatePPGCtrlText and StartOutput test.
			ppgWaveform[0].SyncPulse = ppgWaveform[1].SyncPulse = ppgWaveform[2].SyncPulse = (byte)((e.SyncPulse) ? 1 : 2);
			graphSignalOutput.SetPPGSyncPulseStatus(e.SyncPulse);
			graphPlayerOutput.SetPPGSyncPulseStatus(e.SyncPulse);
			UpdatePPGCtrlText();
		}

		void onPPGSettingAmbientLightChanged(object sender, PPGSettingAmbientLightEventArgs e) {
			graphSignalOutput.SetPPGAmbientLightMode(e.Mode);
			graphPlayerOutput.SetPPGAmbientLightMode(e.Mode);
		}

		/// <summary>
		/// Colors only the "ECG Mode" part of the button text, when it is present.
		/// </summary>
		void UpdateLoadECGModeButtonText() {
			int pos = btnLoadFromECGPage.Find("ECG Mode");
			if (pos != -1) {
				btnLoadFromECGPage.SetTextColor(pos, "ECG Mode".Length, UtilConfig.ECGColor);
			}
		}

		void UpdateLoadPPGModeButtonText() {
			int pos = btnLoadFromPPGPage.Find("PPG Mode");
			if (pos != -1) {
				btnLoadFromPPGPage.SetTextColor(pos, "PPG Mode".Length, UtilConfig.PPGColor);
			}
		}

		/// <summary>
		/// Returns to the settings that were in use before the ECG page waveform was loaded. With
		/// fixBPM and a PPG page waveform shown, ECG BPM is forced to the PPG rate. For example,
		/// 1.25 Hz gives 75 BPM and an 800 ms period. Otherwise PPG BPM follows the restored ECG.
		/// </summary>
		void UpdateECGWaveformByRestoreBack(ECG_WAVEFORM backupWaveform, bool fixBPM = true) {
			ecgWaveform = backupWaveform;
			btnLoadFromECGPage.Text = Utils.GetCtrlText("PWVPage.btnLoadFromECGPage");
			// Load is re-enabled only if the ECG page's current type can be loaded.
			ECG_WAVEFORM ecgWaveform2 = (Parent.Parent as ITabCtrl).GetECGModePageWaveform();
			btnLoadFromECGPage.Enabled = IsECGWaveformTypeSupported((ECGWaveformType)ecgWaveform2.WaveformType);
			if (fixBPM) {
				if (_panelPPGMode.Visible) {
					// sync to PPG
					double frequency = ppgWaveform[0].Frequency;
					numECGBPM.Value = (int)(frequency * 60.0 + 0.5);
					ecgWaveform.Frequency = (double)numECGBPM.Value / 60.0;
					ecgWaveform.TimePeriod = (int)(60000 / numECGBPM.Value);
					numTimeDiffF.Maximum = numTimeDiffP.Maximum = (decimal)ecgWaveform.TimePeriod;
					numPPGBPM.Value = numECGBPM.Value;
				} else {
					numPPGBPM.Value = (int)(ecgWaveform.Frequency * 60.0 + 0.5);
				}
			}
		}

		/// <summary>
		/// Carries the respiration fields from ecgRespirationBackup into the loaded waveform, then
		/// saves the current settings as the restore point. ecgBackupWaveform is replaced even when
		/// a BPM check below rejects the load. With fixBPM the BPM must be in the configured range
		/// and must equal a shown PPG page waveform's BPM.
		/// </summary>
		bool UpdateECGWaveformByLoad(ECG_WAVEFORM loadedWaveform, bool fixBPM = true) {
			UtilConfig.CopyRespiration(ref ecgRespirationBackup, ref loadedWaveform);
			ecgBackupWaveform = ecgWaveform;
			if (fixBPM) {
				int bpm = (int)(loadedWaveform.Frequency * 60.0 + 0.5);
				if (bpm < UtilConfig.ECGWaveformMinBPM || bpm > UtilConfig.ECGWaveformMaxBPM) {
					MessageBox.Show("Warning: ECG-BPM is out of range (30-300)", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				if (_panelPPGMode.Visible) {
					int ppgBPM = (int)(ppgWaveform[0].Frequency * 60.0 + 0.5);
					if (bpm != ppgBPM) {
						MessageBox.Show("Warning: ECG-BPM is not matched with PPG BPM", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				} else {
					numPPGBPM.Value = bpm;
				}
			}
			ecgWaveform = loadedWaveform;
			btnLoadFromECGPage.Text = Utils.GetCtrlText("PWVPage.RestorePWVModeWaveform");
			UpdateECGWaveformText();
			return true;
		}

		/// <summary>
		/// Toggles the ECG mode panel. While it is shown, the other ECG controls are hidden and the
		/// PPG BPM box is disabled, because ECG sets the rate.
		/// </summary>
		void UpdateECGCtrlStatusWhenLoaded() {
			_panelECGMode.Visible = _panelECGMode.Enabled = !_panelECGMode.Enabled;
			numPPGBPM.Enabled = !_panelECGMode.Visible;
			foreach (Control c in groupECG.Controls) {
				if (c != _panelECGMode && c != btnLoadFromECGPage)
					c.Visible = !_panelECGMode.Visible;
			}
		}

		/// <summary>
		/// PPG counterpart of the ECG restore. When an ECG page waveform is shown, each PPG
		/// channel's timing is rebuilt for the ECG BPM.
		/// </summary>
		void UpdatePPGWaveformByRestoreBack(PPG_WAVEFORM[] backupWaveform, bool fixBPM = true) {
			ppgWaveform = backupWaveform;
			btnLoadFromPPGPage.Text = Utils.GetCtrlText("PWVPage.btnLoadFromPPGPage");
			if (fixBPM) {
				if (_panelECGMode.Visible) {
					// sync to ECG
					double frequency = ecgWaveform.Frequency;
					numPPGBPM.Value = (int)(frequency * 60.0 + 0.5);
					ppgWaveform[0] = Utils.UpdateSpO2TimeRatioByBPM(ppgWaveform[0], (int)numPPGBPM.Value);
					ppgWaveform[1] = Utils.UpdateSpO2TimeRatioByBPM(ppgWaveform[1], (int)numPPGBPM.Value);
					ppgWaveform[2] = Utils.UpdateSpO2TimeRatioByBPM(ppgWaveform[2], (int)numPPGBPM.Value);
					numECGBPM.Value = numPPGBPM.Value;
				} else {
					numECGBPM.Value = (int)(ppgWaveform[0].Frequency * 60.0 + 0.5);
				}
			}
		}
		/// <summary>
		/// PPG counterpart of the ECG load. The current three entries are copied into a new array
		/// as the restore point, and a shown ECG page waveform must have the same BPM.
		/// </summary>
		bool UpdatePPGWaveformByLoad(PPG_WAVEFORM[] loadedWaveform, bool fixBPM = true) {
			for (int i = 0; i < ppgWaveform.Length; ++i)
				UtilConfig.CopyRespiration(ref ppgRespirationBackup[i], ref loadedWaveform[i]);
			ppgBackupWaveform = new PPG_WAVEFORM[] { ppgWaveform[0], ppgWaveform[1], ppgWaveform[2] };
			if (fixBPM) {
				int bpm = (int)(loadedWaveform[0].Frequency * 60.0 + 0.5);
				if (_panelECGMode.Visible) {
					int ecgBPM = (int)(ecgWaveform.Frequency * 60.0 + 0.5);
					if (ecgBPM != bpm) {
						MessageBox.Show("Warning: PPG-BPM is not matched with ECG BPM", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				} else {
					numECGBPM.Value = bpm;
				}
			}
			ppgWaveform = loadedWaveform;
			btnLoadFromPPGPage.Text = Utils.GetCtrlText("PWVPage.RestorePWVModeWaveform");
			UpdatePPGWaveformText();
			return true;
		}

		/// <summary>
		/// Toggles the PPG mode panel. The channel navbar stays visible, and the ECG BPM box is
		/// disabled while the panel is shown.
		/// </summary>
		void UpdatePPGCtrlStatusWhenLoaded() {
			_panelPPGMode.Visible = _panelPPGMode.Enabled = !_panelPPGMode.Enabled;
			numECGBPM.Enabled = !_panelPPGMode.Visible;
			foreach (Control c in groupPPG.Controls) {
				if (c != _panelPPGMode && c != btnLoadFromPPGPage && c != navbarChannel)
					c.Visible = !_panelPPGMode.Visible;
			}
		}

		/// <summary>
		/// Lists 0 for ECG when checked, then the PPG channel numbers. On three-channel devices
		/// only the channels the pulse table enables are listed. For example, ECG and PPG on a
		/// two-channel device give {0, 1, 2}.
		/// </summary>
		void UpdateSignalOutputEnabledChannel() {
			ArrayList list = new ArrayList();
			if (_checkOutputECG.Checked)
				list.Add(0);
			if (_checkOutputPPG.Checked)
			{
				if (UtilConfig.PPGChannel3Supported)
				{
					for (int i = 0; i < UtilConfig.TotalPPGChannelCount; ++i)
					{
						if (UtilConfig.CheckOutputChannelByPPGPulseTable((PPGChannel)(i+1)))
							list.Add(i+1);
					}
				}
				else
				{
					for (int i = 0; i < UtilConfig.TotalPPGChannelCount; ++i)
						list.Add(i+1);
				}
			}
			OutputEnabledChannel = (int[])list.ToArray(typeof(int));
		}

		/// <summary>
		/// Without three-channel support the player uses every channel, whatever the output check
		/// boxes say. With it, the signal-output list is reused.
		/// </summary>
		void UpdatePlayerOutputEnabledChannel() {
			if(UtilConfig.PPGChannel3Supported) {
				UpdateSignalOutputEnabledChannel();
				return;
			}
			ArrayList list = new ArrayList();
			for (int i = 0; i < TotalChannelCount; ++i)
				list.Add(i);
			OutputEnabledChannel = (int[])list.ToArray(typeof(int));
		}

		/// <summary>
		/// Copies the pulse-table enables, or the channel support flags, into both players'
		/// per-channel Enabled flags.
		/// </summary>
		void UpdateChannelStatus()
		{
			if (UtilConfig.PPGChannel3Supported)
			{
				for (PPGChannel i = PPGChannel.Channel1; i <= PPGChannel.Channel3; ++i)
				{
					waveformPlayerHandler.Enabled[(int)i] = dbPlayerHandler.Enabled[(int)i] = UtilConfig.CheckOutputChannelByPPGPulseTable(i);
				}
			}
			else
			{
				waveformPlayerHandler.Enabled[1] = dbPlayerHandler.Enabled[1] = true;
				waveformPlayerHandler.Enabled[2] = dbPlayerHandler.Enabled[2] = UtilConfig.PPGChannel2Supported;
			}
		}

		/// <summary>
		/// Sets the PPG box limits from the connected device's limits.
		/// </summary>
		void UpdateControlRange() {
			numPPGAC.Maximum = (decimal)PPGDeviceLimits.Limits.PPGMaxAC;
			numPPGAC.Minimum = (decimal)PPGDeviceLimits.Limits.PPGMinAC;
			numPPGDC.Maximum = (decimal)PPGDeviceLimits.Limits.PPGMaxDC;
			numPPGDC.Minimum = (decimal)PPGDeviceLimits.Limits.PPGMinDC;
			numPPGPI.Maximum = (decimal)PPGDeviceLimits.Limits.PPGMaxPI;
			numPPGPI.Minimum = (decimal)PPGDeviceLimits.Limits.PPGMinPI;
		}

		#endregion private method
		#region properties
		/// <summary>
		/// Tells SettingSaveForm which PWV mode variant to offer.
		/// </summary>
		ModeType PageModeType {
			get {
				if (UtilConfig.PPGChannel3Supported)
					return ModeType.PWV3;
				else if (UtilConfig.PPGChannel2Supported)
					return ModeType.PWV2;
				else
					return ModeType.PWV;
			}
		}
		#endregion

		#region MainForm event handler

		/// <summary>
		/// True while signal output or either player runs.
		/// </summary>
		public bool Outputting {
			get {
				return (outputChannel != OutputChannel.None || waveformPlayerHandler.IsRunning || dbPlayerHandler.IsRunning);
			}
		}

		public bool Sampling {
			get { return false; }
		}

		public string PageName {
			get { return "PWVPage"; }
		}

		/// <summary>
		/// Subscribes to the global PPG setting events so the waveforms and graphs follow them.
		/// </summary>
		public void onFormLoaded() {
			MainForm.Instance.PPGSettingInvertedChanged += new EventHandler<PPGSettingInvertedEventArgs>(onPPGSettingInvertedChanged);
			MainForm.Instance.PPGSettingSyncPulseChanged += new EventHandler<PPGSettingSyncPulseEventArgs>(onPPGSettingSyncPulseChanged);
			MainForm.Instance.PPGAmbientLightChanged += new EventHandler<PPGSettingAmbientLightEventArgs>(onPPGSettingAmbientLightChanged);
			UpdateGraphDescription();
		}

		public void onFormClosing() {
			// not to use
		}

		/// <summary>
		/// Removes the page when the device lacks PPG channel 1 or an ECG module. Otherwise it
		/// rebuilds the channel navbar, adding G on three-channel devices.
		/// </summary>
		public void onConnected() {
			if (!UtilConfig.PPGChannel1Supported || UtilConfig.DeviceFeature.ECGModule == 0) {
				(Parent.Parent as ITabCtrl).RemovePage(this);
				return;
			}

			graphSignalOutput.ShowPPGAmbientLightMode = UtilConfig.DeviceFeature.HasAmbientLight;
			graphPlayerOutput.ShowPPGAmbientLightMode = UtilConfig.DeviceFeature.HasAmbientLight;
			navbarChannel.Items.Clear();
			if (UtilConfig.PPGChannel3Supported) {
				navbarChannel.Items.Add("R");
				navbarChannel.Items.Add("IR");
				navbarChannel.Items.Add("G");
			} else {
				navbarChannel.Items.Add("R");
				navbarChannel.Items.Add("IR");
			}
			navbarChannel.Refresh();

			UpdateControlRange();
			UpdatePPGCtrlText();
		}

		public void onDisconnected() {
		}

		public void onActive() {
			// do nothing
		}

		/// <summary>
		/// Returns false when nothing is running. Otherwise it stops device output and both
		/// players, restores the button texts, and aborts a pending standalone write.
		/// </summary>
		public bool onStopAll() {
			if (!Outputting)
				return false;

			OutputByPlayRawData = false;
			outputChannel = OutputChannel.None;
			HRS300.StopOutputWaveform();
			_checkOutputECG.Enabled = _checkOutputPPG.Enabled = true;
			btnSignalOutput.Text = Utils.GetCtrlText("PWVPage." + btnSignalOutput.Name);
			btnPlayerOutput.Text = Utils.GetCtrlText("PWVPage." + btnPlayerOutput.Name);
			waveformPlayerHandler.StopPlay();
			dbPlayerHandler.StopPlay();
			NotifyOutputStatusChanged();
			UpdateCtrlEnableStatus();
			if (threadWorking != null) {
				threadWorking.Abort();
				threadWorking = null;
				MainForm.Instance.EnableBusyStatus(false);
			}
			return true;
		}

		public void onStopOutputting() {
			onStopAll();
		}
		public void onStopSampling() {
			// not to use
		}
		/// <summary>
		/// Acts only when the file player is running.
		/// </summary>
		public void onStopPlaying() {
			if (!waveformPlayerHandler.IsRunning)
				return;

			OutputByPlayRawData = false;
			btnPlayerOutput.Text = Utils.GetCtrlText("PWVPage." + btnPlayerOutput.Name);
			waveformPlayerHandler.StopPlay();
			dbPlayerHandler.StopPlay();
			NotifyOutputStatusChanged();
			UpdateCtrlEnableStatus();
			if (threadWorking != null) {
				threadWorking.Abort();
				threadWorking = null;
				MainForm.Instance.EnableBusyStatus(false);
			}
		}

		/// <summary>
		/// Reapplies the language, then sets again the texts that depend on state, such as the
		/// Restore and Stop captions.
		/// </summary>
		public void onLangChanged() {
			Utils.UpdateCtrlLanguage(this, "PWVPage.");
			InitToolTips();
			if (_panelECGMode.Enabled)
				btnLoadFromECGPage.Text = Utils.GetCtrlText("PWVPage.RestorePWVModeWaveform");
			UpdateLoadECGModeButtonText();
			if (_panelPPGMode.Enabled)
				btnLoadFromPPGPage.Text = Utils.GetCtrlText("PWVPage.RestorePWVModeWaveform");
			UpdateLoadPPGModeButtonText();
			if (waveformPlayerHandler.IsRunning || dbPlayerHandler.IsRunning)
				btnPlayerOutput.Text = Utils.GetCtrlText("PWVPage.PlayerStop");
			if (outputChannel != OutputChannel.None)
				btnSignalOutput.Text = Utils.GetCtrlText("PWVPage.Stop");
			UpdateGraphDescription();
		}

		public void onPPGCalibrationSettingChanged() {
			// nothing
		}

		/// <summary>
		/// The pulse table decides which channels must be valid and enabled, so both are
		/// recomputed.
		/// </summary>
		public void onPPGPulseConfigChanged() {
			UpdatePlayerOutputEnableStauts();
			UpdateChannelStatus();
		}
		#endregion

		#region delegate event handler
		/// <summary>
		/// On devices with one PPG channel, the navbar is hidden and the controls below it move up
		/// 30 pixels to close the gap.
		/// </summary>
		void onFormLoad(object sender, EventArgs e) {
			if (!UtilConfig.PPGChannel1Supported) {
				(Parent.Parent as ITabCtrl).RemovePage(this);
			} else if (!UtilConfig.PPGChannel2Supported && navbarChannel.Visible) {
				navbarChannel.Visible = false;
				navbarChannel.SelectedIndex = 0;
				Control[] ctrl = {
					checkPPGLockAC, checkPPGLockDC, _label6, _label5, numPPGAC, this.labelPPGDC, labelPPGVolAC,
					_label11, numPPGDC, numPPGBPM, numPPGPI, labelPPGPI, labelPPGBPM,
				};
				for (int i = 0; i < ctrl.Length; ++i) {
					ctrl[i].Location = new Point(ctrl[i].Location.X, ctrl[i].Location.Y - 30);
				}
				_panelPPGMode.Location = new Point(_panelPPGMode.Location.X, _panelPPGMode.Location.Y - 30);
				groupPPG.Size = new Size(groupPPG.Size.Width, groupPPG.Size.Height - 30);
				groupTimeDiff.Location = new Point(groupTimeDiff.Location.X, groupTimeDiff.Location.Y - 30);
				panelAuxiliary.Location = new Point(panelAuxiliary.Location.X, panelAuxiliary.Location.Y - 30);
			}
			onLangChanged();
			UpdateChannelStatus();
		}

		/// <summary>
		/// Resets only the sides that are not showing a page-loaded waveform, then resets PTTp to
		/// 500 ms.
		/// </summary>
		void onResetClick(object sender, EventArgs e) {
			if (!_panelECGMode.Visible)
				ecgWaveform = UtilConfig.GetECGWaveformDefault();
			if (!_panelPPGMode.Visible)
				ppgWaveform = new PPG_WAVEFORM[] { UtilConfig.GetPPGChannel1WaveformDefault(), UtilConfig.GetPPGChannel2WaveformDefault(), UtilConfig.GetPPGChannel3WaveformDefault() };
			SyncConfig();
			// Reset PPG timing is rebuilt at the loaded ECG's rate.
			if (_panelECGMode.Visible)
				onPPGBPMValueChanged(this, null);
			numTimeDiffP.SafeSetValue(500);
		}

		/// <summary>
		/// Saves the working settings to a standalone device mode on a worker thread, to a local
		/// file, or, when licensed, as raw waveform data.
		/// </summary>
		void onSaveClick(object sender, EventArgs e) {
			using SettingSaveForm form = new SettingSaveForm(PageModeType, true);
			DialogResult result = form.ShowDialog();

			if (result != DialogResult.OK)
				return;


			int timeDiff;
			ecgOutputWaveform = ecgWaveform;
			ppgOutputWaveform = ppgWaveform;
			// The standalone write stops other outputs first and runs off the UI thread, with the
			// busy state shown until SaveModeThread clears it.
			if (form.Selection == SettingSaveForm.SettingSelect.Standalone) {
				if (DeviceIsOutputting)
					NotifyAllPagesToStopOutputting(this);
				{
					int mode = (int)form.StandaloneMode;
					timeDiff = (int)numTimeDiffP.Value;
					MainForm.Instance.EnableBusyStatus(true);
					threadWorking = new Thread(
						() => SaveModeThread(mode, timeDiff, ref ecgOutputWaveform, ref ppgOutputWaveform)
					);
					threadWorking.Start();
				}
			} else if (form.Selection == SettingSaveForm.SettingSelect.LocalMachine) {
				PWVSetting.Save(form.FilePath, ecgOutputWaveform, ppgOutputWaveform, (int)numTimeDiffP.Value);
			} else if (AssistantLicence.SupportWaveformRawData) {
				if (UtilConfig.PPGChannel2Supported || UtilConfig.PPGChannel3Supported)
				{
					WaveformRawDataSavingHandler.SavePWTTWaveform(
						ecgWaveform,
						ppgWaveform,
						(int)numTimeDiffP.Value,
						form.WaveformRawSampleRate,
						form.WaveformRawFilePath);
				}
				else
				{
					WaveformRawDataSavingHandler.SavePWTTWaveform(
						ecgWaveform,
						new PPG_WAVEFORM[] { ppgWaveform[0] },
						(int)numTimeDiffP.Value,
						form.WaveformRawSampleRate,
						form.WaveformRawFilePath);
				}
			}
		}

		/// <summary>
		/// Reads settings from a device standalone mode or a file into locals that shadow the
		/// fields. It then applies them, stamps the current invert and sync-pulse settings, resets
		/// the respiration backups, syncs the boxes and restores PTTp.
		/// </summary>
		void onLoadClick(object sender, EventArgs e) {
			using SettingSaveForm form = new SettingSaveForm(PageModeType, false);
			DialogResult result = form.ShowDialog();

			if (result != DialogResult.OK)
				return;

			if (DeviceIsOutputting)
				NotifyAllPagesToStopOutputting(this);

			int timeDiff = 0;
			ECG_WAVEFORM ecgWaveform = new ECG_WAVEFORM { };
			PPG_WAVEFORM[] ppgWaveform = {
				UtilConfig.GetPPGChannel1WaveformDefault(), UtilConfig.GetPPGChannel2WaveformDefault(), UtilConfig.GetPPGChannel3WaveformDefault(),
			};
			if (form.Selection == SettingSaveForm.SettingSelect.Standalone) {
				int mode = (int)form.StandaloneMode;
				HRSStatus status;
				if (UtilConfig.PPGChannel3Supported) {
					status = HRS300.ReadPWVModePPG3FromStandaloneMode(mode, ref timeDiff, ref ecgWaveform, ref ppgWaveform[0], ref ppgWaveform[1], ref ppgWaveform[2]);
					HRS300.ReadLEDPulseGroupSetting(out UtilConfig.PPGLedPulseSetting);
				} else if (UtilConfig.PPGChannel2Supported) {
					status = HRS300.ReadPWVModeExFromStandaloneMode(mode, ref timeDiff, ref ecgWaveform, ref ppgWaveform[0], ref ppgWaveform[1]);
				} else {
					status = HRS300.ReadPWVModeFromStandaloneMode(mode, ref timeDiff, ref ecgWaveform, ref ppgWaveform[0]);
				}
				if (status == HRSStatus.InvalidModeType) {
					MessageBox.Show("Error: not PWTT-mode waveform");
					return;
				} else if (status != HRSStatus.OK) {
					MessageBox.Show("Error: read waveform failed");
					return;
				}
			} else {
				if (!PWVSetting.Load(form.FilePath, ref ecgWaveform, ref ppgWaveform, ref timeDiff)) {
					MessageBox.Show("Error: Invalid file format", "Load", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}

			// There are four cases. A normal PWTT ECG either leaves ECG mode by restoring, or
			// replaces the working ECG. A page-type ECG either replaces the shown mode waveform,
			// or enters ECG mode. fixBPM is false, so no BPM checks run.
			if (Utils.IsPWTTECGNormalWaveform(ecgWaveform)) {// load from prior save setting file
				if (_panelECGMode.Enabled) {// source from ECG page
					UpdateECGWaveformByRestoreBack(ecgWaveform, false);
					UpdateLoadECGModeButtonText();
					UpdateECGCtrlStatusWhenLoaded();
				} else {
					this.ecgWaveform = ecgWaveform; // replace original
				}
			} else {
				if (_panelECGMode.Enabled) { // source from ECG page
					this.ecgWaveform = ecgWaveform; // replace original
					UpdateECGWaveformText();
				} else {
					UpdateECGWaveformByLoad(ecgWaveform, false);
					UpdateLoadECGModeButtonText();
					UpdateECGCtrlStatusWhenLoaded();
				}
			}

			// The same four cases for PPG.
			if (Utils.IsPWTTPPGNormalWaveform(ppgWaveform)) {
				if (_panelPPGMode.Enabled) {// source from PPG page
					UpdatePPGWaveformByRestoreBack(ppgWaveform, false);
					UpdateLoadPPGModeButtonText();
					UpdatePPGCtrlStatusWhenLoaded();
				} else {
					this.ppgWaveform = ppgWaveform; // replace original
				}
			} else {
				if (_panelPPGMode.Enabled) { // source from PPG page
					this.ppgWaveform = ppgWaveform; // replace original
					UpdatePPGWaveformText();
				} else {
					UpdatePPGWaveformByLoad(ppgWaveform, false);
					UpdateLoadPPGModeButtonText();
					UpdatePPGCtrlStatusWhenLoaded();
				}
			}

			this.ppgWaveform[0].Inverted = this.ppgWaveform[1].Inverted = this.ppgWaveform[2].Inverted = (byte)((UtilConfig.PPGSettingInverted) ? 1 : 0);
			this.ppgWaveform[0].SyncPulse = this.ppgWaveform[1].SyncPulse = this.ppgWaveform[2].SyncPulse = (byte)((UtilConfig.PPGSettingSyncPulse) ? 1 : 2);

			ecgRespirationBackup = this.ecgWaveform;
			for (int i = 0; i < 3; ++i)
				ppgRespirationBackup[i] = this.ppgWaveform[i];

			SyncConfig();
			numTimeDiffP.SafeSetValue(timeDiff);
			PreviewUpdate();
		}

		/// <summary>
		/// Toggles signal output. If another page is outputting, it is stopped, and a background
		/// thread waits 200 ms before posting the start.
		/// </summary>
		void onOutputClick(object sender, EventArgs e) {
			if (outputChannel != OutputChannel.None) {
				BeginInvoke(stopOutputCb);
			} else {
				bool outputting = DeviceIsOutputting;
				if (outputting)
					NotifyAllPagesToStopOutputting(this);

				// A respiration mode on PPG channel 0 selects the raw-play path, which also stops
				// sampling pages.
				OutputByPlayRawData = (ppgWaveform[0].RespirationMode != (byte)RespirationMode.Off);
				if (OutputByPlayRawData)
					NotifyAllPagesToStopSampling();

				OutputCounter = 0;

				btnSignalOutput.Enabled = false;
				if (outputting) {
					new Thread(() => {
						System.Threading.Thread.Sleep(200);
						BeginInvoke(startOutputCb);
					}) { IsBackground = true }.Start();
				} else {
					BeginInvoke(startOutputCb);
				}
			}
		}

		/// <summary>
		/// Remembers the choice, and Play is enabled only when ECG or PPG is checked.
		/// </summary>
		void onOutputECGCheckedChanged(object sender, EventArgs e) {
			Settings.Default.PWVPageSignalOutputECG = _checkOutputECG.Checked;
			btnSignalOutput.Enabled = (_checkOutputECG.Checked || _checkOutputPPG.Checked);
		}

		void onOutputPPGCheckedChanged(object sender, EventArgs e) {
			Settings.Default.PWVPageSignalOutputPPG = _checkOutputPPG.Checked;
			btnSignalOutput.Enabled = (_checkOutputECG.Checked || _checkOutputPPG.Checked);
		}

		/// <summary>
		/// Each radio sets the time span in milliseconds. The unchecked radio's event is ignored.
		/// </summary>
		void onSignalOutputScaleChanged(object sender, EventArgs e) {
			RadioButton actrl = (RadioButton)sender;
			if (actrl.Checked) {
				if (actrl == _radioSignalScale5000) {
					graphSignalOutput.SetUnit(5.0d * 1000.0d);
				} else if (actrl == _radioSignalScale10000) {
					graphSignalOutput.SetUnit(10.0d * 1000.0d);
				} else if (actrl == _radioSignalScale2000) {
					graphSignalOutput.SetUnit(2.0d * 1000.0d);
				}
			}
		}

		/// <summary>
		/// The PTT group is enabled only while the BPMs are synced.
		/// </summary>
		void onSyncBPMCheckedChanged(object sender, EventArgs e) {
			if (checkSyncBPM.Checked) {
				numPPGBPM.Value = numECGBPM.Value;
			} else {
				PreviewUpdate();
			}
			groupTimeDiff.Enabled = checkSyncBPM.Checked;
		}

		/// <summary>
		/// Sets the frequency and the integer period, so 75 BPM gives 60000 / 75 = 800 ms. The
		/// locked PTT is capped at the new period before the Maximum is lowered, and the other PTT
		/// is zeroed and then recomputed from the locked one.
		/// </summary>
		void onECGBPMValueChanged(object sender, EventArgs e) {
			ecgWaveform.Frequency = (double)numECGBPM.Value / 60.0;
			ecgWaveform.TimePeriod = (int)(60000 / numECGBPM.Value);
			numTimeDiffP.ValueChanged -= onTimeDiffPValueChanged;
			numTimeDiffF.ValueChanged -= onTimeDiffFValueChanged;
			if (checkTimeLockPTTp.Checked) {
				numTimeDiffP.SafeSetValue(Math.Min(ecgWaveform.TimePeriod, numTimeDiffP.Value));
				numTimeDiffF.Value = 0;
			} else {
				numTimeDiffF.SafeSetValue(Math.Min(ecgWaveform.TimePeriod, numTimeDiffF.Value));
				numTimeDiffP.Value = 0;
			}
			numTimeDiffF.Maximum = numTimeDiffP.Maximum = (decimal)ecgWaveform.TimePeriod;
			numTimeDiffF.ValueChanged += onTimeDiffFValueChanged;
			numTimeDiffP.ValueChanged += onTimeDiffPValueChanged;
			if (checkSyncBPM.Checked) {
				numPPGBPM.Value = numECGBPM.Value;
			}
			if (checkTimeLockPTTp.Checked)
				SyncTimeDiffP2F(true);
			else
				SyncTimeDiffF2P();
			PreviewUpdate();
		}

		/// <summary>
		/// QT is tied to QRS plus 250 ms, so QRS 100 gives QT 350.
		/// </summary>
		void onECGValueChanged(object sender, EventArgs e) {
			trackECGWave.ThumbValues[0].Value = (double)numECGAmplitude.Value;
			trackECGWave.ThumbValues[1].Value = (double)numECGTWave.Value;
			trackECGQRSDuration.ThumbValues[0].Value = (double)numECGQRSDuration.Value;
			ecgWaveform.Amplitude = (double)numECGAmplitude.Value;
			ecgWaveform.TWave = (double)numECGTWave.Value;
			ecgWaveform.QRSDuration = (int)numECGQRSDuration.Value;
			ecgWaveform.QTInterval = (int)numECGQRSDuration.Value + 250;
			PreviewUpdate();
		}

		void onECGVoltageTrackbarValueChanged(object sender, EventArgs e) {
			numECGAmplitude.Value = (decimal)trackECGWave.ThumbValues[0].Value;
			numECGTWave.Value = (decimal)trackECGWave.ThumbValues[1].Value;
		}

		void onECGTimeTrackbarValueChanged(object sender, EventArgs e) {
            numECGQRSDuration.Value = (decimal)trackECGQRSDuration.ThumbValues[0].Value;
		}

		/// <summary>
		/// Rebuilds every channel's timing from BPM. At 60 BPM the period is 1000 ms, with SP at
		/// 150, DN at 360 and DP at 460.
		/// </summary>
		void onPPGBPMValueChanged(object sender, EventArgs e) {
			int period = (int)(60000 / numPPGBPM.Value);
			for (int i = 0; i < ppgWaveform.Length; ++i) {
				ppgWaveform[i].Frequency = (double)numPPGBPM.Value / 60.0;
				ppgWaveform[i].TimeSP = (int)(period * 0.15);
				ppgWaveform[i].TimeDN = (int)(period * 0.36);
				ppgWaveform[i].TimeDP = (int)(period * 0.46);
				ppgWaveform[i].TimePeriod = period;
			}
			if (checkSyncBPM.Checked)
				numECGBPM.Value = numPPGBPM.Value;
			if (_panelPPGMode.Enabled)
				UpdatePPGWaveformText();
			if (checkTimeLockPTTp.Checked)
				SyncTimeDiffP2F(true);
			else
				SyncTimeDiffF2P();
			PreviewUpdate();
		}

		/// <summary>
		/// Each lock unchecks the other through the other's handler, so exactly one of DC/AC is
		/// editable.
		/// </summary>
		void onPPGLockDCCheckedChanged(object sender, EventArgs e) {
			numPPGDC.Enabled = !checkPPGLockDC.Checked;
			checkPPGLockAC.Checked = !checkPPGLockDC.Checked;
		}

		void onPPGLockACCheckedChanged(object sender, EventArgs e) {
			numPPGAC.Enabled = !checkPPGLockAC.Checked;
			checkPPGLockDC.Checked = !checkPPGLockAC.Checked;
		}

		/// <summary>
		/// Keeps the locked value and derives the other. With AC locked, AC 12.5 and PI 2 give DC
		/// 625. PI is then recomputed to 4 decimals from the resulting pair.
		/// </summary>
		void onPPGPIValueChanged(object sender, EventArgs e) {
			if (checkPPGLockAC.Checked)
				numPPGDC.SafeSetValue(numPPGAC.Value / (numPPGPI.Value / 100));
			else
				numPPGAC.SafeSetValue(numPPGDC.Value * (numPPGPI.Value / 100));
			numPPGPI.SafeSetValue(numPPGAC.Value / numPPGDC.Value * 100, 4);

			ppgWaveform[PPGSelected].VolDC = (double)numPPGDC.Value;
			ppgWaveform[PPGSelected].VolSP = (double)numPPGAC.Value;

			PreviewUpdate();
		}

		void onPPGDCValueChanged(object sender, EventArgs e) {
			numPPGPI.SafeSetValue(numPPGAC.Value / numPPGDC.Value * 100, 4);
			ppgWaveform[PPGSelected].VolDC = (double)numPPGDC.Value;
		}

		/// <summary>
		/// A PI outside the box range triggers a rederive through the PI handler. DN and DP are
		/// fixed fractions of SP, so SP 12.5 gives 7.0 and 8.0.
		/// </summary>
		void onPPGACValueChanged(object sender, EventArgs e) {
			decimal PI = numPPGAC.Value / numPPGDC.Value * 100;
			if (numPPGPI.Value != PI) {
				numPPGPI.SafeSetValue(PI);
				if (numPPGPI.Value != PI)
					onPPGPIValueChanged(this, null);
			}
			ppgWaveform[PPGSelected].VolSP = (double)numPPGAC.Value;
			ppgWaveform[PPGSelected].VolDN = ppgWaveform[PPGSelected].VolSP * 7.0 / (7.0 + 0.5 + 5.0);
			ppgWaveform[PPGSelected].VolDP = ppgWaveform[PPGSelected].VolSP * 8.0 / (7.0 + 0.5 + 5.0);
			PreviewUpdate();
		}

		void onTimeDiffPValueChanged(object sender, EventArgs e) {
			SyncTimeDiffP2F(true);
		}

		void onTimeDiffFValueChanged(object sender, EventArgs e) {
			SyncTimeDiffF2P();
		}

		/// <summary>
		/// Toggles between loading the ECG page's waveform and restoring the prior settings.
		/// Returns early if the load is rejected.
		/// </summary>
		void onLoadECGPageClick(object sender, EventArgs e) {
			if (_panelECGMode.Enabled)
				UpdateECGWaveformByRestoreBack(ecgBackupWaveform);
			else if (!UpdateECGWaveformByLoad((Parent.Parent as ITabCtrl).GetECGModePageWaveform()))
				return;
			UpdateLoadECGModeButtonText();
			UpdateECGCtrlStatusWhenLoaded();
			if (!_panelECGMode.Visible)
				SyncConfig();
			PreviewUpdate();
		}

		/// <summary>
		/// PPG counterpart of the ECG page toggle.
		/// </summary>
		void onLoadPPGPageClick(object sender, EventArgs e) {
			if (_panelPPGMode.Enabled) {
				UpdatePPGWaveformByRestoreBack(ppgBackupWaveform);
			}
			else if (!UpdatePPGWaveformByLoad((Parent.Parent as ITabCtrl).GetPPGModePageWaveform())) {
				return;
			}
			UpdateLoadPPGModeButtonText();
			UpdatePPGCtrlStatusWhenLoaded();
			if (!_panelPPGMode.Visible)
				SyncConfig();
			PreviewUpdate();
		}

		/// <summary>
		/// Offers one ECG slot and one slot per supported PPG channel, prefilled with saved paths
		/// and each channel's AC/DC. On OK it saves the paths and copies the raw data into the file
		/// player.
		/// </summary>
		private void onPlayerLoadClick(object sender, EventArgs e) {
			WaveformPlayerForm form = null;
			int channelCnt = 0;
			if (UtilConfig.PPGChannel3Supported) {
				channelCnt = 4;
				form = new WaveformPlayerForm(
                    new string[] { "ECG", "PPG " + Utils.Channel1Text, "PPG " + Utils.Channel2Text, "PPG " + Utils.Channel3Text },
					new string[] { Settings.Default.ECGPagePlayerFilePath, Settings.Default.PWVPagePlayerPPGCh1FilePath, Settings.Default.PWVPagePlayerPPGCh2FilePath, Settings.Default.PWVPagePlayerPPGCh3FilePath },
					new bool[] { false, true, true, true },
					new double[] { 0.0, ppgWaveform[0].VolSP, ppgWaveform[1].VolSP, ppgWaveform[2].VolSP },
					new double[] { 0.0, ppgWaveform[0].VolDC, ppgWaveform[1].VolDC, ppgWaveform[2].VolDC },
					"PWTT Player File|*.ppwv"
				);
			} else if (UtilConfig.PPGChannel2Supported) {
				channelCnt = 3;
				form = new WaveformPlayerForm(
					new string[] { "ECG", "PPG " + Utils.Channel1Text, "PPG " + Utils.Channel2Text },
					new string[] { Settings.Default.ECGPagePlayerFilePath, Settings.Default.PWVPagePlayerPPGCh1FilePath, Settings.Default.PWVPagePlayerPPGCh2FilePath },
					new bool[] { false, true, true },
					new double[] { 0.0, ppgWaveform[0].VolSP, ppgWaveform[1].VolSP },
					new double[] { 0.0, ppgWaveform[0].VolDC, ppgWaveform[1].VolDC },
					"PWTT Player File|*.ppwv"
				);
			} else {
				channelCnt = 2;
				form = new WaveformPlayerForm(
					new string[] { "ECG", "PPG " + Utils.Channel1Text },
					new string[] { Settings.Default.ECGPagePlayerFilePath, Settings.Default.PWVPagePlayerPPGCh1FilePath },
					new bool[] { false, true },
					new double[] { 0.0, ppgWaveform[0].VolSP },
					new double[] { 0.0, ppgWaveform[0].VolDC },
					"PWTT Player File|*.ppwv"
				);
			}
			form.SaveHandler = new WaveformPlayerSaveHandler(PWVPlayerSetting.Save);
			form.LoadHandler = new WaveformPlayerLoadHandler(PWVPlayerSetting.Load);
			using WaveformPlayerForm playerForm = form;
			DialogResult result = form.ShowDialog();
			if (result != DialogResult.OK)
				return;
			Settings.Default.ECGPagePlayerFilePath = form.Database[0].FilePath;
			Settings.Default.PWVPagePlayerPPGCh1FilePath = form.Database[1].FilePath;
			if (UtilConfig.PPGChannel2Supported)
				Settings.Default.PWVPagePlayerPPGCh2FilePath = form.Database[2].FilePath;
			if (UtilConfig.PPGChannel3Supported)
				Settings.Default.PWVPagePlayerPPGCh3FilePath = form.Database[3].FilePath;
			Settings.Default.Save();
			for (int i = 0; i < channelCnt; ++i) {
				waveformPlayerHandler.RawData[i] = form.RawData[i];
			}
			playerSettings = form.PlayerSetting;

			UpdatePlayerOutputEnableStauts();
		}

		void onPlayerOutputClick(object sender, EventArgs e) {
			PlayRawDataByPlayerHandler(waveformPlayerHandler);
		}

		/// <summary>
		/// The new loop setting takes effect at once on a running player.
		/// </summary>
		void onPlayerLoopCheckedChanged(object sender, EventArgs e) {
			Settings.Default.PWVPagePlayerLoop = checkPlayerLoop.Checked;
			Settings.Default.Save();
			if (waveformPlayerHandler.IsRunning)
				waveformPlayerHandler.Loop = checkPlayerLoop.Checked;
			if (dbPlayerHandler.IsRunning)
				dbPlayerHandler.Loop = checkPlayerLoop.Checked;
		}

		void onPlayerOutputScaleChanged(object sender, EventArgs e) {
			RadioButton actrl = (RadioButton)sender;
			if (actrl.Checked) {
				if (actrl == _radioPlayerScale5000) {
					graphPlayerOutput.SetUnit(5.0d * 1000.0d);
				} else if (actrl == _radioPlayerScale10000) {
					graphPlayerOutput.SetUnit(10.0d * 1000.0d);
				} else if (actrl == _radioPlayerScale2000) {
					graphPlayerOutput.SetUnit(2.0d * 1000.0d);
				}
			}
		}

		void onPopupSignalGraphClick(object sender, EventArgs e) {
		}

		public ECGOutputLeadChangedHandler ECGOutputLeadChanged;
		/// <summary>
		/// Sets the device lead immediately and notifies any subscriber.
		/// </summary>
		void onElectrodeCheckedChanged(object sender, EventArgs e) {
			ecgWaveform.Electrode = (byte)((_radioElectrodeRightArm.Checked) ? Electrode.RightArm : Electrode.LeftArm);
			HRS300.DeviceSetElectrode((Electrode)ecgWaveform.Electrode);
			if (ECGOutputLeadChanged != null)
				ECGOutputLeadChanged();
		}
		#endregion

		#region onUpdatePreview

		/// <summary>
		/// While a PPG page waveform is shown, only its text and the preview change. Otherwise
		/// SyncConfig reloads the boxes for the newly selected channel.
		/// </summary>
		void onChannelCheckedChanged(object sender, EventArgs e) {
			if (_panelPPGMode.Enabled) {
				// update text
				UpdatePPGWaveformText();
				SyncTimeDiffP2F(true);

				switch (preview) {
					case Preview.ECG:
						PreviewUpdate();
						break;
					case Preview.PPG:
						PreviewUpdate();
						break;
					case Preview.ECG_PPG_PTTp:
						PreviewECG_PPG_PTTp();
						break;
					case Preview.ECG_PPG_PTTf:
						PreviewECG_PPG_PTTf();
						break;
					default:
						throw new ArgumentException();
				}
			} else {
				SyncConfig();
			}
			UpdatePPGCtrlText();
		}

		#endregion

		/// <summary>
		/// Passes the current AC/DC to the database dialog. On OK it forces loop and left arm,
		/// switches to the Player tab, resets ABP tracking and starts playback, with a 200 ms delay
		/// if other pages were outputting.
		/// </summary>
		void onDatabasePlayerClick(object sender, EventArgs e) {
			double[] ac = { ppgWaveform[0].VolSP, ppgWaveform[1].VolSP, ppgWaveform[2].VolSP };
			double[] dc = { ppgWaveform[0].VolDC, ppgWaveform[1].VolDC, ppgWaveform[2].VolDC };

			using PWVDatabasePlayerForm form = new PWVDatabasePlayerForm(ref dbPlayerHandler);
			form.AC = ac;
			form.DC = dc;
			DialogResult result = form.ShowDialog();
			if (result != DialogResult.OK)
				return;

			bool outputting = DeviceIsOutputting;
			if (outputting)
				NotifyAllPagesToStopOutputting(this);

			_labelRecord.Visible = true;
			_labelRecord.Text = "Record: " + form.RecordName;
			checkPlayerLoop.Checked = true;
			_radioElectrodeLeftArm.Checked = true;

			tabSignal.SelectedIndex = 1;
			LastABPAnnot = -1;
			ABPAnnot = form.ABPAnnot;
			UpdatePlayerOutputEnabledChannel();
			if(outputting) {
				new Thread(
					() => {
						Thread.Sleep(200);
						BeginInvoke(new MethodInvoker(() => PlayRawDataByPlayerHandler(dbPlayerHandler)));
					}
				) { IsBackground = true }.Start();
			} else {
				PlayRawDataByPlayerHandler(dbPlayerHandler);
			}
		}
		#region auxiliary function
		private void onAutoPWTTClick(object sender, EventArgs e) {
			new PWVAutoPTTTestForm(graphSignalOutput) { RangeMax = numTimeDiffP.Maximum }.ShowDialog();
		}
		#endregion
		#region PPG Respiration
		/// <summary>
		/// The dialog edits the respiration settings, and its result also becomes the new
		/// respiration backup.
		/// </summary>
		private void onRespirationClick(object sender, EventArgs e) {
			PPGRespirationForm form = new PPGRespirationForm(ref ecgWaveform, ref ppgWaveform[0], ref ppgWaveform[1], ref ppgWaveform[2]);
			if (form.ShowDialog() != DialogResult.OK)
				return;

			ecgWaveform = ecgRespirationBackup = form.ecgWaveform;
			for (int i = 0; i < 3; ++i) {
				ppgWaveform[i] = ppgRespirationBackup[i] = form.ppgWaveform[i];
			}
			_checkRespiration.Checked = (ppgWaveform[0].RespirationMode != (byte)RespirationMode.Off);
		}

		/// <summary>
		/// Unchecking saves the respiration fields to the backups and turns respiration off.
		/// Checking restores them, and any channel still Off is given baseline modulation.
		/// </summary>
		void onRespirationCheckedChanged(object sender, EventArgs e) {
			if (!_checkRespiration.Checked) {
				// backup
				UtilConfig.CopyRespiration(ref ecgWaveform, ref ecgRespirationBackup);
				for (int i = 0; i < ppgWaveform.Length; ++i)
					UtilConfig.CopyRespiration(ref ppgWaveform[i], ref ppgRespirationBackup[i]);

				// clear
				ecgWaveform.RespirationMode = (byte)RespirationMode.Off;
				for (int i = 0; i < ppgWaveform.Length; ++i)
					ppgWaveform[i].RespirationMode = (byte)RespirationMode.Off;
			} else {
				// restore
				UtilConfig.CopyRespiration(ref ecgRespirationBackup, ref ecgWaveform);
				for (int i = 0; i < ppgWaveform.Length; ++i)
					UtilConfig.CopyRespiration(ref ppgRespirationBackup[i], ref ppgWaveform[i]);

				if (ecgWaveform.RespirationMode == (byte)RespirationMode.Off)
					ecgWaveform.RespirationMode = (byte)RespirationMode.BaselineModulation;
				for (int i = 0; i < ppgWaveform.Length; ++i)
					if (ppgWaveform[i].RespirationMode == (byte)RespirationMode.Off)
						ppgWaveform[i].RespirationMode = (byte)RespirationMode.BaselineModulation;
			}
		}
		#endregion
		#region Lock PTT

		/// <summary>
		/// Each PTT lock unchecks the other through the other's handler, so exactly one of
		/// PTTp/PTTf is editable.
		/// </summary>
		void onTimeLockPTTpChekcedChanged(object sender, EventArgs e) {
			numTimeDiffP.Enabled = !checkTimeLockPTTp.Checked;
			checkTimeLockPTTf.Checked = !checkTimeLockPTTp.Checked;
		}

		void onTimeLockPTTfChekcedChanged(object sender, EventArgs e) {
			numTimeDiffF.Enabled = !checkTimeLockPTTf.Checked;
			checkTimeLockPTTp.Checked = !checkTimeLockPTTf.Checked;
		}
		#endregion
	}
}
