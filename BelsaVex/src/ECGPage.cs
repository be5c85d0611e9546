/*
 * Edits one ECG_WAVEFORM setting through numeric boxes, multi-thumb trackbars and a draggable
 * preview graph, then sends it to the HRS300 device as live output, a frequency scan, raw-data
 * playback, a standalone-mode write or a file. Each control handler writes its field into
 * ecgWaveform and redraws the preview. SyncConfig goes the other way and pushes a whole waveform
 * into the controls, and the handlers that fire along the way write back into ecgWaveform. Output
 * starts on the UI thread through BeginInvoke and takes a snapshot in ecgOutputWaveform. Device
 * callbacks then drop samples according to OutputCounter and forward the rest through the
 * SignalOutput and PlayerOutput delegates to the graphs. Every stop path ends in onStopAll or
 * onStopPlaying, which reset outputChannel and OutputByPlayRawData and re-enable the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace BelsaVex
{
    public partial class ECGPage : ImplPageUserControl, IPageUserControl
    {
        /// <summary>
        /// None means no signal output is running. All is set only when StartOutput or a frequency
        /// scan succeeds, and Outputting and UpdateCtrlEnableStatus test it.
        /// </summary>
        private enum OutputChannel
        {
            None = 0,
            All = 1
        }

        /// <summary>
        /// Passed by ref to the scan dialog, replaced by the dialog's result, and then handed by
        /// ref to HRS300.OutputFrequencyScan.
        /// </summary>
        private FREQUENCY_SCAN frequencyScan = UtilConfig.GetFrequencyScanDefault();

        /// <summary>
        /// Holds the standalone-mode save worker. onSaveClick sets it and SaveModeThread clears it
        /// when the write returns. onStopAll and onStopPlaying abort it only while it is still set.
        /// </summary>
        private Thread threadWorking = null;

        /// <summary>
        /// These delegates are created once in the constructor so that BeginInvoke can queue
        /// StartOutput, onStopOutputting and StartPlayRawData on the UI thread, including calls
        /// made from background threads.
        /// </summary>
        private StartOutputCallback startOutputCB;
        private StopOutputCallback stopOutputCB;
        private StartPlayRawDataCallback startPlayRawCB;
        private OutputSignalCallback outputCB;
        /// <summary>
        /// StartOutput picks this callback instead of outputCB when the waveform frequency is above
        /// 200 Hz.
        /// </summary>
        private OutputSignalCallback outputFakeCB;   //just for fake type of output waveform
        private OutputSignalCallback playerCB;

        private ECGPreviewGraph graphPreview;
        private ECGSignalGraph graphSignalOutput;
        private ECGSignalGraph graphPlayerOutput;

        /// <summary>
        /// The working copy that every control handler edits. Output, save and preview all read
        /// from it.
        /// </summary>
        private ECG_WAVEFORM ecgWaveform;
        private OutputChannel outputChannel = OutputChannel.None;

        /// <summary>
        /// Assigned from ecgWaveform at the start of StartOutput. The output callbacks read
        /// DCOffset, DCOffsetVariable, NoiseFrequency and Amplitude from this value and not from
        /// the live edit copy.
        /// </summary>
        private ECG_WAVEFORM ecgOutputWaveform;   //the waveform setting actually been output         

        /// <summary>
        /// Assigned from ecgWaveform when the assistant window is first opened.
        /// onAssistantFormClosing assigns it back to ecgWaveform and resyncs the controls.
        /// </summary>
        private ECG_WAVEFORM ecgAssistantWaveform;

        /// <summary>
        /// Incremented once per device callback and reset to 0 before each output or playback
        /// starts. Sample thinning and graph erasing are both decided from its value.
        /// </summary>
        private uint OutputCounter { get; set; }
        /// <summary>
        /// Null while no popup graph is open. onPopupSignalGraphClick creates it and subscribes it,
        /// and its closing handler unsubscribes it and sets this back to null.
        /// </summary>
        private SignalGraphForm signalGraphForm = null;
        /// <summary>
        /// Null while no assistant is open, so a second click brings the existing window to the
        /// front instead of creating another.
        /// </summary>
        private AssistantForm assistantForm = null;

        private ToolTip comboWaveformTip = new ToolTip();
        private ToolTip btnSignalResetTip = new ToolTip();
        private ToolTip btnSignalSaveTip = new ToolTip();
        private ToolTip btnSignalLoadTip = new ToolTip();

        //waveform player
        private WaveformPlayerECGHandler waveformPlayerHandler;
        /// <summary>
        /// A second handler for the database player. It is bound to the same player graph and the
        /// same callbacks as waveformPlayerHandler, and the running checks test both handlers.
        /// </summary>
        private WaveformPlayerECGHandler dbPlayerHandler;

        //event and callback
        private GraphOutputCallback SignalOutput;
        /// <summary>
        /// Multicast. The page's own graph method is always subscribed, and the popup graph form's
        /// SignalOutput is added while that form is open.
        /// </summary>
        private GraphOutputCallback PlayerOutput;

        /// <summary>
        /// Holds the PlayerSetting array from the last load dialog that returned OK.
        /// </summary>
        private PlayerOutputSetting[] playerSettings;

        /// <summary>
        /// Raised from onWaveformSelectedIndexChanged with the waveform combo box as sender and
        /// null event args.
        /// </summary>
        public EventHandler WaveformTypeSelectedChanged;   //just for frequency Scan
        /// <summary>
        /// Invoked from onElectrodeCheckedChanged after the new electrode has been sent to the
        /// device.
        /// </summary>
        public ECGOutputLeadChangedHandler ECGOutputLeadChanged;   //just for ECG output lead changed

        /// <summary>
        /// Set to Amplitude/2 when fake output starts. HRSOutputFakeSignal flips its sign for each
        /// low sample it plots.
        /// </summary>
        private double outputFakeData;

        /// <summary>
        /// The order matters. Controls must exist before the thumbs and graphs are set up, and
        /// graphPreview is created late, so earlier preview calls return without drawing.
        /// </summary>
        public ECGPage()
        {
            InitializeComponent();

            //output callback only one instance, so need to initialize only once
            outputCB = HRSOutputSignal;
            outputFakeCB = HRSOutputFakeSignal;
            playerCB = HRSWaveformPlayerOutput;

            //delegate
            startOutputCB = StartOutput;
            stopOutputCB = onStopOutputting;

            startPlayRawCB = StartPlayRawData;

            SignalOutput += SignalGraphOutput;
            PlayerOutput += PlayerGraphOutput;

            //ecg waveform
            ecgWaveform = UtilConfig.GetECGWaveformDefault();   //default waveform setting of ECG-mode

            // Index 6 is "ECG". This fires onWaveformSelectedIndexChanged while graphPreview is
            // still null, so its Preview call returns early through the null guard.
            comboWaveform.SelectedIndex = 6;

            // Selecting "Off" runs the noise handler, which disables the noise amplitude box and
            // stores NoiseFrequency 0.
            comboNoiseFrequency.SelectedIndex = 0;

            //waveform type
            trackECGWave.ThumbValues.Length = 4;

            // The R thumb is 0.875 times the peak-to-peak amplitude, the same ratio the amplitude
            // and R-wave handlers use. For example, amplitude 1.00 gives R 0.875, which matches
            // the designer defaults of the two boxes.
            trackECGWave.ThumbValues[0].Value = ecgWaveform.Amplitude * 0.875;
            trackECGWave.ThumbValues[0].Text = "R";
            // The thumb limits mirror the numeric boxes: R ±5, T 0 to 5, P 0 to 1, ST ±1 mV.
            // UpdateMaxAmplitude later narrows R and T when noise is enabled.
            trackECGWave.ThumbValues[0].Max = 5;
            trackECGWave.ThumbValues[0].Min = -5;
            trackECGWave.ThumbValues[0].ItemBrush = new SolidBrush(Color.FromArgb(247, 150, 70));

            trackECGWave.ThumbValues[1].Value = ecgWaveform.TWave;
            trackECGWave.ThumbValues[1].Text = "T";
            trackECGWave.ThumbValues[1].ItemBrush = new SolidBrush(Color.FromArgb(75, 172, 198));
            trackECGWave.ThumbValues[1].Max = 5;
            trackECGWave.ThumbValues[1].Min = 0;

            trackECGWave.ThumbValues[2].Value = ecgWaveform.PWave;
            trackECGWave.ThumbValues[2].Text = "P";
            trackECGWave.ThumbValues[2].ItemBrush = new SolidBrush(Color.Red);
            trackECGWave.ThumbValues[2].Max = 1;
            trackECGWave.ThumbValues[2].Min = 0;

            trackECGWave.ThumbValues[3].Value = ecgWaveform.STSegment;
            trackECGWave.ThumbValues[3].Text = "ST";
            trackECGWave.ThumbValues[3].ItemBrush = new SolidBrush(Color.FromArgb(47, 90, 143));
            trackECGWave.ThumbValues[3].Max = 1;
            trackECGWave.ThumbValues[3].Min = -1;

            // trackECGWave2 serves the sine, triangle and square types (indices 0 to 2) over ±10
            // mV. trackECGWave3 serves indices 3 to 5 over ±5 mV, matching MaxAmplitude.
            trackECGWave2.ThumbValues.Length = 1;
            trackECGWave2.ThumbValues[0].Value = ecgWaveform.Amplitude;
            trackECGWave2.ThumbValues[0].Text = "A";
            trackECGWave2.ThumbValues[0].Max = 10;
            trackECGWave2.ThumbValues[0].Min = -10;

            trackECGWave3.ThumbValues.Length = 1;
            trackECGWave3.ThumbValues[0].Value = ecgWaveform.Amplitude;
            trackECGWave3.ThumbValues[0].Text = "A";
            trackECGWave3.ThumbValues[0].Max = 5;
            trackECGWave3.ThumbValues[0].Min = -5;

            //time
            trackTimeQRSDuration.ThumbValues.Length = 1;
            trackTimeQRSDuration.ThumbValues[0].Value = ecgWaveform.QRSDuration;
            trackTimeQRSDuration.ThumbValues[0].Text = "QRS";
            trackTimeQRSDuration.ThumbValues[0].ItemBrush = new SolidBrush(Color.FromArgb(247, 150, 70));

            trackTimePRInterval.ThumbValues.Length = 1;
            trackTimePRInterval.ThumbValues[0].Value = ecgWaveform.PRInterval;
            trackTimePRInterval.ThumbValues[0].Text = "PR";
            trackTimePRInterval.ThumbValues[0].ItemBrush = new SolidBrush(Color.Red);

            trackTimeQTInterval.ThumbValues.Length = 1;
            trackTimeQTInterval.ThumbValues[0].Value = ecgWaveform.QTInterval;
            trackTimeQTInterval.ThumbValues[0].Text = "QT";
            trackTimeQTInterval.ThumbValues[0].ItemBrush = new SolidBrush(Color.FromArgb(47, 90, 143));

            //event binding
            trackECGWave.ValueChanged += onVoltageTrackbarValueChanged;
            trackECGWave2.ValueChanged += onVoltageTrackbar2ValueChanged;
            trackECGWave3.ValueChanged += onVoltageTrackbar3ValueChanged;

            //preview graph
            graphPreview = new ECGPreviewGraph();
            panelPreview.Controls.Add(graphPreview);
            graphPreview.Size = panelPreview.Size;
            // Lets the user drag the P, R and T points. The three events below feed the dragged
            // voltage into the numeric boxes.
            graphPreview.MouseDynamicallyAdjust = true;

            graphPreview.TValueChanged += onPreviewGraphTValueChanged;
            graphPreview.PValueChanged += onPreviewGraphPValueChanged;
            graphPreview.RValueChanged += onPreviewGraphRValueChanged;

            //signal graph
            const double signalGraphMaxAmplitude = 12.0;  //mV
            graphSignalOutput = new ECGSignalGraph(signalGraphMaxAmplitude, VoltageUnit.Unit10);
            graphSignalOutput.GraphPane.Title.Text = " ";
            panelSignalOutput.Controls.Add(graphSignalOutput);
            graphSignalOutput.Dock = DockStyle.Fill;

            //player graph
            graphPlayerOutput = new ECGSignalGraph(signalGraphMaxAmplitude, VoltageUnit.Unit10);
            graphPlayerOutput.GraphPane.Title.Text = " ";
            panelPlayer.Controls.Add(graphPlayerOutput);
            graphPlayerOutput.Dock = DockStyle.Fill;

            // Electrode 0x00 means right arm and 0xFF means left arm. Impedance 0x00 corresponds
            // to the test box being checked.
            _radioElectrodeRightArm.Checked = ecgWaveform.Electrode == 0x00;
            checkImpedanceTest.Checked = ecgWaveform.Impedance == 0x00;

            numDCOffset.Value = ecgWaveform.DCOffset;
            checkDCOffsetVariable.Checked = ecgWaveform.DCOffsetVariable != 0;
            // Variable DC offset steps by 5 mV. Fixed offset steps by 300 because fixed mode only
            // accepts -300, 0 or 300 (see onDCOffsetValueChanged).
            numDCOffset.Increment = checkDCOffsetVariable.Checked ? 5 : 300;

            numNoiseAmplitude.Value = (decimal)ecgWaveform.NoiseAmplitude;

            //configure player handler objects
            waveformPlayerHandler = new WaveformPlayerECGHandler(ref graphPlayerOutput);
            waveformPlayerHandler.OutputSignal += HRSWaveformPlayerOutput;
            waveformPlayerHandler.PlayCompleted += onPlayRawDataCompleted;

            dbPlayerHandler = new WaveformPlayerECGHandler(ref graphPlayerOutput);
            dbPlayerHandler.OutputSignal += HRSWaveformPlayerOutput;
            dbPlayerHandler.PlayCompleted += onPlayRawDataCompleted;

            //load settings
            checkPlayerLoop.Checked = Properties.Settings.Default.ECGPagePlayerLoop;

            //populate ctrl text with tooltips
            InitToolTips();

            // Now that graphPreview exists, this draws the initial waveform once, without
            // auto-scaling.
            Preview(false);
        }

        /// <summary>
        /// The setter stores the value and then calls SyncConfig, so the controls and the fields
        /// recomputed by their handlers match the new waveform.
        /// </summary>
        public ECG_WAVEFORM ECGWaveform
        {
            get
            {
                return ecgWaveform;
            }

            set
            {
                ecgWaveform = value;

                SyncConfig();
            }
        }

        //begin output by external tool, such as Heartrate Emulator System
        public void InvokeOutputting()
        {
            // PerformClick only raises Click on a control that can be selected, and a button on a
            // hidden tab page cannot. If output is already running, the click stops it instead of
            // starting it.
            tabSignal.SelectedIndex = 0;   //must come first
            btnSignalOutputAll.PerformClick();
        }

        /// <summary>
        /// When true, StartOutput uses HRS300.PlayECG, the callbacks thin samples harder (every
        /// 20th instead of every 2nd), and the BPM and frequency clamps are skipped. The stop
        /// paths, failures and a disconnected device set it back to false. A frequency scan sets it
        /// to true.
        /// </summary>
        public bool OutputByPlayRawData { get; set; } = false;

        public Electrode OutputLead
        {
            get
            {
                return _radioElectrodeRightArm.Checked ? Electrode.RightArm : Electrode.LeftArm;
            }

            // Both radio buttons are set explicitly. The right-arm radio's CheckedChanged handler
            // then updates ecgWaveform.Electrode and the device.
            set
            {
                if (value == Electrode.RightArm)
                {
                    _radioElectrodeRightArm.Checked = true;
                    _radioElectrodeLeftArm.Checked = false;
                }
                else
                {
                    _radioElectrodeRightArm.Checked = false;
                    _radioElectrodeLeftArm.Checked = true;
                }
            }
        }

        /// <summary>
        /// Runs again on every language change, so the button tips follow the current text. The
        /// combo tip shows the selected item and is refreshed when the selection changes.
        /// </summary>
        private void InitToolTips()
        {
            btnSignalResetTip.SetToolTip(btnSignalReset, Utils.GetCtrlText("SignalReset"));
            btnSignalSaveTip.SetToolTip(btnSignalSave, Utils.GetCtrlText("SignalSave"));
            btnSignalLoadTip.SetToolTip(btnSignalLoad, Utils.GetCtrlText("SignalLoad"));
            comboWaveformTip.SetToolTip(comboWaveform, comboWaveform.Text);
        }

        /// <summary>
        /// The null guard covers handlers that fire during the constructor before the preview graph
        /// is created. The amplitude ceiling comes from the selected waveform family.
        /// </summary>
        private void Preview(bool autoScale = false)
        {
            if (graphPreview == null)
                return;

            graphPreview.Preview(ecgWaveform, MaxAmplitude);

            if (autoScale)
                graphPreview.AutoScale();
        }

        /// <summary>
        /// Takes the waveform into a local first and reads every value from that local. Each
        /// control assignment below fires handlers that write into ecgWaveform, for example the BPM
        /// handler recomputes TimePeriod and the QT range. The last line assigns the local back to
        /// the field.
        /// </summary>
        private void SyncConfig()
        {
            ECG_WAVEFORM waveform = ecgWaveform;

            // Setting the combo first runs onWaveformSelectedIndexChanged, which shows the
            // amplitude box for this family. The branch below then writes into the visible box.
            comboWaveform.SelectedIndex = waveform.WaveformType;

            if (IsECGWaveType)
                numVoltageAmplitude.Value = (decimal)waveform.Amplitude;
            else if (comboWaveform.SelectedIndex >= 3)
                numVoltageAmplitude3.Value = (decimal)waveform.Amplitude;
            else
                numVoltageAmplitude2.Value = (decimal)waveform.Amplitude;

            FormControlEx.ControlEx.SafeSetValue(numVoltageTWave, (decimal)waveform.TWave);
            FormControlEx.ControlEx.SafeSetValue(numVoltagePWave, (decimal)waveform.PWave);
            FormControlEx.ControlEx.SafeSetValue(numVoltageSTSegment, (decimal)waveform.STSegment);
            FormControlEx.ControlEx.SafeSetValue(numTimeQRSDuration, (decimal)waveform.QRSDuration);
            FormControlEx.ControlEx.SafeSetValue(numTimePRInterval, (decimal)waveform.PRInterval);
            FormControlEx.ControlEx.SafeSetValue(numTimeQTInterval, (decimal)waveform.QTInterval);

            checkImpedanceTest.Checked = waveform.Impedance == 0x00;

            _radioElectrodeRightArm.Checked = waveform.Electrode == 0x00;
            // Both radio buttons follow the stored byte. A value other than 0x00 or 0xFF leaves
            // both unchecked.
            _radioElectrodeLeftArm.Checked = waveform.Electrode == 0xFF;

            FormControlEx.ControlEx.SafeSetValue(numWaveformPulseWidth, (decimal)waveform.PulseWidth);
            FormControlEx.ControlEx.SafeSetValue(numNoiseAmplitude, (decimal)waveform.NoiseAmplitude);
            comboNoiseFrequency.SelectedIndex = waveform.NoiseFrequency;

            checkDCOffsetVariable.Checked = waveform.DCOffsetVariable != 0;
            _checkPacemaker.Checked = waveform.PacingEnabled != 0;
            _checkRespiration.Checked = waveform.RespirationMode != 0;

            // While DC variable is unchecked, the value handler snaps this to -300, 0 or 300 and
            // sends it to the device.
            numDCOffset.Value = waveform.DCOffset;
            numDCOffset.Increment = checkDCOffsetVariable.Checked ? 5 : 300;

            // Frequency is in Hz, and the cast truncates toward zero. For example, 1.0 Hz gives 60
            // BPM and 1.2345 Hz gives 74 (from 74.07). The BPM handler then recomputes
            // numFrequency and TimePeriod.
            numBPM.Value = (int)(60 * waveform.Frequency);

            ecgWaveform = waveform;
        }

        //only for outputting waveform
        private void HRSOutputSignal(double time, int ac, int dc)
        {
            // ac equal to int.MinValue is the device's end-of-output marker. It tells the main
            // form to stop this page, and the graph is repainted.
            if (ac == int.MinValue) //stop
            {
                MainForm.PageStopOutputting(this);
                graphSignalOutput.Invalidate();
                return;
            }

            // Device values are divided by 1000 to give millivolts for the graphs. In variable DC
            // mode the configured offset is subtracted. For example, dc 300500 with DCOffset 300
            // plots 0.5.
            double tmpdc = (ecgOutputWaveform.DCOffsetVariable != 0) ? dc / 1000.0 - ecgOutputWaveform.DCOffset : dc / 1000.0;

            // The counter advances on every callback, including dropped ones. With sampleCnt 2, or
            // 20 in raw-play mode, noise off keeps every 2nd or 20th sample. Any sample with a
            // nonzero DC value is always kept.
            uint counter = OutputCounter++;
            int sampleCnt = OutputByPlayRawData ? 20 : 2;
            int redrawCnt = OutputByPlayRawData ? 800 : 100;

            if (ecgOutputWaveform.NoiseFrequency == 0)
            {
                if ((counter % sampleCnt) != 0 && tmpdc == 0)
                    return;
            }
            else
            {
                // With noise on, multiples of sampleCnt/2 are kept as well. For sampleCnt 2 that
                // is 1, so every sample is kept. For 20 it is 10, so every 10th sample is kept.
                if ((counter % sampleCnt) != 0 && (counter % (sampleCnt >> 1) != 0) && tmpdc == 0)
                    return;
            }

            // The graph is told to erase every 100 callbacks, or every 800 in raw-play mode. The
            // count includes samples that were dropped.
            bool erase = ((counter % redrawCnt) == 0);

            SignalOutput.Invoke(time, ac/1000.0, tmpdc, erase);
        }

        //only for fake(ectopic beat) of outputting waveform
        private void HRSOutputFakeSignal(double time, int ac, int dc)
        {
            if (ac == int.MinValue) //stop
            {
                MainForm.PageStopOutputting(this);
                graphSignalOutput.Invalidate();
                return;
            }

            double tmpdc = (ecgOutputWaveform.DCOffsetVariable != 0) ? dc / 1000.0 - ecgOutputWaveform.DCOffset : dc / 1000.0;

            uint counter = OutputCounter++;
            int sampleCnt = 4;
            int redrawCnt = 100;

            if (ecgOutputWaveform.NoiseFrequency == 0)
            {
                if ((counter % sampleCnt) != 0 && tmpdc == 0)
                    return;
            }
            else
            {
                if ((counter % sampleCnt) != 0 && (counter % (sampleCnt >> 1) != 0) && tmpdc == 0)
                    return;
            }

            bool erase = ((counter % redrawCnt) == 0);
            double ac1 = ac / 1000.0;

            // Samples at or above half the amplitude are drawn as received. Lower samples are
            // drawn as ±Amplitude/2, alternating. For amplitude 1.0 the low samples plot -0.5,
            // 0.5, -0.5, and so on.
            if ((ac1 >= ecgOutputWaveform.Amplitude / 2))
                SignalOutput.Invoke(time, ac / 1000.0, tmpdc, erase);
            else
            {
                outputFakeData *= -1;
                SignalOutput.Invoke(time, outputFakeData, tmpdc, erase);
            }

        }

        //only for waveform player
        private void HRSWaveformPlayerOutput(double time, int ac, int dc)
        {
            // The player marks its end with int.MinValue in dc, not in ac. The final time is shown
            // before the page stops.
            if (dc == int.MinValue) //stop
            {
                UpdatePlayTimeText(time);
                MainForm.PageStopOutputting(this);
                graphPlayerOutput.Invalidate();
                return;
            }

            uint counter = OutputCounter++;

            // Only every 15th callback is drawn. The time label updates at multiples of 1995,
            // which is 15 × 133. Erase is tested only on drawn counts, so it happens at multiples
            // of 3000, the first multiple of 1000 that is also a multiple of 15.
            if ((counter % 15) != 0)
                return;

            if (counter % 1995 == 0)
                UpdatePlayTimeText(time);

            PlayerOutput.Invoke(time, ac / 1000.0, dc / 1000.0, (counter % 1000) == 0);
        }

        private void SignalGraphOutput(double time, double ac, double dc, bool erase)
        {
            graphSignalOutput.Sampling(time, ac, dc, erase);
        }

        private void PlayerGraphOutput(double time, double ac, double dc, bool erase)
        {
            graphPlayerOutput.Sampling(time, ac, dc, erase);
        }

        /// <summary>
        /// While signal output runs, the editing groups, the buttons, BPM and frequency are locked.
        /// The player's Load button is enabled only when no signal output is running and the file
        /// player is idle.
        /// </summary>
        private void UpdateCtrlEnableStatus()
        {
            bool bEnable = (outputChannel == OutputChannel.None);

            groupVoltage.Enabled = bEnable;
            groupTime.Enabled = bEnable;
            groupWaveform.Enabled = bEnable;

            if (bEnable)
            {
                groupDCOffset.Enabled = true;
                checkDCOffsetVariable.Enabled = true;
            }
            else
            {
                // In variable DC mode the whole DC group is locked. In fixed mode only the
                // checkbox is locked, so the offset can still change, and its handler sends a
                // fixed offset to the device at once.
                if (checkDCOffsetVariable.Checked)
                    groupDCOffset.Enabled = false;
                else
                    checkDCOffsetVariable.Enabled = false;
            }

            btnSignalReset.Enabled = bEnable;
            btnSignalLoad.Enabled = bEnable;
            btnSignalSave.Enabled = bEnable;

            groupNoise.Enabled = bEnable;

            panelAuxiliary.Enabled = bEnable;

            numBPM.Enabled = bEnable;
            numFrequency.Enabled = bEnable;

            bool playerEnable = (outputChannel == OutputChannel.None && !waveformPlayerHandler.IsRunning);

            btnPlayerLoad.Enabled = playerEnable;
        }

        /// <summary>
        /// Acts as a toggle. If either player is running, the click stops everything. Otherwise it
        /// stops every page, resets the counter and queues StartPlayRawData with BeginInvoke, so a
        /// call from the database player's delay thread still starts on the UI thread.
        /// </summary>
        private void PlayRawDataByPlayerHandler(WaveformPlayerECGHandler handler)
        {
            if (waveformPlayerHandler.IsRunning || dbPlayerHandler.IsRunning)   //player is running, but button is clicked, end running then.
            {
                onStopAll();
                return;
            }

            NotifyAllPagesToStopAll();

            OutputCounter = 0;

            BeginInvoke(startPlayRawCB, handler);
        }


        private void UpdatePlayerOutputEnableStauts()
        {
            // Play is enabled only when channel 0 of the file player holds valid raw data. This
            // runs after a load and after playback completes.
            btnPlayerOutput.Enabled = waveformPlayerHandler.RawData[0].IsValid;
        }

        /// <summary>
        /// Runs on threadWorking. It writes ecgWaveform into the chosen standalone mode, refreshes
        /// the standalone handler and clears the busy state. threadWorking is cleared before the
        /// result box, so the stop paths no longer abort this thread once the write has finished.
        /// </summary>
        private void SaveModeThread(int mode, ref ECG_WAVEFORM waveform)
        {
            HRSStatus status = HRS300.WriteECGModeToStandaloneMode(mode, ref ecgWaveform);

            StandaloneModeHandler.Instance.Update((Mode)mode);

            MainForm.Instance.EnableBusyStatus(false);

            threadWorking = null;

            if (status != HRSStatus.OK)
                Program.ShowMessageBox(this, "Error: write waveform failed", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                Program.ShowMessageBox(this, "Write waveform completed", null, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Raised by either player handler when playback ends. It runs the full stop path, then
        /// decides again whether Play can be enabled.
        /// </summary>
        private void onPlayRawDataCompleted()
        {
            onStopOutputting();

            UpdatePlayerOutputEnableStauts();

            graphPlayerOutput.Invalidate();
        }

        /// <summary>
        /// Pacing and respiration are mutually exclusive here. Clearing _checkRespiration fires its
        /// handler, which stores 0 and finds nothing left to warn about.
        /// </summary>
        private void PopupPacingWarningMessage()
        {
            if (ecgWaveform.PacingEnabled != 0 && ecgWaveform.RespirationMode != 0)
            {
                ecgWaveform.RespirationMode = 0;
                _checkRespiration.Checked = false;

                MessageBox.Show("Warning: respiration is disabled", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Turning respiration on turns off pacing and variable DC, with a warning for each.
        /// Clearing those checkboxes runs their own handlers, and those handlers see respiration
        /// still on but pacing or DC variable already off.
        /// </summary>
        private void PopupRespirationWarningMessag()
        {
            if (ecgWaveform.RespirationMode != 0)
            {
                if (ecgWaveform.PacingEnabled != 0)
                {
                    ecgWaveform.PacingEnabled = 0;
                    _checkPacemaker.Checked = false;
                    MessageBox.Show("Warning: the pacing is disabled", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (checkDCOffsetVariable.Checked)
                {
                    checkDCOffsetVariable.Checked = false;
                    MessageBox.Show("Warning: DC variable is disabled", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Enabling variable DC turns off respiration, which mirrors the rule in
        /// PopupRespirationWarningMessag.
        /// </summary>
        private void PopupDCOffsetWarningMessage()
        {
            if (checkDCOffsetVariable.Checked && ecgWaveform.RespirationMode != 0)
            {
                ecgWaveform.RespirationMode = 0;
                _checkRespiration.Checked = false;

                MessageBox.Show("Warning: respiration is disabled", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private delegate void UpdatePlayTimeTextCallback(double time);

        private void UpdatePlayTimeText(double time)
        {
            // Called from the device callback thread. When not on the UI thread, it re-posts
            // itself with BeginInvoke and does not block the caller.
            if (InvokeRequired)
            {
                var cb = new UpdatePlayTimeTextCallback(UpdatePlayTimeText);
                BeginInvoke(cb, time);
            }
            else
            {
                _labelCurrentPosition.Text = Utils.TimeToStr(time);
            }
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. It snapshots the edit copy, falls back to
        /// normal output when no device is connected, and re-enables the Play button in both
        /// outcomes, because onOutputClick disabled it.
        /// </summary>
        private void StartOutput()
        {
            graphSignalOutput.ResetGraph();

            ecgOutputWaveform = ecgWaveform;

            if (!MainForm.Instance.Connected)
            {
                OutputByPlayRawData = false;
            }

            bool bOK = false;

            if (OutputByPlayRawData)
            {
                bOK = HRS300.PlayECG(ref ecgOutputWaveform, outputCB);
            }
            else
            {
                // Above 200 Hz, output uses the fake callback, and the alternating value starts at
                // half the amplitude.
                if (ecgOutputWaveform.Frequency > 200.0)
                {
                    outputFakeData = ecgOutputWaveform.Amplitude / 2.0;
                    bOK = HRS300.OutputECG(ref ecgOutputWaveform, outputFakeCB);
                }
                else
                {
                    bOK = HRS300.OutputECG(ref ecgOutputWaveform, outputCB);
                }
            }

            btnSignalOutputAll.Enabled = true;

            if (bOK)
            {
                outputChannel = OutputChannel.All;
                btnSignalOutputAll.Text = Utils.GetCtrlText("ECGPage.Stop");

                NotifyOutputStatusChanged();
                UpdateCtrlEnableStatus();
            }
            else
            {
                // The raw-play flag is cleared before stopping, so a failed start leaves normal
                // thinning and clamps in place.
                OutputByPlayRawData = false;
                onStopOutputting();
                Program.ShowMessageBox(this, "Error: output waveform failed", "Output", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private delegate void StartPlayRawDataCallback(WaveformPlayerECGHandler handler);

        private void StartPlayRawData(WaveformPlayerECGHandler handler)
        {
            // Loop is read when playback starts. onPlayerLoopCheckedChanged pushes later changes
            // into whichever handler is running.
            handler.Loop = checkPlayerLoop.Checked;

            if (handler.StartPlay() == true)
            {
                btnPlayerOutput.Text = Utils.GetCtrlText("ECGPage.Stop");

                NotifyOutputStatusChanged();
                UpdateCtrlEnableStatus();

                btnPlayerOutput.Enabled = true;
            }
            else
            {
                onStopOutputting();

                MessageBox.Show("Error: output waveform failed", "Output", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reserves headroom for noise. With noise enabled at 0.5 mV, R and the ECG trackbar span
        /// ±4.5 mV and trackECGWave2 spans ±9.5 mV. The T thumb keeps a floor of 0 and a ceiling of
        /// max1.
        /// </summary>
        private void UpdateMaxAmplitude()
        {
            decimal max1 = new decimal(5.0);     //5mV
            decimal min1 = new decimal(-5.0);    //-5mV
            decimal max2 = new decimal(10.0);    //10mV
            decimal min2 = new decimal(-10.0);   //-10mV

            if (comboNoiseFrequency.SelectedIndex != 0)
            {
                max1 -= numNoiseAmplitude.Value;
                min1 += numNoiseAmplitude.Value;
                max2 -= numNoiseAmplitude.Value;
                min2 += numNoiseAmplitude.Value;
            }

            numVoltageRWave.Maximum = max1;
            numVoltageRWave.Minimum = min1;

            trackECGWave.Max = (double)max1;
            trackECGWave.Min = (double)min1;
            trackECGWave.ThumbValues[0].Max = (double)max1;
            trackECGWave.ThumbValues[0].Min = (double)min1;
            trackECGWave.ThumbValues[1].Max = (double)max1;
            trackECGWave.ThumbValues[1].Min = 0;

            trackECGWave2.Max = (double)max2;
            trackECGWave2.Min = (double)min2;
            trackECGWave2.ThumbValues[0].Max = (double)max2;
            trackECGWave2.ThumbValues[0].Min = (double)min2;
        }

        /// <summary>
        /// The T wave is editable only if PR+QT fits in the beat period and the T wave's start
        /// (PR+QT-TDuration) falls after the QRS end (PR+QRS). For example, period 1000, PR 160, QT
        /// 350, QRS 100 and a TDuration of 160 give 350 &gt; 260, so T is enabled.
        /// </summary>
        private void UpdateAmplitudeControlStatus()
        {
            //just for ect waveform
            if (!IsECGWaveType)
                return;

            numVoltageTWave.Enabled = trackECGWave.ThumbValues[1].Enabled =
                ecgWaveform.TimePeriod >= ecgWaveform.PRInterval + ecgWaveform.QTInterval && (ecgWaveform.PRInterval + ecgWaveform.QTInterval - ecgWaveform.TDuration) > (ecgWaveform.PRInterval + ecgWaveform.QRSDuration);

            trackECGWave.Invalidate();
        }

        private void UpdateQRIntervalRange()
        {
            // Detached while the range moves, so a clamped value does not run the QT handlers. The
            // QT value is copied into the waveform once afterwards.
            trackTimeQTInterval.ValueChanged -= onTimeTrackbarQTValueChanged;
            numTimeQTInterval.ValueChanged -= onTimeQTValueChanged;

            //set max of QT interval
            if (ecgWaveform.TimePeriod - ecgWaveform.PRInterval > 900)
                trackTimeQTInterval.Max = 900;
            else
                trackTimeQTInterval.Max = ecgWaveform.TimePeriod - ecgWaveform.PRInterval;

            // The QT floor is the QRS duration. If QRS exceeds the ceiling, or the span is under
            // 180, the range collapses to one value. At 200 BPM, the period 300 minus PR 160 gives
            // 140, the span from QRS 100 is only 40, so Min=Max=140.
            if (ecgWaveform.QRSDuration > trackTimeQTInterval.Max)
                trackTimeQTInterval.Min = trackTimeQTInterval.Max = ecgWaveform.QRSDuration;
            else
            {
                //set min of QT interval
                trackTimeQTInterval.Min = ecgWaveform.QRSDuration;

                //20 * 9 = 180
                if ((trackTimeQTInterval.Max - trackTimeQTInterval.Min) < 180)
                    trackTimeQTInterval.Min = trackTimeQTInterval.Max;
            }

            // Changing NumericUpDown limits pulls its Value into the new range, which is why
            // QTInterval is read back from the box at the end.
            numTimeQTInterval.Maximum = (decimal)trackTimeQTInterval.Max;
            numTimeQTInterval.Minimum = (decimal)trackTimeQTInterval.Min;

            trackTimeQTInterval.ValueChanged += onTimeTrackbarQTValueChanged;
            numTimeQTInterval.ValueChanged += onTimeQTValueChanged;

            ecgWaveform.QTInterval = (int)numTimeQTInterval.Value;
        }

        private bool IsECGWaveType
        {
            get
            {
                // Index 6 is the "ECG" entry in the waveform combo.
                return comboWaveform.SelectedIndex == 6;
            }
        }

        private double MaxAmplitude
        {
            get
            {
                // ECG and the pulse and exponential types (indices 3 to 6) preview up to 5 mV.
                // Sine, triangle and square (0 to 2) preview up to 10 mV, matching the amplitude
                // box ranges.
                if (comboWaveform.SelectedIndex == 6)
                    return 5.0;
                else if (comboWaveform.SelectedIndex >= 3)
                    return 5.0;
                else
                    return 10.0;
            }
        }

        private bool DeviceIsOutputting
        {
            get
            {
                // Asks the grandparent control, when it is an ITabCtrl, whether any page is
                // outputting. When the page is not hosted that way, it reports false.
                ITabCtrl tabCtrl = (Parent.Parent as ITabCtrl);

                if (tabCtrl == null)
                    return false;

                return tabCtrl.Outputting;
            }
        }

        public bool Outputting
        {
            // Covers signal output, frequency scans and both players.
            get { return (outputChannel != OutputChannel.None) || waveformPlayerHandler.IsRunning || dbPlayerHandler.IsRunning; }
        }

        public bool Sampling
        {
            // This page never samples, so onStopSampling has nothing to do.
            get { return false; }
        }

        public string PageName
        {
            get { return "ECGPage"; }
        }

        public void onFormLoaded()
        {

        }

        public void onFormClosing()
        {

        }

        public void onConnected()
        {
            // Without an ECG module, the page removes itself from its tab control and sends
            // nothing to the device.
            if (UtilConfig.DeviceFeature.ECGModule == 0)    //not supported
            {
                (Parent.Parent as ITabCtrl).RemovePage(this);
                return;
            }

            // Pushes the page's current state to the newly connected device: electrode, DC offset,
            // impedance, pacing and respiration.
            HRS300.DeviceSetElectrode(_radioElectrodeRightArm.Checked ? Electrode.RightArm : Electrode.LeftArm);

            // On hardware below version 8.2 the DC variable box is cleared and shown.
            // onDisconnected checks it and hides it again.
            if (Utils.compareVersion(MainForm.Instance.HWVer, "8.2") < 0)
            {
                checkDCOffsetVariable.Checked = false;
                checkDCOffsetVariable.Visible = true;
            }

            // A fixed offset is sent as its value. In variable mode the device offset is set to 0.
            if (!checkDCOffsetVariable.Checked)
                HRS300.DeviceSetDCOffset(ecgWaveform.DCOffset);
            else
                HRS300.DeviceSetDCOffset(0);

            // A checked test box (shorted) sends ECGImpedanceEnable.Off. Pacing is also enabled on
            // the device when variable DC is selected.
            HRS300.DeviceEnableImpedance(checkImpedanceTest.Checked ? ECGImpedanceEnable.Off : ECGImpedanceEnable.On);
            HRS300.DeviceEnablePacing((_checkPacemaker.Checked || checkDCOffsetVariable.Checked) ? ECGPacingEnable.On : ECGPacingEnable.Off);
            HRS300.DeviceEnableRespiration(_checkRespiration.Checked ? RespirationMode.Resistance : RespirationMode.Off);
        }

        public void onDisconnected()
        {
            checkDCOffsetVariable.Checked = true;
            checkDCOffsetVariable.Visible = false;
        }

        public void onActive()
        {

        }

        public bool onStopAll()
        {
            // The assistant is told to stop even when this page has nothing running. The return
            // value tells the caller whether anything was stopped here.
            if (assistantForm != null)
                assistantForm.StopOutputting();

            if (!Outputting)
                return false;

            OutputByPlayRawData = false;
            outputChannel = OutputChannel.None;

            // Both captions go back to their idle text, which is looked up by button name.
            btnSignalOutputAll.Text = Utils.GetCtrlText("ECGPage." + btnSignalOutputAll.Name);
            btnPlayerOutput.Text = Utils.GetCtrlText("ECGPage." + btnPlayerOutput.Name);

            waveformPlayerHandler.StopPlay();
            dbPlayerHandler.StopPlay();

            HRS300.StopOutputWaveform();

            NotifyOutputStatusChanged();
            UpdateCtrlEnableStatus();

            // UpdateCtrlEnableStatus has just re-enabled whole groups. Re-running the waveform
            // handler disables again the ECG-only and pulse-width controls that the selected type
            // does not use.
            onWaveformSelectedIndexChanged(null, null);

            UpdateAmplitudeControlStatus();

            // A standalone write still in progress is aborted, and the busy indicator is cleared.
            if (threadWorking != null)
            {
                threadWorking.Abort();
                threadWorking = null;

                MainForm.Instance.EnableBusyStatus(false);
            }

            return true;
        }

        public void onStopOutputting()
        {
            onStopAll();
        }

        public void onStopSampling()
        {
        }


        /// <summary>
        /// Stops only the two players and the device output. It leaves outputChannel and the signal
        /// Play button untouched.
        /// </summary>
        public void onStopPlaying()
        {
            if (assistantForm != null)
                assistantForm.StopOutputting();

            if (!waveformPlayerHandler.IsRunning && !dbPlayerHandler.IsRunning)
                return;

            OutputByPlayRawData = false;

            btnPlayerOutput.Text = Utils.GetCtrlText("ECGPage." + btnPlayerOutput.Name);

            waveformPlayerHandler.StopPlay();
            dbPlayerHandler.StopPlay();

            HRS300.StopOutputWaveform();

            NotifyOutputStatusChanged();
            UpdateCtrlEnableStatus();

            if (threadWorking != null)
            {
                threadWorking.Abort();
                threadWorking = null;

                MainForm.Instance.EnableBusyStatus(false);
            }
        }

        public void onLangChanged()
        {
            // This resets every caption to its idle text, so buttons whose output is running are
            // switched back to their Stop text.
            Utils.UpdateCtrlLanguage(this, "ECGPage.");

            if (waveformPlayerHandler.IsRunning || dbPlayerHandler.IsRunning)
                btnPlayerOutput.Text = Utils.GetCtrlText("ECGPage.Stop");

            if (outputChannel != OutputChannel.None)
                btnSignalOutputAll.Text = Utils.GetCtrlText("ECGPage.Stop");

            //tooltips
            InitToolTips();
        }

        public void onPPGCalibrationSettingChanged()
        {
            //do nothing
        }

        public void onPPGPulseConfigChanged()
        {
            //do nothing
        }

        private void onFormLoad(object sender, EventArgs e)
        {
            // Applies the current language once the control is loaded.
            onLangChanged();
        }

        private void onResetClick(object sender, EventArgs e)
        {
            // SyncConfig writes only the amplitude box that matches the default waveform type, so
            // the sine, triangle and square amplitude box is reset here directly.
            numVoltageAmplitude2.Value = (decimal)UtilConfig.GetECGWaveformDefault().Amplitude;
            ECGWaveform = UtilConfig.GetECGWaveformDefault();

            ECGWaveform = UtilConfig.GetECGWaveformDefault();    //default waveform setting of HRS2 mode

            if (Utils.compareVersion(MainForm.Instance.HWVer, "8.2") < 0)
            {
                checkDCOffsetVariable.Checked = false;
                checkDCOffsetVariable.Visible = true;
            }
        }

        private void onSaveClick(object sender, EventArgs e)
        {
            using SettingSaveForm ssForm = new SettingSaveForm(ModeType.ECG, true);

            if (ssForm.ShowDialog() != DialogResult.OK)
                return;

            if (ssForm.Selection == SettingSaveForm.SettingSelect.Standalone)
            {
                // A standalone write needs the device idle, so any output on any page is stopped
                // first. The write then runs on a worker thread while the main form shows busy.
                if (DeviceIsOutputting)
                    NotifyAllPagesToStopOutputting(this);

                int mode = (int)ssForm.StandaloneMode;

                MainForm.Instance.EnableBusyStatus(true);
                threadWorking = new Thread(() =>
                {
                    SaveModeThread(mode, ref ecgWaveform);
                });
                threadWorking.Start();
            }
            else if (ssForm.Selection == SettingSaveForm.SettingSelect.LocalMachine)
            {
                ECGSignalSetting.Save(ssForm.FilePath, ecgWaveform);
            }
            else
            {
                // Raw-data export runs only when the licence allows it. Otherwise the OK choice
                // does nothing.
                if (AssistantLicence.SupportWaveformRawData)
                    WaveformRawDataSavingHandler.SaveECGWaveform(ecgWaveform, ssForm.WaveformRawSampleRate, ssForm.WaveformRawFilePath);
            }
        }

        private void onLoadClick(object sender, EventArgs e)
        {
            using SettingSaveForm ssForm = new SettingSaveForm(ModeType.ECG, false);

            if (ssForm.ShowDialog() != DialogResult.OK)
                return;

            // Any output is stopped before the loaded values replace the current waveform.
            if (DeviceIsOutputting)
                NotifyAllPagesToStopOutputting(this);

            if (ssForm.Selection == SettingSaveForm.SettingSelect.Standalone)
            {
                HRSStatus status = HRS300.ReadECGModeFromStandaloneMode((int)ssForm.StandaloneMode, ref ecgWaveform);

                // A standalone slot that does not hold an ECG-mode waveform is reported separately
                // from a read failure.
                if (status == HRSStatus.InvalidModeType)
                {
                    MessageBox.Show("Error: not ECG-mode waveform");
                    return;
                }
                if (status != HRSStatus.OK)
                {
                    MessageBox.Show("Error: read waveform failed");
                    return;
                }

                SyncConfig();
            }
            else
            {
                bool bOK = ECGSignalSetting.Load(ssForm.FilePath, ref ecgWaveform);

                if (!bOK)
                {
                    MessageBox.Show("Error: Invalid file format", "Load", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                SyncConfig();
            }
        }

        /// <summary>
        /// Acts as a toggle. While output runs, the stop is queued with BeginInvoke.
        /// </summary>
        private void onOutputClick(object sender, EventArgs e)
        {
            if (outputChannel != OutputChannel.None)
            {
                BeginInvoke(stopOutputCB);
                return;
            }

            // When another output is running on the device, everything is stopped first.
            // StartOutput is queued 200 ms later from a background thread, so the UI thread does
            // not wait.
            bool bStarted = DeviceIsOutputting;

            if (bStarted)
                NotifyAllPagesToStopOutputting(this);

            OutputCounter = 0;

            // Disabled until StartOutput re-enables it, so a second click cannot queue another
            // start.
            btnSignalOutputAll.Enabled = false;

            if (bStarted)
            {
                Thread threadStart = new Thread(new ThreadStart(() =>
                {
                    Thread.Sleep(200);

                    BeginInvoke(startOutputCB);
                }));

                threadStart.IsBackground = true;
                threadStart.Start();

            }
            else
            {
                BeginInvoke(startOutputCB);
            }
        }

        private void onTimeQRSValueChanged(object sender, EventArgs e)
        {
            // Numeric box, waveform field and trackbar thumb are updated together. A new QRS
            // duration moves the QT floor.
            trackTimeQRSDuration.ThumbValues[0].Value = ecgWaveform.QRSDuration = (int)numTimeQRSDuration.Value;

            UpdateQRIntervalRange();
            Preview();

            UpdateAmplitudeControlStatus();
        }

        private void onTimeTrackbarQRSValueChanged(object sender, EventArgs e)
        {
            // Writing the numeric box fires onTimeQRSValueChanged, which does the actual update.
            numTimeQRSDuration.Value = (decimal)trackTimeQRSDuration.ThumbValues[0].Value;
        }

        private void onTimePRValueChanged(object sender, EventArgs e)
        {
            // PR changes the QT ceiling (period minus PR), so the range is recomputed before the
            // preview.
            trackTimePRInterval.ThumbValues[0].Value = ecgWaveform.PRInterval = (int)numTimePRInterval.Value;

            UpdateQRIntervalRange();
            Preview();

            UpdateAmplitudeControlStatus();
        }

        private void onTimeTrackbarPRValueChanged(object sender, EventArgs e)
        {
            numTimePRInterval.Value = (decimal)trackTimePRInterval.ThumbValues[0].Value;
        }

        private void onTimeQTValueChanged(object sender, EventArgs e)
        {
            // QT does not affect any other range, so only the preview and the T-wave enable state
            // are refreshed.
            trackTimeQTInterval.ThumbValues[0].Value = ecgWaveform.QTInterval = (int)numTimeQTInterval.Value;

            Preview();

            UpdateAmplitudeControlStatus();
        }

        private void onTimeTrackbarQTValueChanged(object sender, EventArgs e)
        {
            FormControlEx.ControlEx.SafeSetValue(numTimeQTInterval, (decimal)trackTimeQTInterval.ThumbValues[0].Value);
        }

        private void onVoltageTrackbarValueChanged(object sender, EventArgs e)
        {
            // Copies all four thumbs into their boxes, and each box's handler stores its value.
            // Assigning a Value outside a box's range throws, so for P and ST the thumb is put
            // back to the box's value instead.
            numVoltageRWave.Value = (decimal)trackECGWave.ThumbValues[0].Value;
            numVoltageTWave.Value = (decimal)trackECGWave.ThumbValues[1].Value;

            try
            {
                numVoltagePWave.Value = (decimal)trackECGWave.ThumbValues[2].Value;
            }
            catch
            {
                trackECGWave.ThumbValues[2].Value = (double)numVoltagePWave.Value;
            }

            try
            {
                numVoltageSTSegment.Value = (decimal)trackECGWave.ThumbValues[3].Value;
            }
            catch
            {
                trackECGWave.ThumbValues[3].Value = (double)numVoltageSTSegment.Value;
            }
        }

        private void onVoltageTrackbar2ValueChanged(object sender, EventArgs e)
        {
            numVoltageAmplitude2.Value = (decimal)trackECGWave2.ThumbValues[0].Value;
        }

        private void onVoltageTrackbar3ValueChanged(object sender, EventArgs e)
        {
            numVoltageAmplitude3.Value = (decimal)trackECGWave3.ThumbValues[0].Value;
        }

        private void onVoltageAmplitudeValueChanged(object sender, EventArgs e)
        {
            // Rounds to 3 decimals, derives R as 0.875 times the amplitude with the R handler
            // detached to avoid a loop, then recomputes the amplitude from the rounded R. The 5.71
            // ceiling keeps R at about 4.996, inside the R box's ±5 limit.
            decimal amplitude = decimal.Round(numVoltageAmplitude.Value, numVoltageAmplitude.DecimalPlaces + 1, MidpointRounding.AwayFromZero);

            numVoltageRWave.ValueChanged -= onVoltageRWaveValueChanged;
            FormControlEx.ControlEx.SafeSetValue(numVoltageRWave, amplitude * new decimal(0.875), numVoltageRWave.DecimalPlaces + 1);
            trackECGWave.ThumbValues[0].Value = (double)numVoltageRWave.Value;
            numVoltageRWave.ValueChanged += onVoltageRWaveValueChanged;
            // Assigning a changed value re-enters this handler once. NumericUpDown raises
            // ValueChanged only when the value actually differs, so the loop settles.
            numVoltageAmplitude.Value = decimal.Round(numVoltageRWave.Value / new decimal(0.875), numVoltageAmplitude.DecimalPlaces + 1, MidpointRounding.AwayFromZero);

            ecgWaveform.Amplitude = (double)numVoltageAmplitude.Value;

            Preview();
        }

        private void onVoltageAmplitude2ValueChanged(object sender, EventArgs e)
        {
            // Rounds to the displayed 2 decimals. If rounding changes the value, the handler runs
            // once more with the rounded value.
            numVoltageAmplitude2.Value = decimal.Round(numVoltageAmplitude2.Value, numVoltageAmplitude2.DecimalPlaces, MidpointRounding.AwayFromZero);

            ecgWaveform.Amplitude = (double)numVoltageAmplitude2.Value;
            trackECGWave2.ThumbValues[0].Value = (double)numVoltageAmplitude2.Value;

            Preview();
        }

        private void onVoltageAmplitude3ValueChanged(object sender, EventArgs e)
        {
            numVoltageAmplitude3.Value = decimal.Round(numVoltageAmplitude3.Value, numVoltageAmplitude3.DecimalPlaces, MidpointRounding.AwayFromZero);

            ecgWaveform.Amplitude = (double)numVoltageAmplitude3.Value;
            trackECGWave3.ThumbValues[0].Value = (double)numVoltageAmplitude3.Value;

            Preview();
        }

        private void onVoltageRWaveValueChanged(object sender, EventArgs e)
        {
            trackECGWave.ThumbValues[0].Value = (double)numVoltageRWave.Value;

            // The amplitude is R divided by 0.875, clamped to the amplitude box range. For
            // example, R 0.7 gives 0.8. The amplitude handler then stores Amplitude and redraws,
            // so this handler never writes the waveform itself.
            numVoltageAmplitude.Value = Math.Max(Math.Min(numVoltageRWave.Value / new decimal(0.875), numVoltageAmplitude.Maximum), numVoltageAmplitude.Minimum);
        }

        private void onVoltageTWaveValueChanged(object sender, EventArgs e)
        {
            trackECGWave.ThumbValues[1].Value = ecgWaveform.TWave = (double)numVoltageTWave.Value;

            Preview();
        }

        private void onVoltagePWaveValueChanged(object sender, EventArgs e)
        {
            trackECGWave.ThumbValues[2].Value = ecgWaveform.PWave = (double)numVoltagePWave.Value;

            Preview();
        }

        private void onVoltageSTSegmentValueChanged(object sender, EventArgs e)
        {
            trackECGWave.ThumbValues[3].Value = ecgWaveform.STSegment = (double)numVoltageSTSegment.Value;

            Preview();
        }

        private void onBPMValueChanged(object sender, EventArgs e)
        {
            // For types above index 4 (exponential and ECG) the BPM must stay within the
            // configured limits unless raw data is playing. Assigning the clamped value re-runs
            // this handler, and this call returns.
            if (!OutputByPlayRawData && ecgWaveform.WaveformType > 4 && numBPM.Value > UtilConfig.ECGWaveformMaxBPM)
            {
                numBPM.Value = UtilConfig.ECGWaveformMaxBPM;
                return;
            }

            if (!OutputByPlayRawData && ecgWaveform.WaveformType > 4 && numBPM.Value < UtilConfig.ECGWaveformMinBPM)
            {
                numBPM.Value = UtilConfig.ECGWaveformMinBPM;
                return;
            }

            // Frequency is BPM/60, and the period is 60000/BPM ms, truncated. For example, 72 BPM
            // gives 1.2 Hz and an 833 ms period. The pulse width may not exceed one period.
            numFrequency.Value = numBPM.Value / (decimal)60;
            ecgWaveform.TimePeriod = (int)((decimal)(60 * 1000) / numBPM.Value);

            numWaveformPulseWidth.Maximum = ecgWaveform.TimePeriod;

            UpdateQRIntervalRange();

            // When the config links pacing to heart rate, the pacing rate follows the BPM.
            if (UtilConfig.ECGPacingRateSync)
                ecgWaveform.PacingRate = (int)numBPM.Value;

            Preview();

            UpdateAmplitudeControlStatus();
        }

        private void onFrequencyValueChanged(object sender, EventArgs e)
        {
            // The frequency is stored before the clamp. For types above index 2 it is capped at 5
            // Hz unless raw data is playing, and the capped value re-enters this handler.
            ecgWaveform.Frequency = (double)numFrequency.Value;

            if (!OutputByPlayRawData && ecgWaveform.WaveformType > 2 && numFrequency.Value > 5)
            {
                numFrequency.Value = 5;
                return;
            }

            // BPM is frequency times 60, rounded half up. For example, 1.26 Hz gives 76 BPM. When
            // the value matches the BPM already set, no further event fires.
            numBPM.Value = (int)(((double)numFrequency.Value) * 60 + 0.5);
        }

        private void onSignalOutputScaleChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;

            // CheckedChanged fires for the button being unchecked as well, so only the newly
            // checked one sets the scale.
            if (rb.Checked == true)
            {
                if (rb == _radioSignalScale20)
                    graphSignalOutput.VoltageUnit = VoltageUnit.Unit20;

                if (rb == _radioSignalScale5)
                    graphSignalOutput.VoltageUnit = VoltageUnit.Unit5;

                if (rb == _radioSignalScale10)
                    graphSignalOutput.VoltageUnit = VoltageUnit.Unit10;
            }
        }

        private void onImpedanceTestCheckedChanged(object sender, EventArgs e)
        {
            // A checked box stores 0x00 and an unchecked box stores 0xFF. The byte is cast
            // straight to ECGImpedanceEnable for the device.
            ecgWaveform.Impedance = (checkImpedanceTest.Checked) ? (byte)0x00 : (byte)0xFF;

            HRS300.DeviceEnableImpedance((ECGImpedanceEnable)ecgWaveform.Impedance);
        }

        private void onWaveformSelectedIndexChanged(object sender, EventArgs e)
        {
            ecgWaveform.WaveformType = comboWaveform.SelectedIndex;

            // Pulse width applies only to Rectangle Pulse (3) and Triangle Pulse (4). The P, R, T,
            // ST and timing controls apply only to ECG (6).
            numWaveformPulseWidth.Enabled = comboWaveform.SelectedIndex == 3 || comboWaveform.SelectedIndex == 4;

            foreach (Control ctrl in new Control[] { numVoltageRWave, numVoltageTWave, numVoltagePWave, numVoltageSTSegment, groupTime })
                ctrl.Enabled = IsECGWaveType;

            // The three amplitude boxes keep separate values for the three families. Switching
            // shows one box and takes the amplitude from it.
            if (comboWaveform.SelectedIndex == 6)
            {
                trackECGWave.Visible = numVoltageAmplitude.Visible = true;
                trackECGWave2.Visible = numVoltageAmplitude2.Visible = false;
                trackECGWave3.Visible = numVoltageAmplitude3.Visible = false;

                ecgWaveform.Amplitude = (double)numVoltageAmplitude.Value;
            }
            else if (comboWaveform.SelectedIndex >= 3)
            {
                trackECGWave.Visible = numVoltageAmplitude.Visible = false;
                trackECGWave2.Visible = numVoltageAmplitude2.Visible = false;
                trackECGWave3.Visible = numVoltageAmplitude3.Visible = true;

                ecgWaveform.Amplitude = (double)numVoltageAmplitude3.Value;
            }
            else
            {
                trackECGWave.Visible = numVoltageAmplitude.Visible = false;
                trackECGWave2.Visible = numVoltageAmplitude2.Visible = true;
                trackECGWave3.Visible = numVoltageAmplitude3.Visible = false;

                ecgWaveform.Amplitude = (double)numVoltageAmplitude2.Value;
            }

            if (WaveformTypeSelectedChanged != null)
                WaveformTypeSelectedChanged(comboWaveform, null);

            // The same BPM limits as onBPMValueChanged, applied because the new type may fall
            // under them. Unlike that handler, this check applies even during raw play.
            if (ecgWaveform.WaveformType > 4 && numBPM.Value > UtilConfig.ECGWaveformMaxBPM)
            {
                numBPM.Value = UtilConfig.ECGWaveformMaxBPM;
            }

            if (ecgWaveform.WaveformType > 4 && numBPM.Value < UtilConfig.ECGWaveformMinBPM)
            {
                numBPM.Value = UtilConfig.ECGWaveformMinBPM;
            }

            comboWaveformTip.SetToolTip(comboWaveform, comboWaveform.Text);

            // Auto-scales because the amplitude range may have changed with the family. onStopAll
            // also calls this method with null arguments.
            Preview(true);
        }

        private void onNoiseFrequencySelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "Off". The stored index is what the output callbacks test to decide how
            // many samples to keep.
            numNoiseAmplitude.Enabled = comboNoiseFrequency.SelectedIndex != 0;

            ecgWaveform.NoiseFrequency = comboNoiseFrequency.SelectedIndex;

            UpdateMaxAmplitude();
        }

        private void onNoiseAmplitudeValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.NoiseAmplitude = (double)numNoiseAmplitude.Value;
            UpdateMaxAmplitude();
        }

        private void onPulseWidthValueChanged(object sender, EventArgs e)
        {
            ecgWaveform.PulseWidth = (int)numWaveformPulseWidth.Value;

            Preview();
        }

        private void onPacemakerClick(object sender, EventArgs e)
        {

            // The dialog works on the waveform by ref. On cancel only the button is redrawn.
            ECGPacemakerForm pForm = new ECGPacemakerForm(ref ecgWaveform);

            if (pForm.ShowDialog() != DialogResult.OK)
            {
                btnPacemaker.Invalidate(); //for MouseHover event redraw forground image
                return;
            }

            ecgWaveform.PacingEnabled = pForm.PacingEnabled ? (byte)1 : (byte)0;
            ecgWaveform.PacingAmplitude = pForm.PacingAmplitude;
            ecgWaveform.PacingDuration = pForm.PacingDuration;
            ecgWaveform.PacingRate = pForm.PacingRate;

            // If this changes the checkbox, its handler stores PacingEnabled again and checks the
            // respiration conflict. The explicit check below covers the case where the checkbox
            // did not change.
            _checkPacemaker.Checked = pForm.PacingEnabled;

            PopupPacingWarningMessage();

            btnPacemaker.Invalidate(); //for MouseHover event redraw forground image

            Preview();
        }

        private void onPacemakerCheckedChanged(object sender, EventArgs e)
        {
            ecgWaveform.PacingEnabled = _checkPacemaker.Checked ? (byte)1 : (byte)0;

            PopupPacingWarningMessage();

            Preview();
        }

        private void onRespirationClick(object sender, EventArgs e)
        {
            ECGRespirationForm rForm = new ECGRespirationForm(ref ecgWaveform);

            if (rForm.ShowDialog() != DialogResult.OK)
                return;

            // Respiration on is stored as 128 and off as 0, matching onRespirationCheckedChanged.
            ecgWaveform.RespirationMode = rForm.RespirationEnabled ? (byte)128 : (byte)0;
            ecgWaveform.RespirationAmplitude = rForm.RespirationAmplitude;
            ecgWaveform.RespirationFrequency = rForm.RespirationFrequency;
            ecgWaveform.RespirationBaseline = rForm.RespirationBaseline;
            ecgWaveform.RespirationRatio = rForm.RespirationRatio;
            ecgWaveform.RespirationApneaDuration = rForm.RespirationApneaDuration;
            ecgWaveform.RespirationApneaCycle = rForm.RespirationApneaCycle;

            _checkRespiration.Checked = rForm.RespirationEnabled;

            PopupRespirationWarningMessag();

            btnSignalRespiration.Invalidate();
        }

        private void onRespirationCheckedChanged(object sender, EventArgs e)
        {
            ecgWaveform.RespirationMode = _checkRespiration.Checked ? (byte)128 : (byte)0;

            PopupRespirationWarningMessag();
        }

        private void onAssistantClick(object sender, EventArgs e)
        {
            // Only one assistant exists at a time. A repeat click shows the open one.
            if (assistantForm != null)
            {
                assistantForm.Show();
                assistantForm.BringToFront();
                return;
            }

            ecgAssistantWaveform = ecgWaveform;
            assistantForm = new AssistantForm();

            assistantForm.FormClosing += onAssistantFormClosing;
            assistantForm.Show();
        }

        private void onHeartRateClick(object sender, EventArgs e)
        {
            // The test dialog gets this page's output callback and signal graph. Starting play in
            // it stops every page's output.
            ECGHeartRateTestForm htForm = new ECGHeartRateTestForm(outputCB, ref graphSignalOutput);
            htForm.Electrode = ecgWaveform.Electrode;

            htForm.PlayStarted += onHeartRateTestPlayStarted;

            htForm.ShowDialog();
        }

        private void onRLDTestClick(object sender, EventArgs e)
        {
            using RLDTestForm form = new RLDTestForm();
            form.ShowDialog();
        }

        private void onDatabasePlayerClick(object sender, EventArgs e)
        {
            using ECGDatabasePlayer databasePlayer = new ECGDatabasePlayer();

            if (databasePlayer.ShowDialog() != DialogResult.OK)
                return;

            // Channel 0 of the database player is loaded with the chosen record, and the Player
            // tab is shown. If something was running, playback starts 200 ms later on a background
            // thread after everything has been stopped.
            bool bStarted = DeviceIsOutputting;

            if (bStarted)
                NotifyAllPagesToStopOutputting(this);

            dbPlayerHandler.RawData[0].AC = databasePlayer.Signal;
            dbPlayerHandler.RawData[0].DC = databasePlayer.DC;
            dbPlayerHandler.RawData[0].SampleRate = databasePlayer.SampleRate;

            tabSignal.SelectedIndex = 1;

            if (bStarted)
            {
                Thread threadStart = new Thread(new ThreadStart(() =>
                {
                    Thread.Sleep(200);

                    PlayRawDataByPlayerHandler(dbPlayerHandler);
                }));

                threadStart.IsBackground = true;
                threadStart.Start();

            }
            else
            {
                PlayRawDataByPlayerHandler(dbPlayerHandler);
            }
        }

        private void onFrequencyScanClick(object sender, EventArgs e)
        {
            ECGFrequencyScanForm fsForm = new ECGFrequencyScanForm(ref frequencyScan);

            if (fsForm.ShowDialog() != DialogResult.OK)
                return;

            // Any running output is stopped before the scan replaces the graph contents.
            NotifyAllPagesToStopOutputting(this);

            graphSignalOutput.ResetGraph();

            frequencyScan = fsForm.FrequencyScan;

            // Zeroing the snapshot's offset means the callbacks subtract nothing from dc during
            // the scan.
            ecgOutputWaveform.DCOffset = 0;

            if (HRS300.OutputFrequencyScan(ref frequencyScan, outputCB) == true)
            {

                outputChannel = OutputChannel.All;
                // Raw-play mode gives the scan the heavier sample thinning and lifts the BPM and
                // frequency clamps until the next stop.
                OutputByPlayRawData = true;

                btnSignalOutputAll.Text = Utils.GetCtrlText("ECGPage.Stop");

                tabSignal.SelectedIndex = 0;

                NotifyOutputStatusChanged();
                UpdateCtrlEnableStatus();
            }
            else
            {
                onStopOutputting();

                MessageBox.Show("Error: output waveform failed", "Output", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void onHeartRateTestPlayStarted(object senderm, EventArgs e)
        {
            NotifyAllPagesToStopOutputting(this);
        }

        private void onElectrodeCheckedChanged(object sender, EventArgs e)
        {
            // Right arm is stored as 0x00 and left arm as 0xFF. The byte is cast to Electrode for
            // the device, and listeners are told afterwards.
            ecgWaveform.Electrode = _radioElectrodeRightArm.Checked ? (byte)0x00 : (byte)0xFF;

            HRS300.DeviceSetElectrode((Electrode)ecgWaveform.Electrode);

            ECGOutputLeadChanged?.Invoke();
        }

        private void onDCOffsetVariableCheckedChanged(object sender, EventArgs e)
        {
            if (checkDCOffsetVariable.Checked)
                numDCOffset.Increment = 5;
            else
            {
                // Leaving variable mode snaps the offset to the nearest fixed level: 150 or more
                // goes to 300, -150 or less to -300, anything else to 0. For example, 145 becomes
                // 0. The value handler then sends it to the device.
                int value = (int)numDCOffset.Value;
                if (value >= 150)
                    numDCOffset.Value = 300;
                else if (value <= -150)
                    numDCOffset.Value = -300;
                else
                    numDCOffset.Value = 0;

                numDCOffset.Increment = 300;
            }

            ecgWaveform.DCOffsetVariable = Convert.ToInt32(checkDCOffsetVariable.Checked);

            PopupDCOffsetWarningMessage();
        }

        private void onDCOffsetValueChanged(object sender, EventArgs e)
        {
            // Fixed mode accepts only -300, 0 or 300. Any positive value becomes 300, so one 300
            // step up from 0 lands there. A changed value re-enters this handler once.
            if (!checkDCOffsetVariable.Checked)
            {
                int value = (int)numDCOffset.Value;

                if (value > 0)
                    numDCOffset.Value = 300;
                else if (value < 0)
                    numDCOffset.Value = -300;
                else
                    numDCOffset.Value = 0;
            }

            ecgWaveform.DCOffset = (int)numDCOffset.Value;

            // Only a fixed offset is sent to the device here. Variable mode sets the device offset
            // to 0 in onConnected.
            if (!checkDCOffsetVariable.Checked)
                HRS300.DeviceSetDCOffset(ecgWaveform.DCOffset);
        }

        private void onAutoScaleClick(object sender, EventArgs e)
        {
            graphPreview.AutoScale();
        }

        private void onPopupSignalGraphClick(object sender, EventArgs e)
        {
            if (signalGraphForm == null)
            {
                signalGraphForm = new SignalGraphForm();
                signalGraphForm.FormClosing += onSignalGraphFormClosing;

                // The popup form receives both signal output and player output through the same
                // method.
                SignalOutput += signalGraphForm.SignalOutput;
                PlayerOutput += signalGraphForm.SignalOutput;
            }

            signalGraphForm.Show();
            signalGraphForm.BringToFront();
        }

        private void onSignalGraphFormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsubscribes before dropping the reference, so the delegates stop calling into the
            // closed form.
            SignalOutput -= signalGraphForm.SignalOutput;
            PlayerOutput -= signalGraphForm.SignalOutput;

            signalGraphForm = null;
        }

        private void onPlayerLoadClick(object sender, EventArgs e)
        {
            using WaveformPlayerForm form = new WaveformPlayerForm(new[] { "ECG" },
                                                             new[] { Properties.Settings.Default.ECGPagePlayerFilePath },
                                                             new[] { false },
                                                             new[] { 0.0 },
                                                             new[] { 0.0 },
                                                             "ECG Player File|*.pecg");

            form.SaveHandler = ECGPlayerSetting.Save;
            form.LoadHandler = ECGPlayerSetting.Load;

            if (form.ShowDialog() != DialogResult.OK)
                return;

            // The chosen path is remembered for next time. Channel 0 of the file player is
            // replaced, and Play is then re-evaluated.
            Properties.Settings.Default.ECGPagePlayerFilePath = form.Database[0].FilePath;
            Properties.Settings.Default.Save();

            waveformPlayerHandler.RawData[0] = form.RawData[0];

            playerSettings = form.PlayerSetting;

            UpdatePlayerOutputEnableStauts();
        }


        private void onPlayerOutputScaleChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;

            if (rb.Checked == true)
            {
                if (rb == _radioPlayerScale20)
                    graphPlayerOutput.VoltageUnit = VoltageUnit.Unit20;

                if (rb == _radioPlayerScale5)
                    graphPlayerOutput.VoltageUnit = VoltageUnit.Unit5;

                if (rb == _radioPlayerScale10)
                    graphPlayerOutput.VoltageUnit = VoltageUnit.Unit10;
            }
        }

        private void onPlayerOutputClick(object sender, EventArgs e)
        {
            PlayRawDataByPlayerHandler(waveformPlayerHandler);
        }

        private void onPlayerLoopCheckedChanged(object sender, EventArgs e)
        {
            // The loop choice is saved in the settings and applied to whichever handler is
            // running, the file player first.
            Properties.Settings.Default.ECGPagePlayerLoop = checkPlayerLoop.Checked;
            Properties.Settings.Default.Save();

            if (waveformPlayerHandler.IsRunning)
            {
                waveformPlayerHandler.Loop = checkPlayerLoop.Checked;
            }
            else if (dbPlayerHandler.IsRunning)
            {
                dbPlayerHandler.Loop = checkPlayerLoop.Checked;
            }

        }

        private void onAssistantFormClosing(object sender, EventArgs e)
        {
            // Restores the waveform value held when the assistant opened and pushes it into the
            // controls before the form is released.
            ecgWaveform = ecgAssistantWaveform;
            SyncConfig();

            assistantForm.Dispose();
            assistantForm = null;
        }

        private void onPreviewGraphTValueChanged(double voltage)
        {
            // A dragged voltage outside the box range throws. The box then takes the trackbar
            // thumb's value instead.
            try { numVoltageTWave.Value = (decimal)voltage; }
            catch (Exception) { numVoltageTWave.Value = (decimal)trackECGWave.ThumbValues[1].Value; }
        }

        private void onPreviewGraphPValueChanged(double voltage)
        {
            try { numVoltagePWave.Value = (decimal)voltage; }
            catch (Exception) { numVoltagePWave.Value = (decimal)trackECGWave.ThumbValues[2].Value; }
        }

        private void onPreviewGraphRValueChanged(double voltage)
        {
            try { numVoltageRWave.Value = (decimal)voltage; }
            catch (Exception) { numVoltageRWave.Value = (decimal)trackECGWave.ThumbValues[0].Value; }
        }

        public void onSchedulePageOutputCompleted(object sender, EventArgs e)
        {
            // When that event fires, a fixed offset is sent to the device again.
            if (!checkDCOffsetVariable.Checked)
                HRS300.DeviceSetDCOffset(ecgWaveform.DCOffset);
        }
    }
}
