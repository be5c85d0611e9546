/*
 * Starts the main form through Gui.Run and checks what it builds and reports: its tabs and the
 * device state read at connection, output stopped from other threads, the PPG option menus and
 * their events, the shared output lead, a USB reset and reconnect, and the events for the SpO2
 * table folder and FPGA sampling. The static UtilConfig settings these tests change are put back
 * where later tests depend on them. Every form test class joins the MainForm collection defined
 * here, and the assembly attribute turns off parallel runs altogether.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BelsaVex;
using Xunit;

// WinForms under Mono (fontconfig, X11) is not safe with forms on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// This is the collection that every form test class joins by name.
/// </summary>
[CollectionDefinition("MainForm")]
public class MainFormCollection { }

[Collection("MainForm")]
public class MainFormTests
{
    [Fact]
    public void Start_ShowsThePages_ConnectsAndFillsTheDeviceState()
    {
        Gui.Run(main =>
        {
            var tabs = Gui.Field<TabControl>(main, "tabMain");
            Assert.Equal(new[] { "ECG", "PWTT", "SpO2", "Auto Sequence" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            // The ECG page sits inside a TabPage, so its grandparent is the tab control.
            Assert.Same(tabs, Gui.Field<ECGPage>(main, "ecgPage").Parent.Parent);

            Assert.Equal("Connected", Gui.Field<ToolStripStatusLabel>(main, "statusConnection").Text);
            // The PPG channel count is the device's LED type capped at 3.
            Assert.Equal(Math.Min(3, UtilConfig.DeviceFeature.LEDType), UtilConfig.TotalPPGChannelCount);
            Assert.True(UtilConfig.PPGChannel2Supported);
            // HWVer joins the PCB and hardware versions with a dot.
            Assert.Equal(UtilConfig.MainHWInfo.PCBVersion + "." + UtilConfig.MainHWInfo.HWVersion, main.HWVer);
            Assert.Equal(32, main.LicenseKey.Length);
            Assert.False(string.IsNullOrEmpty(main.HWInfo));
        });
    }

    [Fact]
    public void OutputEndingOnADeviceThread_StopsThePage_AndStopAllStopsEveryPage()
    {
        Gui.Run(main =>
        {
            var ecg = Gui.Field<ECGPage>(main, "ecgPage");
            var status = Gui.Field<ToolStripStatusLabel>(main, "statusOutput");
            Gui.Click(ecg, "btnSignalOutputAll");
            Assert.True(Gui.PumpUntil(() => ecg.Outputting));
            Assert.Equal("Outputting", status.Text);

            // The stop is requested from a fresh thread, and the page must still stop and the
            // status label must clear.
            new Thread(() => MainForm.PageStopOutputting(ecg)).Start();
            Assert.True(Gui.PumpUntil(() => !ecg.Outputting));
            Assert.Equal("", status.Text);

            // Output is restarted so that StopAllOutputting has something to stop.
            main.ECGPageInvokeOutputting(true);
            Assert.True(Gui.PumpUntil(() => ecg.Outputting));
            // StopAllOutputting also runs off the UI thread, and PumpUntil keeps the UI thread
            // pumping until the worker finishes.
            var worker = new Thread(() => main.StopAllOutputting());
            worker.Start();
            Assert.True(Gui.PumpUntil(() => !worker.IsAlive));
            Assert.False(ecg.Outputting);
        });
    }

    [Fact]
    public void PPGOptionMenus_SetUtilConfig_AndTellThePages()
    {
        Gui.Run(main =>
        {
            bool? inverted = null, sync = null;
            int mode = -1, acChanges = 0;
            // The handlers keep the value each event carries, so it can be compared with
            // UtilConfig after the menus are clicked.
            main.PPGSettingInvertedChanged += (s, e) => inverted = e.Inverted;
            main.PPGSettingSyncPulseChanged += (s, e) => sync = e.SyncPulse;
            main.PPGAmbientLightChanged += (s, e) => mode = e.Mode;
            main.ACPositionChanged += (s, e) => acChanges++;

            // These settings are static and outlive the test, so the starting values are kept and
            // both toggles are clicked again at the end to restore them.
            bool wasInverted = UtilConfig.PPGSettingInverted, wasSync = UtilConfig.PPGSettingSyncPulse;
            Gui.Field<ToolStripMenuItem>(main, "menuPPGInverted").PerformClick();
            Gui.Field<ToolStripMenuItem>(main, "menuPPGSyncPulse").PerformClick();
            Assert.Equal(!wasInverted, UtilConfig.PPGSettingInverted);
            Assert.Equal(!wasSync, UtilConfig.PPGSettingSyncPulse);
            Assert.Equal(UtilConfig.PPGSettingInverted, inverted);
            Assert.Equal(UtilConfig.PPGSettingSyncPulse, sync);

            var ambient = Gui.Field<ToolStripMenuItem>(main, "menuPPGAmbientLight").DropDownItems.Cast<ToolStripMenuItem>().ToList();
            ambient.First(i => i.Text == "60Hz").PerformClick();
            Assert.Equal((int)PPGAmbientLightMode.PPGAmbientLight60Hz, mode);
            // Choosing 60Hz must leave it as the only checked ambient-light item.
            Assert.Single(ambient, i => i.Checked);

            var below = Gui.Field<ToolStripMenuItem>(main, "menuPPGACBelowDC");
            // AC below DC and AC above DC work as a pair: checking one clears the other, and the
            // change raises ACPositionChanged exactly once.
            below.PerformClick();
            Assert.True(below.Checked);
            Assert.False(Gui.Field<ToolStripMenuItem>(main, "menuPPGACAboveDC").Checked);
            Assert.Equal(1, acChanges);

            Gui.Field<ToolStripMenuItem>(main, "menuPPGInverted").PerformClick();
            Gui.Field<ToolStripMenuItem>(main, "menuPPGSyncPulse").PerformClick();
        });
    }

    [Fact]
    public void LeadChoice_OnOnePage_IsFollowedByTheOther()
    {
        Gui.Run(main =>
        {
            var ecg = Gui.Field<ECGPage>(main, "ecgPage");
            var pwv = Gui.Field<PWVPage>(main, "pwvPage");
            // Setting the lead on either page changes the other page's lead too.
            pwv.OutputLead = Electrode.LeftArm;
            Assert.Equal(Electrode.LeftArm, ecg.OutputLead);
            ecg.OutputLead = Electrode.RightArm;
            Assert.Equal(Electrode.RightArm, pwv.OutputLead);
        });
    }

    [Fact]
    public void ResetAndReconnectUSB_DropAndRestoreTheDevice()
    {
        Gui.Run(main =>
        {
            // ResetUSB clears the state at once: no connection, no licence key and an empty
            // firmware version.
            main.ResetUSB();
            Assert.False(main.Connected);
            Assert.Null(main.LicenseKey);
            Assert.Equal("", main.FWMajorVersion);

            // Reconnecting finishes asynchronously, so the test pumps until Connected is true,
            // then expects the firmware major version from UtilConfig.
            main.ReconnectUSB();
            Assert.True(Gui.PumpUntil(() => main.Connected));
            Assert.Equal(UtilConfig.MainHWInfo.FWMajorVersion.ToString(), main.FWMajorVersion);
        });
    }

    [Fact]
    public void SpO2TableFolder_AndFPGASampling_AreReportedToThePages()
    {
        Gui.Run(main =>
        {
            string created = null;
            main.SpO2TableFolderCreated += (s, e) => created = e.Name;
            string file = Path.Combine(Utils.SPO2TablePath, "mainform-test.csv");
            // The file is deleted first, so writing it creates it, and SpO2TableFolderCreated
            // reports it by name.
            File.Delete(file);
            File.WriteAllText(file, "98,14.04,1000,25,1000");
            Assert.True(Gui.PumpUntil(() => created == "mainform-test.csv"));
            File.Delete(file);

            int reports = 0;
            // The event may be raised off the UI thread, hence Interlocked.
            main.FPGASamplingUpdated += (s, e) => Interlocked.Increment(ref reports);
            main.FPGAEnableSampling();
            Assert.True(Gui.PumpUntil(() => reports > 0));
            // Sampling is turned off again so later tests do not receive reports.
            main.FGPADisableSampling();
        });
    }
}
