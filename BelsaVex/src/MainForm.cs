/*
 * Runs the main window. It owns the device link through HRS300, stores the connected state and
 * hardware details in UtilConfig, and forwards menu choices and changes in the SpO2 table folder
 * to the pages as events. Device callbacks arrive on other threads, so each entry point either
 * moves itself onto the window thread (onDeviceConnected, PageStopOutputting) or does its work
 * through RunOnUI. Pages reach the host through the static Instance and through PageTabControl,
 * which passes stop and status requests to every page in its tabs. HRS300.Init is posted from
 * Load, and HRS300.Free runs on closing or in ResetUSB.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Holds the delegate handed to HRS300.Init. It is also the delegate that onDeviceConnected
        /// passes to BeginInvoke, so the same object is used from every thread.
        /// </summary>
        private ConnectedCallback connectedCB;         // kept referenced while the device may call it
        private FPGASamplingCallback fpgaSamplingCB;
        private FileSystemWatcher spo2TableWatcher;
        /// <summary>
        /// Holds 32 bytes read at connect time, or null when the read did not return OK. LicenseKey
        /// exposes it only while Connected.
        /// </summary>
        private byte[] licenseKey;

        public MainForm()
        {
            // Set before anything else, because PageStopOutputting and the pages reach the window
            // through this static.
            Instance = this;

            InitializeComponent();

            connectedCB = onDeviceConnected;
            fpgaSamplingCB = onFPGASampling;

            // Pages ask the host for PWVPage's "Load from ECG page" state and keep the leads alike.
            ecgPage.WaveformTypeSelectedChanged += pwvPage.onECGWaveformTypeSelectedChanged;
            // The two handlers copy the lead in opposite directions, so whichever page changes it,
            // the other page ends up with the same value.
            ecgPage.ECGOutputLeadChanged += () => pwvPage.OutputLead = ecgPage.OutputLead;
            pwvPage.ECGOutputLeadChanged += () => ecgPage.OutputLead = pwvPage.OutputLead;
            schedulePage.OutputCompleted += ecgPage.onSchedulePageOutputCompleted;
            // Outputting asks every page, so the label reads "Outputting" while any single page is
            // still running.
            tabMain.OutputStatusChanged += (s, e) => statusOutput.Text = tabMain.Outputting ? "Outputting" : "";

            // Adds one checkable item per ambient light mode. The item text is the enum name
            // without its prefix, so PPGAmbientLightOff shows as "Off". Tag keeps the enum value
            // for onAmbientLightClick.
            foreach (PPGAmbientLightMode mode in Enum.GetValues(typeof(PPGAmbientLightMode)))
            {
                // PPGAmbientLightMax is skipped and never becomes a menu item.
                if (mode == PPGAmbientLightMode.PPGAmbientLightMax)
                    continue;
                ToolStripMenuItem item = new ToolStripMenuItem(mode.ToString().Replace("PPGAmbientLight", "")) { Tag = mode };
                item.Checked = mode == PPGAmbientLightMode.PPGAmbientLightOff;
                item.Click += onAmbientLightClick;
                menuPPGAmbientLight.DropDownItems.Add(item);
            }

            // CheckedChanged is already wired by InitializeComponent. A saved value of true
            // therefore runs the handler now and writes the same value back to UtilConfig.
            menuPPGInverted.Checked = UtilConfig.PPGSettingInverted;
            menuPPGSyncPulse.Checked = UtilConfig.PPGSettingSyncPulse;
        }

        public static MainForm Instance { get; private set; }

        /// <summary>
        /// Called from the device's output callbacks when an output ends.
        /// </summary>
        public static void PageStopOutputting(IPageUserControl page)
        {
            // BeginInvoke only posts the call, so a device thread returns at once and
            // onStopOutputting runs later on the window thread. This requires a MainForm to have
            // been constructed first.
            if (Instance.InvokeRequired)
                Instance.BeginInvoke(new StopOutputtingCallback(PageStopOutputting), page);
            else
                page.onStopOutputting();
        }

        public event EventHandler ACPositionChanged;
        public event EventHandler<FPGASamplingEventArgs> FPGASamplingUpdated;
        public event EventHandler<PPGSettingAmbientLightEventArgs> PPGAmbientLightChanged;
        public event EventHandler<PPGSettingInvertedEventArgs> PPGSettingInvertedChanged;
        public event EventHandler<PPGSettingSyncPulseEventArgs> PPGSettingSyncPulseChanged;
        public event EventHandler<FileSystemEventArgs> SpO2TableFolderChanged;
        public event EventHandler<FileSystemEventArgs> SpO2TableFolderCreated;
        public event EventHandler<FileSystemEventArgs> SpO2TableFolderDeleted;
        public event EventHandler<RenamedEventArgs> SpO2TableFolderFileRenamed;

        public bool Connected { get; private set; }

        /// <summary>
        /// These version strings are empty while disconnected, because UtilConfig.MainHWInfo is
        /// filled only when a connection succeeds.
        /// </summary>
        public string FWMajorVersion { get { return Connected ? UtilConfig.MainHWInfo.FWMajorVersion.ToString() : ""; } }
        public string FWMinorVersion { get { return Connected ? UtilConfig.MainHWInfo.FWMinorVersion.ToString() : ""; } }
        public string FWBuildVersion { get { return Connected ? UtilConfig.MainHWInfo.FWBuildVersion.ToString() : ""; } }
        public string FPGAVersion { get { return Connected ? UtilConfig.MainHWInfo.FPGAMajorVersion + "." + UtilConfig.MainHWInfo.FPGAMinorVersion : ""; } }
        public string FPGAMainVer { get { return Connected ? UtilConfig.MainHWInfo.FPGAMajorVersion.ToString() : ""; } }
        // PCB.HW, as the device information panels show it (ECGPage compares it with "8.2").
        public string HWVer { get { return Connected ? UtilConfig.MainHWInfo.PCBVersion + "." + UtilConfig.MainHWInfo.HWVersion : ""; } }
        /// <summary>
        /// Set from HRS300.ReadHardwareID on each connect and left unchanged on disconnect.
        /// </summary>
        public string HWInfo { get; private set; }
        public byte[] LicenseKey { get { return Connected ? licenseKey : null; } }

        public void WriteLicenseKey(byte[] key, int length, int offset)
        {
            HRS300.WriteLicenseKey(key, length, offset);
        }

        public void EnableBusyStatus(bool busy)
        {
            // RunOnUI uses Invoke, so a calling worker thread waits here until the label and
            // cursor have changed.
            RunOnUI(() =>
            {
                statusBusy.Visible = busy;
                UseWaitCursor = busy;
            });
        }

        public void StopAllOutputting()
        {
            RunOnUI(() => tabMain.StopAll());
        }

        public void ECGPageEnableOutputByPlayRawData()
        {
            RunOnUI(() => ecgPage.OutputByPlayRawData = true);
        }

        /// <summary>
        /// ECGPage.InvokeOutputting takes no flag, so the callers' flag is not used.
        /// </summary>
        public void ECGPageInvokeOutputting(bool output)
        {
            InvokePageOutputting(tabPageECG, ecgPage.InvokeOutputting);
        }

        public void ECGPageSetWaveform(ECG_WAVEFORM waveform)
        {
            RunOnUI(() => ecgPage.ECGWaveform = waveform);
        }

        public void PWVPageEnableOutputByPlayRawData(bool enable)
        {
            RunOnUI(() => pwvPage.OutputByPlayRawData = enable);
        }

        public void PWVPageEnableSignalOutputECG(bool enable)
        {
            RunOnUI(() => pwvPage.SignalOutputECGEnabled = enable);
        }

        public void PWVPageEnableSignalOutputPPG(bool enable)
        {
            RunOnUI(() => pwvPage.SignalOutputPPGEnabled = enable);
        }

        /// <summary>
        /// PWVPage.InvokeOutputting takes no flag, so the callers' flag is not used.
        /// </summary>
        public void PWVPageInvokeOutputting(bool output)
        {
            InvokePageOutputting(tabPagePWV, pwvPage.InvokeOutputting);
        }

        public void PWVPageSetTimeDiffFoot(int time)
        {
            RunOnUI(() => pwvPage.TimeDiffFootValue = time);
        }

        public void PWVPageSetTimeDiffPeak(int time)
        {
            RunOnUI(() => pwvPage.TimeDiffPeakValue = time);
        }

        public void SchedulePageLoadFile(string filePath)
        {
            // The Schedule tab is selected before the file is loaded, so the page is already
            // showing when LoadFile runs.
            tabMain.SelectedTab = tabPageSchedule;
            schedulePage.LoadFile(filePath);
        }

        public void ShowMivoZaFormatForm()
        {
            new HtmlHelpForm("MivoZa Raw Data File Format", "MivoZaFormat.html").Show(this);
        }

        public void ResetUSB()
        {
            // The disconnect is sent straight to onDeviceConnected, so outputs stop and pages are
            // told before the library is freed. ReconnectUSB then calls Init again with the same
            // kept callback.
            onDeviceConnected(false);
            HRS300.Free();
        }

        public void ReconnectUSB()
        {
            HRS300.Init(connectedCB);
        }

        public void FPGAEnableSampling()
        {
            HRS300.FPGAEnableSampling(fpgaSamplingCB);
        }

        public void FGPADisableSampling()
        {
            HRS300.FPGADisableSampling();
        }

        /// <summary>
        /// The page's InvokeOutputting clicks its Play button, which reacts only while shown and
        /// enabled; Mono disables this window while a dialog (the callers) is modal.
        /// </summary>
        private void InvokePageOutputting(TabPage tab, Action invoke)
        {
            RunOnUI(() =>
            {
                // The current Enabled value is saved so it can be put back after the click. The
                // tab is selected first, so the page is showing when invoke runs.
                bool enabled = Enabled;
                tabMain.SelectedTab = tab;
                Enabled = true;
                invoke();
                Enabled = enabled;
            });
        }

        private void RunOnUI(Action action)
        {
            // Invoke is synchronous: the caller blocks until the action has finished on the window
            // thread.
            if (InvokeRequired)
                Invoke(action);
            else
                action();
        }

        private void onFPGASampling(ref FPGA_PD_REPORT pd)
        {
            // Raised on whatever thread HRS300 calls back on. Nothing here marshals it, so
            // subscribers must do that themselves.
            FPGASamplingUpdated?.Invoke(this, new FPGASamplingEventArgs(pd));
        }

        private void onDeviceConnected(bool connected)
        {
            if (InvokeRequired)
            {
                // Re-enters this method on the window thread through the kept delegate. Everything
                // below therefore runs only on that thread.
                BeginInvoke(connectedCB, connected);
                return;
            }

            // A repeated report of the current state is ignored, so pages never get onConnected or
            // onDisconnected twice in a row.
            if (connected == Connected)
                return;

            if (!connected)
            {
                // Output is stopped before Connected becomes false and before the pages hear of
                // the disconnect.
                tabMain.StopAll();
                Connected = false;
                statusConnection.Text = "Disconnected";
                foreach (IPageUserControl page in tabMain.Pages)
                    page.onDisconnected();
                return;
            }

            HW_INFORMATION mainInfo = new HW_INFORMATION(), ppgInfo = new HW_INFORMATION();
            DEVICE_FEATURE feature = new DEVICE_FEATURE();
            MODEL_INFO mainModel = new MODEL_INFO(), ppgModel = new MODEL_INFO();

            HRS300.ReadHWInformation(ref mainInfo, ref ppgInfo);
            HRS300.ReadDeviceFeature(ref feature);
            HRS300.ReadModelInfo(ref mainModel, ref ppgModel);

            // The device details are stored before Connected is set and before the pages run
            // onConnected, so pages can read UtilConfig and the version properties during that
            // call.
            UtilConfig.MainHWInfo = mainInfo;
            UtilConfig.PPGHWInfo = ppgInfo;
            UtilConfig.DeviceFeature = feature;
            UtilConfig.MainModelInfo = mainModel;
            UtilConfig.PPGModelInfo = ppgModel;

            // LEDType counts the PPG module's LED channels (PPGSettingForm sizes itself by it).
            UtilConfig.PPGModel = feature.PPGModule;
            // No PPG module gives 0 channels. Otherwise LEDType is clamped to the range 1 to 3:
            // LEDType 0 gives 1, 2 gives 2, and 5 gives 3. The three flags below follow from this
            // count.
            UtilConfig.TotalPPGChannelCount = feature.PPGModule == 0 ? 0 : Math.Min(3, Math.Max(1, feature.LEDType));
            UtilConfig.PPGChannel1Supported = UtilConfig.TotalPPGChannelCount >= 1;
            UtilConfig.PPGChannel2Supported = UtilConfig.TotalPPGChannelCount >= 2;
            UtilConfig.PPGChannel3Supported = UtilConfig.TotalPPGChannelCount >= 3;

            HWInfo = HRS300.ReadHardwareID();
            licenseKey = new byte[0x20];
            // A failed read leaves licenseKey null instead of a partly filled buffer.
            if (HRS300.ReadLicenseKey(licenseKey, 0x20, 0) != HRSStatus.OK)
                licenseKey = null;

            Connected = true;
            statusConnection.Text = "Connected";

            foreach (IPageUserControl page in tabMain.Pages)
                page.onConnected();
            // schedulePage is one of the tab pages, so it also got onConnected in the loop above;
            // OnConnected is a separate member.
            schedulePage.OnConnected();

            // Runs last, after every page has seen the connection.
            StandaloneModeHandler.Instance.Update();
        }

        private void onFormLoad(object sender, EventArgs e)
        {
            foreach (IPageUserControl page in tabMain.Pages)
                page.onFormLoaded();

            // CreateDirectory does nothing if the folder already exists. The watcher's constructor
            // needs an existing path.
            Directory.CreateDirectory(Utils.SPO2TablePath);
            // SynchronizingObject makes the watcher raise its events on this window's thread, so
            // the forwarded SpO2 table events reach subscribers there.
            spo2TableWatcher = new FileSystemWatcher(Utils.SPO2TablePath) { SynchronizingObject = this };
            spo2TableWatcher.Changed += (s, ev) => SpO2TableFolderChanged?.Invoke(this, ev);
            spo2TableWatcher.Created += (s, ev) => SpO2TableFolderCreated?.Invoke(this, ev);
            spo2TableWatcher.Deleted += (s, ev) => SpO2TableFolderDeleted?.Invoke(this, ev);
            spo2TableWatcher.Renamed += (s, ev) => SpO2TableFolderFileRenamed?.Invoke(this, ev);
            spo2TableWatcher.EnableRaisingEvents = true;

            // Posted: during Load, Mono's InvokeRequired is still false on other threads, and the
            // device's connect callback must reach this window's thread.
            BeginInvoke(new MethodInvoker(() => HRS300.Init(connectedCB)));
        }

        private void onFormClosing(object sender, FormClosingEventArgs e)
        {
            // Output stops before the pages get onFormClosing. After that the watcher is disposed
            // and the device freed. Closing is never cancelled here.
            tabMain.StopAll();
            foreach (IPageUserControl page in tabMain.Pages)
                page.onFormClosing();

            spo2TableWatcher?.Dispose();
            HRS300.Free();
        }

        private void onTabSelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedPage is null when no tab is selected or the tab holds no page control; in
            // that case nothing is activated.
            IPageUserControl page = tabMain.SelectedPage;
            if (page != null)
                page.onActive();
        }

        private void onExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void onStopAllClick(object sender, EventArgs e)
        {
            // Stops the tab pages' output first, then the schedule run.
            StopAllOutputting();
            schedulePage.Stop();
        }

        private void onPPGInvertedCheckedChanged(object sender, EventArgs e)
        {
            UtilConfig.PPGSettingInverted = menuPPGInverted.Checked;
            PPGSettingInvertedChanged?.Invoke(this, new PPGSettingInvertedEventArgs(menuPPGInverted.Checked));
        }

        private void onPPGSyncPulseCheckedChanged(object sender, EventArgs e)
        {
            UtilConfig.PPGSettingSyncPulse = menuPPGSyncPulse.Checked;
            PPGSettingSyncPulseChanged?.Invoke(this, new PPGSettingSyncPulseEventArgs(menuPPGSyncPulse.Checked));
        }

        private void onAmbientLightClick(object sender, EventArgs e)
        {
            // Exactly one ambient light item stays checked: the clicked one.
            foreach (ToolStripMenuItem item in menuPPGAmbientLight.DropDownItems)
                item.Checked = item == sender;

            // Tag holds the mode set in the constructor. It is sent as an int, so Off goes out as
            // that enum value.
            PPGAmbientLightChanged?.Invoke(this, new PPGSettingAmbientLightEventArgs((int)((ToolStripMenuItem)sender).Tag));
        }

        private void onACPositionClick(object sender, EventArgs e)
        {
            // The two AC position items act as a radio pair. The event has no payload, so it
            // reports only that a choice was made.
            menuPPGACAboveDC.Checked = sender == menuPPGACAboveDC;
            menuPPGACBelowDC.Checked = sender == menuPPGACBelowDC;
            ACPositionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The main window's tab control. Each page sits in one of its TabPages and reaches it as
    /// Parent.Parent; the requests are handed on to every page.
    /// </summary>
    internal class PageTabControl : TabControl, ITabCtrl
    {
        public event EventHandler OutputStatusChanged;

        public List<IPageUserControl> Pages
        {
            // The list is rebuilt on every call from the controls inside each TabPage. A list
            // taken before RemovePage keeps the removed page.
            get { return TabPages.Cast<TabPage>().SelectMany(t => t.Controls.OfType<IPageUserControl>()).ToList(); }
        }

        public IPageUserControl SelectedPage
        {
            get { return SelectedTab == null ? null : SelectedTab.Controls.OfType<IPageUserControl>().FirstOrDefault(); }
        }

        public bool Outputting
        {
            get { return Pages.Any(p => p.Outputting); }
        }

        public ECG_WAVEFORM GetECGModePageWaveform()
        {
            // First throws when no ECGPage is among the pages.
            return Pages.OfType<ECGPage>().First().ECGWaveform;
        }

        /// <summary>
        /// This version has no PPG page, so the default PPG waveforms stand in for it.
        /// </summary>
        public PPG_WAVEFORM[] GetPPGModePageWaveform()
        {
            return UtilConfig.GetPPGWaveformDefault();
        }

        public bool StopAll()
        {
            bool stopped = false;
            foreach (IPageUserControl page in Pages)
                stopped |= page.onStopAll();
            return stopped;
        }

        /// <summary>
        /// The device has one output, so every outputting page stops, the asking one included.
        /// </summary>
        public void StopOutputting(IPageUserControl pageUserControl)
        {
            foreach (IPageUserControl page in Pages)
                if (page.Outputting)
                    page.onStopOutputting();
        }

        /// <summary>
        /// Every page is sent its stop request, whether or not it is currently playing or sampling.
        /// </summary>
        public void StopPlayRawData()
        {
            foreach (IPageUserControl page in Pages)
                page.onStopPlaying();
        }

        public void StopSampling()
        {
            foreach (IPageUserControl page in Pages)
                page.onStopSampling();
        }

        public void onOutputStatusChanged()
        {
            OutputStatusChanged?.Invoke(this, EventArgs.Empty);
        }

        public void RemovePage(IPageUserControl ctrl)
        {
            // Assumes ctrl is a Control placed directly in a TabPage of this control.
            TabPages.Remove((TabPage)((Control)ctrl).Parent);
        }

        public void UpdatePPGCalibrationSetting()
        {
            foreach (IPageUserControl page in Pages)
                page.onPPGCalibrationSettingChanged();
        }
    }
}
