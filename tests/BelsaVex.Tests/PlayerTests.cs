/*
 * Exercises the waveform player on the ECG and PWV pages. The tests cover opening a raw file per
 * channel, choosing the window to play, and building PPG output from a range, a DUT table or a
 * gain and offset. They also check playing to the end and looping, adding, updating and removing
 * DUT configs, saving and recalling player settings, and the MivoZa reader itself. Each test
 * writes a small raw file with RawFile and shows the page's Player tab with PlayerTab. It then
 * clicks Load and answers the player form and its file dialogs with steps from Open and
 * FileDialog, in the order they appear. Results are read through non-public fields by name.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelsaVex;
using Xunit;

[Collection("MainForm")]
public class PlayerTests
{
    /// <summary>
    /// Temp folder shared by all the raw and setting files these tests write.
    /// </summary>
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "player-tests");

    /// <summary>
    /// Answers Mono's file dialog titled title with path.
    /// </summary>
    static (Func<Form, bool>, Action<Form>) FileDialog(string title, string path) =>
        (f => f.Text == title && f.GetType().Name == "DialogForm", f =>
        {
            // The dialog form's non-public owner field is the FileDialog being shown. Its name
            // combo is filled with path and its open/save button clicked. The matcher also checks
            // the form's type name, so other windows with the same title are not answered.
            object dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
            Func<string, object> field = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            ((ComboBox)field("fileNameComboBox")).Text = path;
            ((Button)field("openSaveButton")).PerformClick();
        });

    /// <summary>
    /// 4 s of ECG + 3 PPG channels at 500 Hz in the MivoZa raw format.
    /// </summary>
    static string RawFile()
    {
        // Header rows give rate 500, 2000 samples, 4 signals and the lead names, so the 2000 rows
        // cover 4 s. Each sine has a period of 500 samples and repeats every second. At sample 500
        // the ECG is sin(2π), about 0, which the ECG test expects after a start of 1.
        Directory.CreateDirectory(Dir);
        string file = Path.Combine(Dir, "pwtt.txt");
        File.WriteAllLines(file, new[] { "500", "2000", "4", "ECG,PPG-1,PPG-2,PPG-3" }.Concat(Enumerable.Range(0, 2000).Select(i =>
        {
            double ecg = Math.Sin(i * Math.PI / 250), ppg = 1 + Math.Sin(i * Math.PI / 250 - 1);
            // The one PPG value fills all three PPG columns. Values are written with up to three
            // decimals.
            return string.Format("{0:0.###},{1:0.###},{1:0.###},{1:0.###}", ecg, ppg);
        })));
        return file;
    }

    /// <summary>
    /// Folder of DUT config files: a .cfg written here shows up in the player under its name.
    /// </summary>
    static string CfgDir => Utils.DataFolder() + "dutConfig";

    /// <summary>
    /// Invokes a non-public handler with a null sender and empty args, for buttons not clicked
    /// through a field.
    /// </summary>
    static void Invoke(object o, string method) =>
        o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });

    /// <summary>
    /// Selects channel c of the player setup and opens file on it.
    /// </summary>
    static (Func<Form, bool>, Action<Form>)[] Open(int c, string file) => new[]
    {
        Gui.Step<WaveformPlayerForm>(f =>
        {
            // Channel 0 carries the ECG lead and 1 to 3 the PPG leads, as the PWV test's DC checks
            // show.
            Gui.Field<ComboBox>(f, "comboChannel").SelectedIndex = c;
            Gui.Field<Button>(f, "btnOpen").PerformClick();
        }),
        FileDialog("Waveform", file),
    };

    /// <summary>
    /// Shows the page's Player tab, so its buttons can be clicked.
    /// </summary>
    static T PlayerTab<T>(MainForm main, string name) where T : Control
    {
        // The page's parent must be a TabPage of tabMain, and index 1 of its signal tabs is the
        // Player tab. Waiting for the handle makes sure the later clicks reach a created control.
        var page = Gui.Field<T>(main, name);
        Gui.Field<TabControl>(main, "tabMain").SelectedTab = (TabPage)page.Parent;
        Gui.Field<TabControl>(page, "tabSignal").SelectedIndex = 1;
        Assert.True(Gui.PumpUntil(() => page.IsHandleCreated));
        return page;
    }

    [Fact]
    public void EcgPlayer_LoadsTheWindowOfAFile_PlaysToItsEnd_AndLoops()
    {
        Gui.Run(main =>
        {
            string file = RawFile();
            var page = PlayerTab<ECGPage>(main, "ecgPage");
            var handler = Gui.Field<WaveformPlayerECGHandler>(page, "waveformPlayerHandler");
            var play = Gui.Field<Button>(page, "btnPlayerOutput");
            WaveformPlayerForm dialog = null;

            // Opens the file on channel 0, then picks a window starting at 1 with length 1. At 500
            // samples a second that is 500 samples, beginning where the sine is back at 0.
            Gui.Answer(() => Gui.Click(page, "btnPlayerLoad"), Open(0, file).Concat(new[] {
                Gui.Step<WaveformPlayerForm>(f =>
                {
                    dialog = f;
                    Assert.Equal("ECG", Gui.Field<ComboBox>(f, "comboOutputLead").Text);
                    Gui.Field<NumericUpDown>(f, "numStart").Value = 1;
                    Gui.Field<NumericUpDown>(f, "numLength").Value = 1;
                    Gui.Field<Button>(f, "btnOK").PerformClick();
                }) }).ToArray());
            // Pressing OK closes and disposes the form.
            Assert.True(dialog.IsDisposed);
            Assert.Equal(500, handler.RawData[0].AC.Length);
            Assert.Equal(Math.Sin(Math.PI * 2), handler.RawData[0].AC[0], 3);
            Assert.True(play.Enabled);

            Gui.Click(page, "btnPlayerOutput");
            Assert.True(Gui.PumpUntil(() => page.Outputting && play.Text == "Stop"));
            var graph = Gui.Field<ECGSignalGraph>(page, "graphPlayerOutput");
            Assert.True(Gui.PumpUntil(() => graph.GraphPane.CurveList[0].Points.Count > 10));
            // A 1 s window with looping off stops by itself within the 4000 timeout, and the
            // button text leaves Stop.
            Assert.True(Gui.PumpUntil(() => !page.Outputting, 4000));
            Assert.NotEqual("Stop", play.Text);

            // With loop on, output must still run after 2500, well past the 1 s window. A second
            // click stops both the page and the handler. Loop is cleared again so the setting does
            // not carry into later tests.
            Gui.Field<CheckBox>(page, "checkPlayerLoop").Checked = true;
            Gui.Click(page, "btnPlayerOutput");
            Assert.False(Gui.PumpUntil(() => !page.Outputting, 2500));
            Gui.Click(page, "btnPlayerOutput");
            Assert.True(Gui.PumpUntil(() => !page.Outputting && !handler.IsRunning));
            Gui.Field<CheckBox>(page, "checkPlayerLoop").Checked = false;
        });
    }

    [Fact]
    public void PwttPlayer_PlaysEcgAndPpgBuiltByAcRangeDutTableAndFormula()
    {
        // DUT config with a 0 to 10 span on each PD channel, DC limits of 100 to 2000 and a sample
        // rate of 100. It appears in the player as test-dut.
        Directory.CreateDirectory(CfgDir);
        File.WriteAllText(Path.Combine(CfgDir, "test-dut.cfg"),
            "{\"name\":\"test-dut\",\"pdCh1\":[0,10],\"pdCh2\":[0,10],\"pdCh3\":[0,10],\"dc\":[100,2000],\"sampleRate\":100}");
        Gui.Run(main =>
        {
            string file = RawFile();
            var page = PlayerTab<PWVPage>(main, "pwvPage");
            var handler = Gui.Field<WaveformPlayerECGAndPPGHandler>(page, "waveformPlayerHandler");
            // Puts green on the third LED slot and tells the page of the change. The slot is reset
            // to 0 after the run.
            UtilConfig.PPGLedPulseSetting.PulseLEDTable[2] = (byte)LEDPulse.LEDPulseGreen;
            page.onPPGPulseConfigChanged();

            // A flat PPG lead first, new to the saved setup: its gain is not seeded from the empty span.
            string flat = Path.Combine(Dir, "flat" + DateTime.Now.Ticks + ".txt");
            // Two constant rows give each PPG lead zero AC span. The Ticks suffix keeps the path
            // new to any saved setup. The last setting with this path is read for its gain before
            // the real file replaces it on channel 1.
            File.WriteAllLines(flat, new[] { "500", "2", "4", "ECG,PPG-1,PPG-2,PPG-3", "0,1,1,1", "0,1,1,1" });
            double flatGain = 0;
            var readFlatGain = Gui.Step<WaveformPlayerForm>(f => flatGain = Gui.Field<ArrayList>(f, "outputSetting").OfType<PlayerOutputSetting>().Last(s => s.FilePath == flat).Gain);
            // Step order: the ECG file, then the flat file on channel 1 with its gain read, then
            // the real file on channels 1 to 3, then each PPG channel's output mode.
            Gui.Answer(() => Gui.Click(page, "btnPlayerLoad"), Open(0, file).Concat(Open(1, flat)).Append(readFlatGain).Concat(Open(1, file)).Concat(Open(2, file)).Concat(Open(3, file)).Concat(new[] {
                Gui.Step<WaveformPlayerForm>(f =>
                {
                    // Channel 1 uses the DUT setting, channel 2 uses gain 2 and offset 500, and
                    // channel 3 uses a range with AC 5 and DC 1000.
                    Gui.Field<ComboBox>(f, "comboChannel").SelectedIndex = 1;
                    Gui.Field<RadioButton>(f, "radioPPGOutputByDUTSetting").Checked = true;
                    Gui.Field<ComboBox>(f, "comboDeviceConfig").SelectedItem = "test-dut";
                    Gui.Field<ComboBox>(f, "comboChannel").SelectedIndex = 2;
                    Gui.Field<RadioButton>(f, "radioPPGOutputByDynamic").Checked = true;
                    Gui.Field<NumericUpDown>(f, "numericGain").Value = 2;
                    Gui.Field<NumericUpDown>(f, "numericOffset").Value = 500;
                    Gui.Field<ComboBox>(f, "comboChannel").SelectedIndex = 3;
                    Gui.Field<RadioButton>(f, "radioPPGOutputByRange").Checked = true;
                    Gui.Field<NumericUpDown>(f, "numericPPGChannelAC").Value = 5;
                    Gui.Field<NumericUpDown>(f, "numericPPGChannelDC").Value = 1000;
                    Gui.Field<Button>(f, "btnOK").PerformClick();
                }) }).ToArray());

            Assert.False(double.IsInfinity(flatGain));
            WaveformRawData[] data = handler.RawData;
            // The ECG has no DC. The DUT channel's DC varies within the config's 100 to 2000. The
            // offset channel stays at or above 500. The range channel spans exactly 5 in AC on a
            // constant DC of 1000.
            Assert.All(data[0].DC, v => Assert.Equal(0, v));
            Assert.True(data[1].DC.Min() >= 100 && data[1].DC.Max() <= 2000 && data[1].DC.Max() > data[1].DC.Min());
            Assert.True(data[2].DC.Min() >= 500 && data[2].DC.Max() > data[2].DC.Min());
            Assert.Equal(5, data[3].AC.Max() - data[3].AC.Min(), 6);
            Assert.All(data[3].DC, v => Assert.Equal(1000, v));

            // With the 5000 scale chosen, the right axis must span exactly the max and min of AC
            // plus DC over all three PPG channels.
            Gui.Field<RadioButton>(page, "_radioPlayerScale5000").Checked = true;
            Gui.Click(page, "btnPlayerOutput");
            Assert.True(Gui.PumpUntil(() => page.Outputting));
            var graph = Gui.Field<SignalGraph2>(page, "graphPlayerOutput");
            Assert.True(Gui.PumpUntil(() => graph.GraphPane.CurveList.Take(4).All(c => c.Points.Count > 5)));
            double[] ppg = data.Skip(1).SelectMany(d => d.AC.Zip(d.DC, (ac, dc) => ac + dc)).ToArray();
            Assert.Equal(new[] { ppg.Max(), ppg.Min() }, new[] { graph.GraphPane.Y2Axis.Scale.Max, graph.GraphPane.Y2Axis.Scale.Min });
            Assert.True(Gui.PumpUntil(() => !page.Outputting, 5000));
            Assert.NotEqual("Stop", Gui.Field<Button>(page, "btnPlayerOutput").Text);
            // The 4 s file is drawn across 4000 ms of the graph's time axis.
            Assert.InRange(graph.GraphPane.CurveList[0].Points[graph.GraphPane.CurveList[0].Points.Count - 1].X, 3900, 4100);
        });
        // Restores the LED slot changed above.
        UtilConfig.PPGLedPulseSetting.PulseLEDTable[2] = 0;
    }

    [Fact]
    public void DutConfig_IsAddedUpdatedAndRemovedFromThePlayerSetup()
    {
        // Deleted first so the config this test makes is new and its file text can be matched.
        string cfg = Path.Combine(CfgDir, "h7-dut.cfg");
        File.Delete(cfg);
        Gui.Run(main =>
        {
            string file = RawFile();
            var page = PlayerTab<PWVPage>(main, "pwvPage");
            // Writes (row + 1) × reading into column 1 of every row but the last, then outputs and
            // confirms. With 1.5 the first two values are 1.5 and 3.0; with 2 they are 2.0 and
            // 4.0.
            Action<UserDeviceCalibration, double> fill = (d, reading) =>
            {
                var grid = Gui.Field<DataGridView>(d, "gridTable");
                for (int i = 0; i < grid.Rows.Count - 1; i++)
                    grid.Rows[i].Cells[1].Value = (i + 1) * reading;
                Gui.Field<Button>(d, "btnOutput").PerformClick();
                Gui.Field<Button>(d, "btnOK").PerformClick();
            };

            Gui.Answer(() => Gui.Click(page, "btnPlayerLoad"), Open(1, file).Concat(new[] {
                Gui.Step<WaveformPlayerForm>(f =>
                {
                    var combo = Gui.Field<ComboBox>(f, "comboDeviceConfig");
                    // The last entry of the config list opens a new calibration dialog.
                    combo.SelectedIndex = combo.Items.Count - 1;
                }),
                Gui.Step<UserDeviceCalibration>(d =>
                {
                    Gui.Field<TextBox>(d, "textName").Text = "h7-dut";
                    fill(d, 1.5);
                }),
                Gui.Step<WaveformPlayerForm>(f =>
                {
                    // The saved file holds the entered readings as pdCh1.
                    Assert.Contains("\"pdCh1\":[1.5,3.0,", File.ReadAllText(cfg));
                    Gui.Field<ComboBox>(f, "comboDeviceConfig").SelectedItem = "h7-dut";
                    Gui.Field<Button>(f, "btnDeviceConfigUpdate").PerformClick();
                }),
                Gui.Step<UserDeviceCalibration>(d =>
                {
                    // Update reopens the calibration with the name locked and the saved values
                    // shown, such as 3.0 on row 1.
                    Assert.True(Gui.Field<TextBox>(d, "textName").ReadOnly);
                    Assert.Equal(3.0, Gui.Field<DataGridView>(d, "gridTable").Rows[1].Cells[1].Value);
                    fill(d, 2);
                }),
                Gui.Step<WaveformPlayerForm>(f =>
                {
                    Assert.Contains("\"pdCh1\":[2.0,4.0,", File.ReadAllText(cfg));
                    Gui.Field<ComboBox>(f, "comboDeviceConfig").SelectedItem = "h7-dut";
                    // Remove deletes the file and drops the name from the list.
                    Gui.Field<Button>(f, "btnDeviceConfigRemove").PerformClick();
                    Assert.False(File.Exists(cfg));
                    Assert.DoesNotContain("h7-dut", Gui.Field<ComboBox>(f, "comboDeviceConfig").Items.Cast<string>());
                    f.Close();
                }) }).ToArray());
        });
    }

    [Fact]
    public void PlayerSettings_SavedToPecgAndPpwv_AreRecalled()
    {
        Gui.Run(main =>
        {
            string file = RawFile();
            // Both pages save their player setup with their own extension and description, and the
            // same steps run for each.
            foreach (var (name, ext) in new[] { ("ecgPage", ".pecg"), ("pwvPage", ".ppwv") })
            {
                var page = PlayerTab<Control>(main, name);
                string setting = Path.Combine(Dir, "player" + ext);
                File.Delete(setting);
                Gui.Answer(() => Gui.Click(page, "btnPlayerLoad"), Open(0, file).Concat(new[] {
                    Gui.Step<WaveformPlayerForm>(f =>
                    {
                        // Sets the output lead to index 1 before saving, so the recall can be seen
                        // to change it from the default 0.
                        Gui.Field<ComboBox>(f, "comboOutputLead").SelectedIndex = 1;
                        Invoke(f, "onSaveClick");
                    }),
                    FileDialog("Player Setting", setting),
                    Gui.Step<WaveformPlayerForm>(f => f.Close()) }).ToArray());
                Assert.Contains(ext == ".pecg" ? "ECGMode Player Configurations" : "PWVMode Player Configurations", File.ReadAllText(setting));

                // Placeholder, so the last step can read the combo captured by the step before it.
                var lead = new ComboBox();
                Gui.Answer(() => Gui.Click(page, "btnPlayerLoad"),
                    Gui.Step<WaveformPlayerForm>(f =>
                    {
                        lead = Gui.Field<ComboBox>(f, "comboOutputLead");
                        Assert.Equal(0, lead.SelectedIndex);
                        Invoke(f, "onRecallClick");
                    }),
                    FileDialog("Player Setting", setting),
                    Gui.Step<WaveformPlayerForm>(f =>
                    {
                        // Recall has set the lead to 1 again. After OK, the handler's first
                        // channel plays signal 1.
                        Assert.Equal(1, lead.SelectedIndex);
                        Gui.Field<Button>(f, "btnOK").PerformClick();
                    }));
                var handler = page.GetType().GetField("waveformPlayerHandler", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                Assert.Equal(1, ((WaveformRawData[])handler.GetType().GetProperty("RawData").GetValue(handler))[0].Signal);
            }
        });
    }

    [Fact]
    public void MivoZaReader_RejectsABadHeader_AndPadsAShortFile()
    {
        Directory.CreateDirectory(Dir);
        string bad = Path.Combine(Dir, "bad.txt"), shortFile = Path.Combine(Dir, "short.txt");
        // The second header line must be a number, so 'many' makes the load fail.
        File.WriteAllText(bad, "500\nmany\n2\nECG,PPG\n1,2\n");
        // The header declares 4 samples and 2 signals, but only two data rows follow, a blank line
        // between them and the second holding one value. Missing values read as 0, so ECG gives 1,
        // 3, 0, 0 and PPG gives 2, 0, 0, 0, and the total stays 4.
        File.WriteAllText(shortFile, "500\n4\n2\nECG,PPG\n1,2\n\n3\n");

        Assert.False(new WaveformDatabaseMivoZa().LoadFile(bad));

        var db = new WaveformDatabaseMivoZa();
        Assert.True(db.LoadFile(shortFile));
        Assert.Equal(new[] { 1.0, 3, 0, 0 }, db.Signal[0]);
        Assert.Equal(new[] { 2.0, 0, 0, 0 }, db.Signal[1]);
        Assert.Equal(4, db.TotalNumberOfSignals);
    }
}
