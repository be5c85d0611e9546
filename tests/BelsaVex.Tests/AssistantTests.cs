/*
 * Drives the ECG page's assistant through its real dialogs on the main form: opening it in trial
 * mode, running the first test of each standard, refusing a bad key, and running one test
 * procedure's wait step directly on a worker thread. Gui helpers read private fields by name,
 * click buttons and answer the dialogs an action opens with the given steps, while PumpUntil keeps
 * the UI thread's messages flowing until a condition holds or a timeout passes. The class joins
 * the MainForm collection, so it runs one test at a time alongside the other form tests.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BelsaVex;
using Xunit;

[Collection("MainForm")]
public class AssistantTests
{
    static ECGPage Page(MainForm main) => Gui.Field<ECGPage>(main, "ecgPage");

    // Opens the assistant from the ECG page's button; with no key on the device it runs as trial.
    static AssistantForm OpenTrial(ECGPage page)
    {
        // Clicking the assistant button brings up the activation dialog first; the step answers it
        // with Trial, and the page then holds the opened form in its assistantForm field.
        Gui.Answer(() => Gui.Click(page, "btnAssistant"),
            Gui.Step<AssistantActiveDlg>(d => Gui.Field<Button>(d, "btnTrial").PerformClick()));
        return Gui.Field<AssistantForm>(page, "assistantForm");
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    public void ShortTestOfEachStandard_RunsToItsEnd_WithTheViewerSettings_ThenStops(int standard)
    {
        Gui.Run(main =>
        {
            var page = Page(main);
            var form = OpenTrial(page);
            Gui.Field<ComboBox>(form, "comboStandard").SelectedIndex = standard;
            var viewer = Gui.Field<Control>(form, "testViewer");
            double amplitude = 2;
            // Each standard's first test has its own viewer type, and the default branch throws
            // with the type's name so an unexpected viewer fails loudly. Only the YY0885 viewer is
            // set to amplitude 6, so the expected amplitude follows it.
            switch (viewer)
            {
                case TestViewer_IEC2_47_12_4_4_101_a v: v.OutputLead = 1; v.Amplitude = 2; v.DCOffset = 300; break;
                case TestViewer_YY0885_51_5_1 v: v.OutputLead = 1; v.Amplitude = 6; v.DCOffset = 300; amplitude = 6; break;
                case TestViewer_YY9706_2_47_12_4_4_101_a v: v.OutputLead = 1; v.Amplitude = 2; v.DCOffset = 300; break;
                default: throw new Exception("first test of standard " + standard + ": " + viewer.GetType().Name);
            }

            Gui.Click(form, "btnStart");
            // The run is over when Start is enabled again, and the page must still be outputting
            // the test's last waveform; on timeout, the message carries the wait label's text.
            Assert.True(Gui.PumpUntil(() => Gui.Field<Button>(form, "btnStart").Enabled && page.Outputting),
                "the test said: " + Gui.Field<Label>(form, "labelWait").Text);
            // Standard 0 reports completion in English, and the other two report it in Chinese.
            Assert.Contains(standard == 0 ? "completed" : "完成", Gui.Field<Label>(form, "labelWait").Text);
            Assert.Contains("10.4", Gui.Field<TextBox>(form, "textDescription").Text);
            // The waveform left on the page is a 10.4 Hz triangle, the figure the description also
            // names, with the amplitude and DC offset typed into the viewer.
            var w = page.ECGWaveform;
            Assert.Equal((int)ECGWaveformType.Triangle, w.WaveformType);
            Assert.Equal(10.4, w.Frequency);
            Assert.Equal(amplitude, w.Amplitude);
            Assert.Equal(300, w.DCOffset);
            Assert.Equal(255, w.Electrode);

            // Stop must end the output that the finished test left running.
            Gui.Click(form, "btnStop");
            Assert.True(Gui.PumpUntil(() => !page.Outputting));
        });
    }

    [Fact]
    public void WithoutKey_CancelClosesTheAssistant_TrialRunsOnlyTheFirstTestOfAStandard()
    {
        // This starts as true, so the final assertion fails if the key dialog never appeared at
        // Start.
        bool trialOffered = true;
        Gui.Run(main =>
        {
            var page = Page(main);
            Gui.Answer(() => Gui.Click(page, "btnAssistant"),
                Gui.Step<AssistantActiveDlg>(d => Gui.Field<Button>(d, "btnCancel").PerformClick()));
            Assert.True(Gui.PumpUntil(() => Gui.Field<AssistantForm>(page, "assistantForm") == null));

            var form = OpenTrial(page);
            // Index 1 is a test past the first one, which trial does not cover, so Start asks for
            // a key again.
            Gui.Field<ComboBox>(form, "comboTest").SelectedIndex = 1;
            Gui.Answer(() => Gui.Click(form, "btnStart"),
                Gui.Step<AssistantActiveDlg>(d =>
                {
                    trialOffered = Gui.Field<Button>(d, "btnTrial").Visible;
                    // A 32-character key that gets rejected: the message box after Activate is
                    // answered, then the dialog comes back and is cancelled.
                    Gui.Field<TextBox>(d, "textBoxKey").Text = new string('7', 32);
                    Gui.Field<Button>(d, "btnActivate").PerformClick();
                }),
                Gui.MessageBox(),
                Gui.Step<AssistantActiveDlg>(d => Gui.Field<Button>(d, "btnCancel").PerformClick()));
            // With no valid key, the output is off and Start stays enabled.
            Assert.False(page.Outputting);
            Assert.True(Gui.Field<Button>(form, "btnStart").Enabled);
        });
        // The dialog opened from Start offers no Trial button, and the rejected key leaves the IEC
        // licence flag off.
        Assert.False(trialOffered);
        Assert.False(AssistantLicence.SupportIEC2_47);
    }

    [Fact]
    public void WaitStep_CountsDown_AndStopEndsItAndTheIndefiniteWait()
    {
        var statuses = new ConcurrentQueue<int>();
        Gui.Run(main =>
        {
            var page = Page(main);
            // The controller type is looked up by name in the program's assembly, and its
            // TestProcedure is run by a DeviceController without the assistant form.
            var type = typeof(AssistantForm).Assembly.GetType("BelsaVex.TestController_IEC2_47_12_4_4_109_1");
            var controller = (ITestController)Activator.CreateInstance(type);
            var device = new DeviceController(controller.TestProcedure);
            // Wait statuses arrive from the worker thread, hence the concurrent queue.
            device.SetWaitStatus = statuses.Enqueue;
            bool done = false;
            // Run returns the next step index, or -1 when the procedure ends; done is set only
            // after that.
            var worker = new Thread(() =>
            {
                int index = 0;
                while (index != -1)
                    index = device.Run(index);
                done = true;
            });
            worker.IsBackground = true;
            worker.Start();

            // The wait counts down from 30, so seeing 29 within 4 s shows the countdown running,
            // with the page already outputting at pacing amplitude 200.
            Assert.True(Gui.PumpUntil(() => statuses.Contains(29), 4000));
            Assert.True(page.Outputting);
            Assert.Equal(200, page.ECGWaveform.PacingAmplitude);
            Assert.Equal(30, statuses.ToArray()[0]);

            // The first Stop ends the countdown, reported as -1, but the procedure then sits in an
            // indefinite wait. After a 300 ms pause it is still not done, and only a second Stop
            // lets Run return -1.
            device.Stop();
            Assert.True(Gui.PumpUntil(() => statuses.Contains(-1)));
            Gui.PumpUntil(() => false, 300);
            Assert.False(done);
            device.Stop();
            Assert.True(Gui.PumpUntil(() => done));
            // Stops any output the procedure left on the page before the form closes.
            main.StopAllOutputting();
        });
    }

    /// <summary>
    /// Meta exists to reach ParseTestItemMeta through a public Parse method.
    /// </summary>
    class Meta : ITestController
    {
        public TestItem[] Parse(string xml) => ParseTestItemMeta(xml);
    }

    [Fact]
    public void ParseTestItemMeta_MalformedXml_Throws()
    {
        // The first input never closes its item element, and the second has a bare '<' in its
        // text. Both must surface as an XmlException.
        Assert.Throws<XmlException>(() => new Meta().Parse("<items><item name=\"wait\"><value>1</value></items>"));
        Assert.Throws<XmlException>(() => new Meta().Parse("<items><item name=\"wait\"><value>1</value><description>a < b</description></item></items>"));
    }
}
