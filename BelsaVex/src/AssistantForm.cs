using System;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Standard test assistant: pick a standard and one of its tests, edit the test's settings in
    /// its viewer, then Start runs the test procedure through DeviceController on a worker thread;
    /// the steps program the ECG page.
    /// </summary>
    public partial class AssistantForm : Form
    {
        // Indexed by AssistantStandard. The controllers live as long as the form, so the settings
        // made in a viewer are kept when another test is picked.
        private AssistantStandardTestItem[][] standardTests;
        private ITestController testController;
        private Control testViewer;
        private DeviceController deviceController;
        private volatile bool stopping;
        private bool chinese;

        public AssistantForm()
        {
            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);

            standardTests = new AssistantStandardTestItem[][]
            {
                CreateTestItems(new TestController_IEC2_47_12_4_4_101_a(), new TestController_IEC2_47_12_4_4_101_b(),
                    new TestController_IEC2_47_12_4_4_102(), new TestController_IEC2_47_12_4_4_104(),
                    new TestController_IEC2_47_12_4_4_105(), new TestController_IEC2_47_12_4_4_107(),
                    new TestController_IEC2_47_12_4_4_108_a(), new TestController_IEC2_47_12_4_4_108_b(),
                    new TestController_IEC2_47_12_4_4_108_c(), new TestController_IEC2_47_12_4_4_109_1(),
                    new TestController_IEC2_47_12_4_4_112()),
                CreateTestItems(new TestController_YY0885_51_5_1(), new TestController_YY0885_51_5_2(),
                    new TestController_YY0885_51_5_4(), new TestController_YY0885_51_5_5(),
                    new TestController_YY0885_51_5_6(), new TestController_YY0885_51_5_8(),
                    new TestController_YY0885_51_5_9_a(), new TestController_YY0885_51_5_9_b(),
                    new TestController_YY0885_51_5_9_c(), new TestController_YY0885_51_5_10(),
                    new TestController_YY0885_51_5_11_1(), new TestController_YY0885_51_5_11_2(),
                    new TestController_YY0885_51_5_15()),
                CreateTestItems(new TestController_YY9706_2_47_12_4_4_101_a(), new TestController_YY9706_2_47_12_4_4_101_b(),
                    new TestController_YY9706_2_47_12_4_4_102(), new TestController_YY9706_2_47_12_4_4_104(),
                    new TestController_YY9706_2_47_12_4_4_105(), new TestController_YY9706_2_47_12_4_4_107(),
                    new TestController_YY9706_2_47_12_4_4_108_a(), new TestController_YY9706_2_47_12_4_4_108_b(),
                    new TestController_YY9706_2_47_12_4_4_108_c(), new TestController_YY9706_2_47_12_4_4_109_1(),
                    new TestController_YY9706_2_47_12_4_4_109_2(), new TestController_YY9706_2_47_12_4_4_112()),
            };
            comboStandard.Items.AddRange(new object[] { "IEC 60601-2-47:2012", "YY 0885-2013", "YY 9706.247-2021" });
        }

        /// <summary>
        /// Ends the running procedure (a wait returns at once); the output itself is left to the
        /// caller. ECGPage calls this when its output is stopped.
        /// </summary>
        public void StopOutputting()
        {
            stopping = true;
            if (deviceController != null)
                deviceController.Stop();
        }

        private static AssistantStandardTestItem[] CreateTestItems(params ITestController[] controllers)
        {
            return Array.ConvertAll(controllers, c => new AssistantStandardTestItem(c.TestName, c));
        }

        private static bool IsLicensed(AssistantStandard standard)
        {
            switch (standard)
            {
                case AssistantStandard.IEC2_47_2012:
                    return AssistantLicence.SupportIEC2_47;
                case AssistantStandard.YY0885_2013:
                    return AssistantLicence.SupportYY0855;
                default:
                    return AssistantLicence.SupportYY9706_2_47;
            }
        }

        private void onFormLoad(object sender, EventArgs e)
        {
            // Reads the key kept on the device. With no standard licensed the activation dialog
            // comes first: Cancel closes the assistant, Trial runs the first test of each standard.
            AssistantLicence.GetActiveFeature();
            if (!IsLicensed(AssistantStandard.IEC2_47_2012) && !IsLicensed(AssistantStandard.YY0885_2013) &&
                !IsLicensed(AssistantStandard.YY9706_2_47_2021))
            {
                using AssistantActiveDlg activeDlg = new AssistantActiveDlg(true);
                if (activeDlg.ShowDialog() == DialogResult.Cancel)
                {
                    BeginInvoke(new Action(Close));
                    return;
                }
                if (AssistantLicence.TrialVersion)
                {
                    AssistantLicence.SetTrialRun();
                    Text += " (Trial)";
                }
            }
            comboStandard.SelectedIndex = 0;
        }

        private void onStandardSelectedIndexChanged(object sender, EventArgs e)
        {
            comboTest.Items.Clear();
            comboTest.Items.AddRange(standardTests[comboStandard.SelectedIndex]);
            comboTest.SelectedIndex = 0;
        }

        private void onTestSelectedIndexChanged(object sender, EventArgs e)
        {
            if (testViewer != null)
            {
                testController.UpdateData((ITestViewer)testViewer, true);
                panelViewer.Controls.Remove(testViewer);
                testViewer.Dispose();
            }

            testController = ((AssistantStandardTestItem)comboTest.SelectedItem).TestController;
            testViewer = (Control)Activator.CreateInstance(testController.TestViewerType);
            testController.UpdateData((ITestViewer)testViewer, false);
            panelViewer.Controls.Add(testViewer);

            chinese = testController.Language != "en";
            labelDescription.Text = chinese ? "通过準则:" : "Pass Criteria:";
            SetTestItemDescription(((ITestViewer)testViewer).TestCriteria);
            labelWait.Text = "";
        }

        private void onStartClick(object sender, EventArgs e)
        {
            // Without the standard's licence only its first test runs; the others ask for a key.
            if (!IsLicensed(testController.Standard) && comboTest.SelectedIndex != 0)
            {
                using AssistantActiveDlg activeDlg = new AssistantActiveDlg(false);
                activeDlg.ShowDialog();
                if (!IsLicensed(testController.Standard))
                    return;
            }

            testController.UpdateData((ITestViewer)testViewer, true);
            TestItem[] procedure;
            try
            {
                procedure = testController.TestProcedure;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Stops what is outputting now (this also ends an earlier run) before the first step.
            MainForm.Instance.StopAllOutputting();
            stopping = false;
            deviceController = new DeviceController(procedure);
            deviceController.SetTestItemDescription = description => InvokeUI(() => SetTestItemDescription(description));
            deviceController.SetWaitStatus = wait => InvokeUI(() => SetWaitStatus(wait));

            labelDescription.Text = chinese ? "测试步骤:" : "Procedure:";
            labelWait.Text = "";
            EnableSelection(false);

            DeviceController controller = deviceController;
            Thread threadTest = new Thread(() => RunTest(controller));
            threadTest.IsBackground = true;
            threadTest.Start();
        }

        private void onStopClick(object sender, EventArgs e)
        {
            StopOutputting();
            MainForm.Instance.StopAllOutputting();
        }

        private void onFormClosing(object sender, FormClosingEventArgs e)
        {
            StopOutputting();
            // A test output started here is not left running behind the ECG page.
            if (deviceController != null)
                MainForm.Instance.StopAllOutputting();
        }

        /// <summary>
        /// Worker thread: runs the steps in order until the last one or until stopped.
        /// </summary>
        private void RunTest(DeviceController controller)
        {
            string result;
            try
            {
                int index = 0;
                while (index != -1 && !stopping)
                {
                    index = controller.Run(index);
                }
                result = index == -1 ? (chinese ? "测试完成" : "Test completed") : (chinese ? "测试已停止" : "Test stopped");
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            InvokeUI(() =>
            {
                labelWait.Text = result;
                EnableSelection(true);
            });
        }

        private void InvokeUI(Action action)
        {
            // The form may be closed while the worker or the wait timer is still reporting.
            try
            {
                BeginInvoke(action);
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void SetTestItemDescription(string description)
        {
            textDescription.Text = description.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        private void SetWaitStatus(int wait)
        {
            if (wait == -1)
                labelWait.Text = chinese ? "按停止结束测试" : "Press Stop to end the test";
            else if (wait == 0)
                labelWait.Text = "";
            else
                labelWait.Text = string.Format(chinese ? "等待 {0}" : "Wait {0}", TimeSpan.FromSeconds(wait));
        }

        private void EnableSelection(bool enable)
        {
            comboStandard.Enabled = enable;
            comboTest.Enabled = enable;
            panelViewer.Enabled = enable;
            btnStart.Enabled = enable;
        }
    }
}
