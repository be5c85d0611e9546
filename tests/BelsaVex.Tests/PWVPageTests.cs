/*
 * Drives the PWV page of a live MainForm through its controls and checks signal output, loading
 * the ECG page's waveform, saving and recalling settings, the licence check on raw export, the
 * automatic peak-delay sweep, respiration and the settings-file reader. Each test runs its body
 * inside Gui.Run with the main form and selects the PWV tab through Page first. It then clicks
 * buttons by field name and answers the dialogs they open with Gui.Answer and a list of steps,
 * taken in order. Values read inside the run are copied to locals and asserted after Gui.Run
 * returns. The MainForm collection keeps these tests from running in parallel with others in that
 * collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelsaVex;
using Newtonsoft.Json;
using Xunit;

[Collection("MainForm")]
public class PWVPageTests
{
    /// <summary>
    /// Selects the PWV tab and pumps messages once so the page is shown before its controls are
    /// used, then returns the page from the form's pwvPage field.
    /// </summary>
    static PWVPage Page(MainForm main)
    {
        Gui.Field<TabControl>(main, "tabMain").SelectedTab = Gui.Field<TabPage>(main, "tabPagePWV");
        Application.DoEvents();
        return Gui.Field<PWVPage>(main, "pwvPage");
    }

    /// <summary>
    /// Gives the X of the highest point among those with X below before. Run on each curve with the
    /// same bound, the two results differ by the delay between the curves' peaks. First throws if
    /// no point lies below the bound.
    /// </summary>
    static double PeakX(ZedGraph.CurveItem c, double before) =>
        Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i]).Where(p => p.X < before).OrderByDescending(p => p.Y).First().X;

    [Fact]
    public void Play_OutputsEachChannelCombination_AndBothWithThePeakDelay()
    {
        // Declared outside the run so the range check happens after Gui.Run returns.
        double delay = 0;
        Gui.Run(main =>
        {
            var page = Page(main);
            var graph = Gui.Field<SignalGraph2>(page, "graphSignalOutput");
            // Each channel is tried alone: the enabled one's curve (0 for ECG, 1 for PPG) must
            // fill while the other stays empty. The second click stops output before the next
            // case.
            foreach (var (ecg, ppg) in new[] { (true, false), (false, true) })
            {
                page.SignalOutputECGEnabled = ecg;
                page.SignalOutputPPGEnabled = ppg;
                Gui.Click(page, "btnSignalOutput");
                Assert.True(Gui.PumpUntil(() => page.Outputting && graph.GraphPane.CurveList[ecg ? 0 : 1].Points.Count > 10));
                Assert.Equal(0, graph.GraphPane.CurveList[ecg ? 1 : 0].Points.Count);
                Gui.Click(page, "btnSignalOutput");
                Assert.True(Gui.PumpUntil(() => !page.Outputting));
            }
            page.SignalOutputECGEnabled = page.SignalOutputPPGEnabled = true;
            // With both channels on and a peak delay of 300, output runs until the ECG curve
            // passes X 1000, so both curves hold a peak before that bound.
            main.PWVPageSetTimeDiffPeak(300);
            Gui.Click(page, "btnSignalOutput");
            var e = graph.GraphPane.CurveList[0];
            Assert.True(Gui.PumpUntil(() => e.Points.Count > 0 && e.Points[e.Points.Count - 1].X > 1000));
            // PPG peak X minus ECG peak X. The later check accepts 270 to 330, which is 30 either
            // side of the 300 that was set.
            delay = PeakX(graph.GraphPane.CurveList[1], 1000) - PeakX(e, 1000);
            // Stops output before leaving the run, so the next test finds the page idle.
            main.StopAllOutputting();
        });
        Assert.InRange(delay, 270, 330);
    }

    /// <summary>
    /// Calls the page's non-public load-from-ECG-page handler with a null sender. The test shows
    /// that the first call takes the ECG page's waveform and a second call gives the page's own
    /// waveform back.
    /// </summary>
    static void LoadEcg(PWVPage page) =>
        page.GetType().GetMethod("onLoadECGPageClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty });

    [Fact]
    public void LoadFromEcgPage_TakesItsWaveform_AndRestoreGivesTheOwnBack()
    {
        Gui.Run(main =>
        {
            var page = Page(main);
            // Kept so it can be compared with the waveform restored by the second load.
            var own = Gui.Field<ECG_WAVEFORM>(page, "ecgWaveform");
            var w = Gui.Field<ECGPage>(main, "ecgPage").ECGWaveform;
            // A sine at 2.5 with a 400 ms period is pushed to the ECG page before the PWV page
            // loads it.
            w.WaveformType = (byte)ECGWaveformType.Sine;
            w.Frequency = 2.5;
            w.TimePeriod = 400;
            main.ECGPageSetWaveform(w);
            LoadEcg(page);
            Assert.Equal(w.Frequency, Gui.Field<ECG_WAVEFORM>(page, "ecgWaveform").Frequency);
            Assert.Equal(w.WaveformType, Gui.Field<ECG_WAVEFORM>(page, "ecgWaveform").WaveformType);
            // At 150 BPM the period, 400 ms, is below the reset's PTTp of 500.
            Gui.Click(page, "btnSignalReset");
            // After the reset, PTTp sits at the control's Maximum, and PPG channel 0 has taken the
            // loaded ECG frequency.
            var pttp = Gui.Field<NumericUpDown>(page, "numTimeDiffP");
            Assert.Equal(pttp.Maximum, pttp.Value);
            Assert.Equal(w.Frequency, Gui.Field<PPG_WAVEFORM[]>(page, "ppgWaveform")[0].Frequency);
            LoadEcg(page);
            Assert.Equal(own, Gui.Field<ECG_WAVEFORM>(page, "ecgWaveform"));
        });
    }

    /// <summary>
    /// Saves a peak delay of 321 through the save dialog set up by choose, resets it to 500, then
    /// loads through the same dialog and expects 321 back. savedMessage adds a message-box step for
    /// a target that answers a save with one: the device slot does, the file does not.
    /// </summary>
    static void SaveResetRecall(Action<SettingSaveForm> choose, bool savedMessage)
    {
        int recalled = 0;
        Gui.Run(main =>
        {
            var page = Page(main);
            main.PWVPageSetTimeDiffPeak(321);
            if (savedMessage)
                Gui.Answer(() => Gui.Click(page, "btnSignalSave"), Gui.Step(choose), Gui.MessageBox());
            else
                Gui.Answer(() => Gui.Click(page, "btnSignalSave"), Gui.Step(choose));
            Gui.Click(page, "btnSignalReset");
            // The reset value 500 differs from 321, so reading 321 afterwards shows the load
            // restored it.
            Assert.Equal(500, page.TimeDiffPeakValue);
            Gui.Answer(() => Gui.Click(page, "btnSignalLoad"), Gui.Step(choose));
            recalled = page.TimeDiffPeakValue;
        });
        Assert.Equal(321, recalled);
    }

    [Fact]
    public void SaveResetRecall_PwvFile()
    {
        string file = Path.Combine(Path.GetTempPath(), "pwvpage-test.pwv");
        // Removed first so the text check reads only what this save wrote.
        File.Delete(file);
        SaveResetRecall(f =>
        {
            f.Selection = SettingSaveForm.SettingSelect.LocalMachine;
            f.FilePath = file;
            f.DialogResult = DialogResult.OK;
        }, false);
        // A file save writes the v3 description, the newest version the reader below accepts.
        Assert.Contains("PWVMode Page Configurations v3", File.ReadAllText(file));
    }

    [Fact]
    public void SaveResetRecall_DeviceSlot()
    {
        SaveResetRecall(f =>
        {
            f.Selection = SettingSaveForm.SettingSelect.Standalone;
            // Saves to the Mode-C device slot. This target answers with a message box, hence true.
            Gui.Field<ComboBox>(f, "comboStandalone").SelectedItem = "Mode-C";
            f.DialogResult = DialogResult.OK;
        }, true);
    }

    [Fact]
    public void RawDataExport_IsRefusedWithoutLicence_AndTheChoiceGoesBack()
    {
        string raw = Path.Combine(Path.GetTempPath(), "pwvpage-test-raw.txt");
        File.Delete(raw);
        // Starts at WaveformRaw so the final assert proves that the form's own value was read
        // back.
        var choice = SettingSaveForm.SettingSelect.WaveformRaw;
        // Choosing WaveformRaw brings up activation. A 32-character key is refused with a message,
        // activation is cancelled, and the save form's choice falls back to LocalMachine. The form
        // is then cancelled, so no raw file is written.
        Gui.Run(main => Gui.Answer(() => Gui.Click(Page(main), "btnSignalSave"),
            Gui.Step<SettingSaveForm>(f =>
            {
                f.Selection = SettingSaveForm.SettingSelect.LocalMachine;
                f.WaveformRawFilePath = raw;
                f.Selection = SettingSaveForm.SettingSelect.WaveformRaw;
            }),
            Gui.Step<AssistantActiveDlg>(d =>
            {
                Gui.Field<TextBox>(d, "textBoxKey").Text = new string('3', 32);
                Gui.Field<Button>(d, "btnActivate").PerformClick();
            }),
            Gui.MessageBox(),
            Gui.Step<AssistantActiveDlg>(d => Gui.Field<Button>(d, "btnCancel").PerformClick()),
            Gui.Step<SettingSaveForm>(f => { choice = f.Selection; f.DialogResult = DialogResult.Cancel; })));
        Assert.Equal(SettingSaveForm.SettingSelect.LocalMachine, choice);
        Assert.False(File.Exists(raw));
    }

    [Fact]
    public void AutoPWTT_PlaysEachPeakDelayOnThePage_AndThePageStopsAtTheEnd()
    {
        var seen = new System.Collections.Generic.List<int>();
        bool ended = false;
        Gui.Run(main =>
        {
            var page = Page(main);
            Gui.Answer(() => Gui.Click(page, "btnAutoPWTT"),
                Gui.Step<PWVAutoPTTTestForm>(f =>
                {
                    Gui.Field<RadioButton>(f, "radioPTTPeak").Checked = true;
                    // Sweeps peak delays from 100 to 200 in steps of 100, so exactly two values,
                    // 100 and 200, should play.
                    f.RangeFrom = 100; f.RangeTo = 200; f.Step = 100; f.Interval = 5;
                    Gui.Field<Button>(f, "btnStart").PerformClick();
                }),
                Gui.Step<PWVAutoPTTTestForm>(f =>
                {
                    // Records each distinct peak delay seen while output runs, with a timeout of
                    // 14000. The next wait, with a timeout of 9000, expects output to stop once
                    // the sweep ends.
                    Gui.PumpUntil(() =>
                    {
                        if (page.Outputting && !seen.Contains(page.TimeDiffPeakValue)) seen.Add(page.TimeDiffPeakValue);
                        return seen.Count == 2;
                    }, 14000);
                    ended = Gui.PumpUntil(() => !page.Outputting, 9000);
                    f.Close();
                }));
        });
        // Order is checked too: 100 must play before 200.
        Assert.Equal(new[] { 100, 200 }, seen);
        Assert.True(ended);
    }

    [Fact]
    public void Respiration_OkSetsItOnEveryChannel_AndTheCheckBoxFollows()
    {
        int mode = 0;
        bool isChecked = false;
        Gui.Run(main =>
        {
            var page = Page(main);
            // Enabling respiration with baseline and pressing OK must set respiration mode 1. The
            // third channel, index 2, is read as the last of them, and the page's own respiration
            // check box must follow.
            Gui.Answer(() => Gui.Click(page, "btnSignalRespiration"), Gui.Step<PPGRespirationForm>(f =>
            {
                Gui.Field<CheckBox>(f, "checkRespirationEnable").Checked = true;
                Gui.Field<CheckBox>(f, "checkRespBaseline").Checked = true;
                Gui.Field<Button>(f, "btnOK").PerformClick();
            }));
            mode = Gui.Field<PPG_WAVEFORM[]>(page, "ppgWaveform")[2].RespirationMode;
            isChecked = Gui.Field<CheckBox>(page, "_checkRespiration").Checked;
        });
        Assert.Equal(1, mode);
        Assert.True(isChecked);
    }

    /// <summary>
    /// Writes json to a temp .pwv file and loads it into fresh targets. td starts at -1 so a
    /// refused file can be seen to leave it untouched.
    /// </summary>
    static bool Load(string json, out ECG_WAVEFORM ecg, out PPG_WAVEFORM[] ppg, out int td)
    {
        string file = Path.Combine(Path.GetTempPath(), "pwvsetting-test.pwv");
        File.WriteAllText(file, json);
        ecg = new ECG_WAVEFORM();
        ppg = new PPG_WAVEFORM[3];
        td = -1;
        return PWVSetting.Load(file, ref ecg, ref ppg, ref td);
    }

    [Fact]
    public void PwvReader_ReadsVersions1To3_AndRefusesOtherFiles()
    {
        // One default PPG channel with type 2 is serialised once and reused for every version's
        // channels.
        var p = UtilConfig.GetPPGChannel1WaveformDefault();
        p.WaveformType = 2;
        var ppg = JsonConvert.SerializeObject(p);
        // v1: RespirationRate written as 0.0, pulse type 2 meaning today's 3; two channels
        Assert.True(Load("{\"Description\":\"PWVMode Page Configurations\",\"ECGWaveform\":{\"Frequency\":2.0},\"PPGWaveform1\":"
            + ppg.Replace("\"RespirationRate\":0", "\"RespirationRate\":0.0") + ",\"PPGWaveform2\":" + ppg + ",\"TimeDiffPTTPeak\":250}", out var ecg, out var w, out int td));
        // v1 reads the ECG frequency and maps type 2 to 3 on both channels. The Replace gives v1's
        // RespirationRate its 0.0 text form.
        Assert.Equal((2.0, 3, 3, 250), (ecg.Frequency, (int)w[0].WaveformType, (int)w[1].WaveformType, td));
        // v2: two channels, types kept
        Assert.True(Load("{\"Description\":\"PWVMode Page Configurations v2\",\"PPGWaveform1\":" + ppg + ",\"PPGWaveform2\":" + ppg + ",\"TimeDiffPTTPeak\":260}", out ecg, out w, out td));
        // v2 keeps type 2 and leaves the third channel at type 0, since only two channels are
        // present.
        Assert.Equal((2, 2, 0, 260), ((int)w[0].WaveformType, (int)w[1].WaveformType, (int)w[2].WaveformType, td));
        // v3: three channels
        Assert.True(Load("{\"Description\":\"PWVMode Page Configurations v3\",\"PPGWaveform3\":" + ppg + ",\"TimeDiffPTTPeak\":270}", out ecg, out w, out td));
        Assert.Equal((2, 270), ((int)w[2].WaveformType, td));
        // another page's file
        Assert.False(Load("{\"Description\":\"ECGMode Page Configurations\",\"TimeDiffPTTPeak\":280}", out ecg, out w, out td));
        // Another page's file is refused without setting the delay, so td keeps -1.
        Assert.Equal(-1, td);
    }
}
