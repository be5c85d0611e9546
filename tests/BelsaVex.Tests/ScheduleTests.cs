/*
 * Writes settings files into one temp folder and checks how schedule lists use them: the entry
 * name and editor panel each file kind gets, saving edits from the page's panel back to the file,
 * playing entries in turn with looping and stopping, and saving and loading sequences. EcgFile and
 * PpgFile write default waveforms, and EcgFile sets the frequency from beats per minute. Some
 * tests build a bare ScheduleListBox or SchedulePage on the UI thread through Gui.OnUI, while
 * others use the main window's schedule page through Gui.Run. Files reuse fixed names in the
 * shared folder, so each test writes the files it reads before reading them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelsaVex;
using Xunit;

[Collection("MainForm")]
public class ScheduleTests
{
    /// <summary>
    /// Created once, when the class is first used; every file these tests write goes here.
    /// </summary>
    static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "schedule-tests")).FullName;

    static string EcgFile(string name, int bpm = 60)
    {
        var w = UtilConfig.GetECGWaveformDefault();
        // The frequency in Hz is beats per minute divided by 60, so 60 gives 1.0 and 90 gives 1.5.
        w.Frequency = bpm / 60.0;
        string file = Path.Combine(Dir, name + ".ecg");
        ECGSignalSetting.Save(file, w);
        return file;
    }

    static string PpgFile(string name)
    {
        string file = Path.Combine(Dir, name + ".ppg");
        PPGAdvSetting.Save(file, UtilConfig.GetPPGChannel1WaveformDefault(), UtilConfig.GetPPGChannel2WaveformDefault(), UtilConfig.GetPPGChannel3WaveformDefault());
        return file;
    }

    static ScheduleListBox PageList(MainForm main) =>
        Gui.Field<ScheduleListBox>(Gui.Field<SchedulePage>(main, "schedulePage"), "scheduleListBox");

    /// <summary>
    /// Reads every entry by index from 0 to TaskCount() - 1.
    /// </summary>
    static ScheduleListItem[] Items(ScheduleListBox list) =>
        Enumerable.Range(0, list.TaskCount()).Select(list.TaskItem).ToArray();

    [Fact]
    public void AddEachFileKind_GivesItsEntryAndEditor()
    {
        Gui.OnUI(() =>
        {
            var pwv = Path.Combine(Dir, "p.pwv");
            PWVSetting.Save(pwv, UtilConfig.GetECGWaveformDefault(), UtilConfig.GetPPGWaveformDefault(), 120);
            var spo = Path.Combine(Dir, "s.spo");
            SPO2Setting.Save(spo, UtilConfig.GetPPGChannel1WaveformDefault(), UtilConfig.GetPPGChannel2WaveformDefault(), UtilConfig.GetPPGChannel3WaveformDefault());
            var player = new PlayerOutputSetting { FilePath = "rec.txt", AC = 1.5 };
            var raw = new[] { new PLAYER_WAVEFORM_SETTING { SampleRate = 500, AC = new[] { 0.0 }, DC = new[] { 0.0 } } };
            var pecg = Path.Combine(Dir, "e.pecg");
            ECGPlayerSetting.Save(pecg, new[] { player }, raw);
            var ppwv = Path.Combine(Dir, "w.ppwv");
            PWVPlayerSetting.Save(ppwv, new[] { player, player }, raw);
            var pspo = Path.Combine(Dir, "o.pspo");
            // The SpO2 player file is written as raw JSON with its second player setting null, and
            // it must still be accepted.
            File.WriteAllText(pspo, "{\"Description\":\"SPO2Mode Player Configurations\",\"PlayerSettings\":[{\"FilePath\":\"rec.txt\"},null]}");

            var list = new ScheduleListBox();
            foreach (var f in new[] { EcgFile("e"), pwv, spo, PpgFile("g"), pecg, ppwv, pspo })
                Assert.NotNull(list.AddScheduleItemByFile(f));

            var items = Items(list);
            // Each name takes the file name without its extension and adds the kind in brackets; e
            // appears twice, as .ecg and as .pecg, told apart only by the kind.
            Assert.Equal(new[] { "File - e (ECG)", "File - p (PWTT)", "File - s (SpO2)", "File - g (PPG)", "File - e (ECG-Player)", "File - w (PWTT-Player)", "File - o (SpO2-Player)" },
                items.Select(i => i.ScheduleName));
            Assert.Equal(new[] { typeof(ECGEditPanel), typeof(PWVEditPanel), typeof(SPO2EditPanel), typeof(PPGEditPanel), typeof(ECGPlayerEditPanel), typeof(PWVPlayerEditPanel), typeof(SPO2PlayerEditPanel) },
                items.Select(i => i.SettingControl.GetType()));
            // The PWTT panel reads back the time difference of 120 saved in p.pwv.
            Assert.Equal(120, ((PWVEditPanel)items[1].SettingControl).GetTimeDiffPeak());
            // The last entry added is left selected, which is index 6 of seven, and TotalTime for
            // the seven entries comes to 70.
            Assert.Equal(6, list.SelectedIndex);
            Assert.Equal(70, list.TotalTime);
        });
    }

    [Fact]
    public void EditInThePage_SavesBackToTheFile()
    {
        Gui.OnUI(() =>
        {
            var file = EcgFile("edit", 60);
            var page = new SchedulePage();
            var list = page.Controls.OfType<ScheduleListBox>().Single();
            list.AddScheduleItemByFile(file);
            // panelSetting holds only the selected entry's editor, which shows a Save button when
            // the entry comes from a file.
            var editor = page.Controls.Find("panelSetting", false)[0].Controls.Cast<Control>().Single();
            var save = (Button)editor.Controls.Find("btnSave", false)[0];
            Assert.True(save.Visible);
            ((NumericUpDown)editor.Controls.Find("numBPM", true)[0]).Value = 90;
            save.PerformClick();
            // A fresh panel reloads the file. 90 bpm is stored as 1.5 Hz, and the value is rounded
            // after multiplying by 60 so floating error cannot turn 90 into 89.
            Assert.Equal(90, (int)Math.Round(new ECGEditPanel(file).Waveform.Frequency * 60));
        });
    }

    [Fact]
    public void PpgPanel_EditedDCAndPI_SurviveSaveAndReload()
    {
        Gui.OnUI(() =>
        {
            var file = PpgFile("pi");
            var page = new SchedulePage();
            page.Controls.OfType<ScheduleListBox>().Single().AddScheduleItemByFile(file);
            var editor = page.Controls.Find("panelSetting", false)[0].Controls.Cast<Control>().Single();
            ((NumericUpDown)editor.Controls.Find("numChannel1VolDC", true)[0]).Value = 1000;
            ((NumericUpDown)editor.Controls.Find("numChannel1PI", true)[0]).Value = 2.5M;
            ((NumericUpDown)editor.Controls.Find("numBPM", true)[0]).Value = 90;
            ((Button)editor.Controls.Find("btnSave", true)[0]).PerformClick();
            // The reloaded channel 1 has VolDC 1000, VolSP 25 (1000 × 2.5 % PI) and a frequency of
            // 1.5 Hz from 90 bpm.
            var w = new PPGEditPanel(file).WaveformChannel1;
            Assert.Equal(new[] { 1000.0, 25.0, 1.5 }, new[] { w.VolDC, w.VolSP, w.Frequency });
        });
    }

    [Fact]
    public void Run_SelectsEachItemInTurn_LoopsAndStops()
    {
        Gui.OnUI(() =>
        {
            HRS300.Init(null);
            var list = new ScheduleListBox();
            var a = list.AddScheduleItemByFile(EcgFile("a"));
            var b = list.AddScheduleItemByFile(PpgFile("b"));
            // One-second entries keep each run well inside the 10 s limits.
            a.Duration = b.Duration = 1;
            var selected = new List<object>();
            // Selection changes may be raised off the UI thread, so the list is locked.
            list.SelectedIndexChanged += (s, e) => { lock (selected) selected.Add(s); };
            int completed = 0;
            // The counter shows how many times PlayCompleted has fired: once after a plain run,
            // and again only after Stop when looping.
            list.PlayCompleted = () => completed++;

            list.Play();
            Assert.True(Gui.PumpUntil(() => completed == 1, 10000));
            Assert.Equal(new object[] { a, b }, selected);
            // After a run, both entries are enabled again.
            Assert.True(a.Enabled && b.Enabled);

            selected.Clear();
            // When looping, the list starts again at a after b and reports no completion until
            // Stop, which brings the count to 2.
            list.Looping = true;
            list.Play();
            Assert.True(Gui.PumpUntil(() => selected.Count >= 3, 10000));
            Assert.Equal(1, completed);
            list.Stop();
            Assert.True(Gui.PumpUntil(() => completed == 2, 10000));
            Assert.Equal(new object[] { a, b, a }, selected.Take(3));
        });
    }

    [Fact]
    public void PageStart_StopsThePagesOutputFirst_AndStopAllOutputEndsTheRun()
    {
        Gui.Run(main =>
        {
            var ecg = Gui.Field<ECGPage>(main, "ecgPage");
            var page = Gui.Field<SchedulePage>(main, "schedulePage");
            var start = Gui.Field<Button>(page, "btnPlay");
            var list = PageList(main);
            list.Clear();
            var a = list.AddScheduleItemByFile(EcgFile("a"));
            var b = list.AddScheduleItemByFile(EcgFile("b", 90));
            a.Duration = b.Duration = 1;
            var selected = new List<object>();
            list.SelectedIndexChanged += (s, e) => { lock (selected) selected.Add(s); };

            Gui.Click(ecg, "btnSignalOutputAll");
            Assert.True(Gui.PumpUntil(() => ecg.Outputting));
            Gui.Field<TabControl>(main, "tabMain").SelectedTab = Gui.Field<TabPage>(main, "tabPageSchedule");
            Gui.Click(page, "btnPlay");
            // Clicking Play stops the ECG page's output before the run starts, and the button
            // turns into Stop.
            Assert.False(ecg.Outputting);
            Assert.Equal("Stop", start.Text);
            // The two one-second entries end on their own, and the button goes back to Start.
            Assert.True(Gui.PumpUntil(() => start.Text == "Start", 10000));
            Assert.Equal(new object[] { a, b }, selected);

            // Sixty-second entries would outlast the wait, so Start coming back within 10 s shows
            // that Stop All ended the run.
            a.Duration = b.Duration = 60;
            Gui.Click(page, "btnPlay");
            Gui.Field<ToolStripMenuItem>(main, "menuDeviceStopAll").PerformClick();
            Assert.True(Gui.PumpUntil(() => start.Text == "Start", 10000));
            // The page's list belongs to the main form, so it is emptied for later tests.
            list.Clear();
        });
    }

    [Fact]
    public void Sequence_SavesAndLoadsKindsPathsAndDurations()
    {
        // As "Save As .seq" of the table editor: the main window loads it into its page.
        Gui.Run(main =>
        {
        var list = new ScheduleListBox();
        var ecg = EcgFile("round");
        var ppg = PpgFile("round");
        list.AddScheduleItemByFile(ecg).Duration = 5;
        list.AddScheduleItemByFile(ppg).Duration = 7;
        var seq = Path.Combine(Dir, "round.seq");
        // The .seq file records each entry's kind, path and duration. Loading it through the main
        // window fills the page's list asynchronously, hence the pump.
        list.SaveSequence(seq);

        main.SchedulePageLoadFile(seq);
        var loaded = PageList(main);
        Assert.True(Gui.PumpUntil(() => loaded.TaskCount() == 2, 10000));
        var items = Items(loaded);
        Assert.Equal(new[] { ecg, ppg }, items.Select(i => i.FilePath));
        Assert.Equal(new[] { 5, 7 }, items.Select(i => i.Duration));
        // The second entry gets the PPG editor back from its saved kind.
        Assert.IsType<PPGEditPanel>(items[1].SettingControl);
        });
    }

    [Fact]
    public void Sequence_NamingAMissingFile_ReportsItAndLoadsTheRest()
    {
        var ecg = EcgFile("kept");
        var missing = Path.Combine(Dir, "gone.ecg");
        // Makes sure gone.ecg does not exist, so the first setting names a missing file.
        File.Delete(missing);
        var setting = new ScheduleSetting();
        setting.AddSetting(Mode.ModeA, missing, 10);
        setting.AddSetting(Mode.ModeA, ecg, 10);
        var seq = Path.Combine(Dir, "missing.seq");
        // The sequence is written by hand as ScheduleSetting serialised to JSON, with the missing
        // file first and the existing file second.
        File.WriteAllText(seq, Newtonsoft.Json.JsonConvert.SerializeObject(setting));

        Gui.Run(main =>
        {
        string message = null;
        // Loading shows a message box naming the missing path and keeps only the entry whose file
        // exists.
        Gui.Answer(() => main.SchedulePageLoadFile(seq), Gui.MessageBox(m => message = Gui.Field<string>(m, "msgbox_text")));
        Assert.Contains(missing, message);
        var list = PageList(main);
        Assert.True(Gui.PumpUntil(() => list.TaskCount() == 1, 10000));
        Assert.Equal(ecg, list.TaskItem(0).FilePath);
        });
    }
}
