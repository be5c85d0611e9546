/*
 * Drives the real main window from xUnit. Gui queues every test body onto one background STA
 * thread and waits for it, so GUI tests run one at a time on the same thread. Run opens and
 * connects a MainForm, runs the body, and then closes any leftover forms. Answer clicks through
 * the chain of modal dialogs that a button opens by matching each topmost form in turn, and Field
 * reads private controls by name. The ECGPageTests cases then check playback, saving and
 * recalling, pacemaker width, the licence check on raw export, auto heart rate and frequency scan.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using BelsaVex;
using Xunit;

/// <summary>
/// Runs the main window on the one STA thread that all GUI tests share, as the program has one UI
/// thread (Mono's drawing keeps caches per thread), and answers the modal dialogs a click opens.
/// </summary>
static class Gui
{
    static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

    static Gui()
    {
        // Runs the queued actions one after another for the life of the process; as a background
        // thread it does not keep the test host alive.
        var thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
        // The apartment state must be set before Start, and WinForms needs STA for its dialogs.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    static bool hung;

    public static void OnUI(Action body)
    {
        // Once a body has timed out, the thread is still stuck in it and any new work would queue
        // behind it, so later tests fail at once.
        Assert.False(hung, "an earlier test left the GUI thread hung");
        Exception error = null;
        var done = new ManualResetEventSlim();
        work.Add(() =>
        {
            // The exception is caught on the GUI thread and handed over, and done is always set,
            // so the waiting test never blocks on a thrown body.
            try { body(); }
            catch (Exception e) { error = e; }
            done.Set();
        });
        // Waits 120000 ms, that is two minutes; the flag stays set for every later call.
        hung = !done.Wait(120000);
        Assert.False(hung, "GUI thread timed out");
        // Rethrows on the test thread while keeping the original stack trace.
        if (error != null)
            ExceptionDispatchInfo.Capture(error).Throw();
    }

    public static void Run(Action<MainForm> body)
    {
        OnUI(() =>
        {
            using (var main = new MainForm())
            {
                main.Show();
                // Pumps messages so that connection events posted to the window are handled; the
                // default limit is 15 s.
                Assert.True(PumpUntil(() => main.Connected), "the device stand-in never connected");
                body(main);
                // A modeless dialog (the assistant) would outlive the window and its page.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToArray())
                    f.Close();
                // Closing before the using disposes the window lets its FormClosing handlers run.
                main.Close();
                // What the device threads still post reaches this window, not the next test's.
                PumpUntil(() => false, 300);
            }
        });
    }

    /// <summary>
    /// Throws if name is not a non-public instance field declared on the object's own type, because
    /// GetField then returns null; private fields of base classes are not found.
    /// </summary>
    public static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

    public static void Click(Control owner, string button)
    {
        // PerformClick raises Click synchronously, and only when the button can be selected;
        // DoEvents then handles what the handler posted.
        Field<Button>(owner, button).PerformClick();
        Application.DoEvents();
    }

    /// <summary>
    /// Polls every 10 ms until the condition holds or the time runs out, and checks once more at
    /// the end; passing a condition that never holds just pumps for ms milliseconds.
    /// </summary>
    public static bool PumpUntil(Func<bool> done, int ms = 15000)
    {
        var end = DateTime.Now.AddMilliseconds(ms);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return done();
    }

    public static (Func<Form, bool>, Action<Form>) Step<T>(Action<T> act) where T : Form =>
        (f => f is T, f => act((T)f));

    /// <summary>
    /// Matched by type name, since that form type is not referenced here; the optional action runs
    /// before the box is closed.
    /// </summary>
    public static (Func<Form, bool>, Action<Form>) MessageBox(Action<Form> act = null) =>
        (f => f.GetType().Name == "MessageBoxForm", f => { act?.Invoke(f); f.Close(); });

    /// <summary>
    /// Starts the action, then answers each dialog in turn once it is the topmost open form.
    /// Answers are posted, so a dialog they open runs from the message loop.
    /// </summary>
    public static void Answer(Action start, params (Func<Form, bool> match, Action<Form> act)[] steps)
    {
        int next = 0;
        var deadline = DateTime.Now.AddSeconds(15);
        // A WinForms timer ticks on this thread, including inside the nested loop of a modal
        // dialog, which is how dialogs opened by start get answered.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (next < steps.Length && top != null && steps[next].match(top))
            {
                var step = steps[next++];
                // Posting lets the tick return first, so a ShowDialog started by the step runs its
                // own loop without blocking the timer.
                top.BeginInvoke(new Action(() => step.act(top)));
            }
            else if (DateTime.Now > deadline && top != null && !(top is MainForm))
                top.Close();   // an unexpected dialog: unwind so the test fails instead of hanging
        };
        timer.Start();
        // When the click opens a modal dialog, this call blocks until that dialog closes, while
        // the timer keeps answering.
        start();
        // The message gives the index of the first step whose dialog was not reached.
        Assert.True(PumpUntil(() => next == steps.Length, 10000), "dialog " + next + " never came");
        // Pumps a little longer so the last posted answer and what it triggers run before the
        // timer is disposed.
        PumpUntil(() => false, 300);
        timer.Dispose();
    }
}

/// <summary>
/// Tests in one xUnit collection run one after another, matching the single shared window thread.
/// </summary>
[Collection("MainForm")]
public class ECGPageTests
{
    static ECGPage Page(MainForm main) => Gui.Field<ECGPage>(main, "ecgPage");

    /// <summary>
    /// The reset check in the save tests depends on these values differing from what Reset sets.
    /// </summary>
    static ECG_WAVEFORM Changed(ECG_WAVEFORM w)
    {
        w.Amplitude = 2.0;
        w.Frequency = 1.5;
        w.QRSDuration = 90;
        w.NoiseFrequency = 1;
        return w;
    }

    [Fact]
    public void PlayDrawsTheLiveAndPopOutGraphs_AndPlayAgainStops()
    {
        Gui.Run(main =>
        {
            var page = Page(main);
            Gui.Click(page, "btnSignalOutputAll");
            Assert.True(Gui.PumpUntil(() => page.Outputting));
            var graph = Gui.Field<ECGSignalGraph>(page, "graphSignalOutput");
            Assert.True(Gui.PumpUntil(() => graph.GraphPane.CurveList[0].Points.Count > 10));

            // The pop-out handler is private, so it is called by reflection with a null sender.
            page.GetType().GetMethod("onPopupSignalGraphClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty });
            // Single also checks that exactly one pop-out window opened.
            var popOut = Application.OpenForms.OfType<SignalGraphForm>().Single();
            var popGraph = Gui.Field<ECGSignalExGraph>(popOut, "graphSignalOutput");
            Assert.True(Gui.PumpUntil(() => popGraph.GraphPane.CurveList[0].Points.Count > 10));
            popOut.Close();

            Gui.Click(page, "btnSignalOutputAll");
            Assert.True(Gui.PumpUntil(() => !page.Outputting));
        });
    }

    [Fact]
    public void SaveThenRecall_EcgFile_GivesTheSavedWaveformBack()
    {
        string file = Path.Combine(Path.GetTempPath(), "ecgpage-test.ecg");
        // File.Delete does not throw for a missing file, so a clean start needs no check.
        File.Delete(file);
        Gui.Run(main =>
        {
            var page = Page(main);
            main.ECGPageSetWaveform(Changed(page.ECGWaveform));
            var saved = page.ECGWaveform;

            Gui.Answer(() => Gui.Click(page, "btnSignalSave"), Gui.Step<SettingSaveForm>(f =>
            {
                f.Selection = SettingSaveForm.SettingSelect.LocalMachine;
                f.FilePath = file;
                f.DialogResult = DialogResult.OK;
            }));
            // The saved text must contain the page's section header, which shows the file was
            // written by this save.
            Assert.Contains("ECGMode Page Configurations", File.ReadAllText(file));

            Gui.Click(page, "btnSignalReset");
            Assert.NotEqual(saved, page.ECGWaveform);

            var recall = Gui.Step<SettingSaveForm>(f =>
            {
                f.Selection = SettingSaveForm.SettingSelect.LocalMachine;
                f.FilePath = file;
                f.DialogResult = DialogResult.OK;
            });
            // The step is a value pair, so the same recall answer is used again for the second
            // load below.
            Gui.Answer(() => Gui.Click(page, "btnSignalLoad"), recall);
            Assert.Equal(saved, page.ECGWaveform);

            // A pulse shape's amplitude shows in the pulse shapes' own box.
            var pulse = saved;
            pulse.WaveformType = 3;
            pulse.Amplitude = 3;
            ECGSignalSetting.Save(file, pulse);
            Gui.Answer(() => Gui.Click(page, "btnSignalLoad"), recall);
            Assert.Equal(3, Gui.Field<NumericUpDown>(page, "numVoltageAmplitude3").Value);
        });
    }

    [Fact]
    public void PacemakerWidth_SnapsTo25msSteps_AndNotBelowItsMinimum()
    {
        decimal up = 0, down = 0;
        // The form is closed at once and its control is driven directly; the 0.1 start value is
        // part of the case, since the expected results follow from stepping from it.
        Gui.Run(main => Gui.Answer(() => Gui.Click(Page(main), "btnPacemaker"), Gui.Step<ECGPacemakerForm>(f =>
        {
            var width = Gui.Field<NumericUpDown>(f, "numPacingDuration");
            f.Close();
            width.Value = 0.1M;
            width.Value = 0.123M;
            up = width.Value;
            width.Value = 0.04M;
            down = width.Value;
        })));
        // 0.123 must read back as 0.125, and 0.04 as 0.03.
        Assert.Equal((0.125M, 0.03M), (up, down));
    }

    [Fact]
    public void SaveThenRecall_DeviceSlot_GivesTheSavedWaveformBack()
    {
        Gui.Run(main =>
        {
            var page = Page(main);
            main.ECGPageSetWaveform(Changed(page.ECGWaveform));
            var saved = page.ECGWaveform;
            Action<SettingSaveForm> slotB = f =>
            {
                f.Selection = SettingSaveForm.SettingSelect.Standalone;
                Gui.Field<ComboBox>(f, "comboStandalone").SelectedItem = "Mode-B";
                f.DialogResult = DialogResult.OK;
            };

            // Saving to a device slot ends with a message box, while loading from one asks only
            // for the slot.
            Gui.Answer(() => Gui.Click(page, "btnSignalSave"), Gui.Step(slotB), Gui.MessageBox());
            // Instance[1] is the slot behind "Mode-B", and it must now hold an ECG mode.
            Assert.Equal(ModeType.ECG, StandaloneModeHandler.Instance[1].Type);

            Gui.Click(page, "btnSignalReset");
            Gui.Answer(() => Gui.Click(page, "btnSignalLoad"), Gui.Step(slotB));
            Assert.Equal(saved, page.ECGWaveform);
        });
    }

    [Fact]
    public void RawDataExport_IsRefusedWithoutLicence_AndTheChoiceGoesBack()
    {
        string raw = Path.Combine(Path.GetTempPath(), "ecgpage-test-raw.txt");
        File.Delete(raw);
        // The start value differs from the expected one, so the last assert shows the dialog reset
        // the choice.
        var choice = SettingSaveForm.SettingSelect.WaveformRaw;
        bool featuresShown = false;
        Gui.Run(main =>
        {
            var page = Page(main);
            Gui.Answer(() => Gui.Click(page, "btnSignalSave"),
                Gui.Step<SettingSaveForm>(f =>
                {
                    f.Selection = SettingSaveForm.SettingSelect.LocalMachine;
                    f.WaveformRawFilePath = raw;
                    // Choosing raw export without a licence is what opens the assistant dialog; no
                    // DialogResult is set here.
                    f.Selection = SettingSaveForm.SettingSelect.WaveformRaw;
                }),
                Gui.Step<AssistantActiveDlg>(d => d.GetType().GetMethod("onShowActivatedClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty })),
                Gui.Step<ActivatedFeatureForm>(a => { featuresShown = true; a.Close(); }),
                Gui.Step<AssistantActiveDlg>(d =>
                {
                    // A key of 32 sevens is entered; the message box that follows and the licence
                    // flag that stays false show it is not accepted.
                    Gui.Field<TextBox>(d, "textBoxKey").Text = new string('7', 32);
                    Gui.Field<Button>(d, "btnActivate").PerformClick();
                }),
                Gui.MessageBox(),
                Gui.Step<AssistantActiveDlg>(d => Gui.Field<Button>(d, "btnCancel").PerformClick()),
                Gui.Step<SettingSaveForm>(f =>
                {
                    choice = f.Selection;
                    f.DialogResult = DialogResult.Cancel;
                }));
        });
        Assert.True(featuresShown);
        Assert.Equal(SettingSaveForm.SettingSelect.LocalMachine, choice);
        Assert.False(AssistantLicence.SupportWaveformRawData);
        Assert.False(File.Exists(raw));
    }

    [Fact]
    public void AutoHeartRate_PlaysEachCaseOnThePage_AndThePageStopsAtTheEnd()
    {
        Gui.Run(main =>
        {
            var page = Page(main);
            bool played = false, ended = false;
            Gui.Answer(() => Gui.Click(page, "btnSignalAutoHeartRate"),
                Gui.Step<ECGHeartRateTestForm>(f =>
                {
                    // One case of 5 s: the run ends at the timer's first tick.
                    Gui.Click(f, "btnDeselectAll");
                    // With one box in each group checked there is a single case, and numInterval
                    // sets its length.
                    foreach (string group in new[] { "checkHeartRate", "checkQRSAmplitude", "checkQRSDuration" })
                        Gui.Field<CheckBox[]>(f, group)[0].Checked = true;
                    Gui.Field<NumericUpDown>(f, "numInterval").Value = 5;
                    Gui.Field<Button>(f, "btnStart").PerformClick();
                }),
                Gui.Step<ECGHeartRateTestForm>(f =>
                {
                    // The same form type is matched again after Start; the case must play as raw
                    // data before the page stops by itself within 9 s.
                    played = Gui.PumpUntil(() => page.Outputting && page.OutputByPlayRawData);
                    ended = Gui.PumpUntil(() => !page.Outputting, 9000);
                    f.Close();
                }));
            Assert.True(played);
            Assert.True(ended);
            Assert.NotEqual("Stop", Gui.Field<Button>(page, "btnSignalOutputAll").Text);
            // The page keeps the played case's rate: a Frequency of 0.5 Hz gives 0.5 × 60 = 30 per
            // minute.
            Assert.Equal(30, (int)Math.Round(page.ECGWaveform.Frequency * 60));
        });
    }

    [Fact]
    public void FrequencyScan_OutputsTheSweepEntered()
    {
        Gui.Run(main =>
        {
            var page = Page(main);
            FREQUENCY_SCAN entered = new FREQUENCY_SCAN();
            Gui.Answer(() => Gui.Click(page, "btnSignalFrequencyScan"), Gui.Step<ECGFrequencyScanForm>(f =>
            {
                Gui.Field<NumericUpDown>(f, "numAmplitude").Value = 2.5m;
                Gui.Field<NumericUpDown>(f, "numStart").Value = 1m;
                Gui.Field<NumericUpDown>(f, "numStop").Value = 40m;
                Gui.Field<NumericUpDown>(f, "numDuration").Value = 20m;
                Gui.Field<Button>(f, "btnStart").PerformClick();
                // Read after Start so the value is the one the form handed to the page.
                entered = f.FrequencyScan;
            }));
            Assert.Equal((2.5, 1.0, 40.0, 20), (entered.Amplitude, entered.FrequencyStart, entered.FrequencyFinish, entered.Duration));
            Assert.Equal(entered, Gui.Field<FREQUENCY_SCAN>(page, "frequencyScan"));
            Assert.True(Gui.PumpUntil(() => page.Outputting));
            // The assert right after needs no pumping, so stopping takes effect synchronously.
            main.StopAllOutputting();
            Assert.False(page.Outputting);
        });
    }
}
