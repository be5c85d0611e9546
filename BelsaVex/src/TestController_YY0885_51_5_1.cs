/*
 * Sets up test step 51.5.1, a dynamic input range check, whose settings are an output lead, an
 * amplitude and a DC offset. UpdateData first lets the base class run its own exchange, then
 * copies these three values between the controller and its viewer in the direction chosen by save.
 * TestProcedure builds an XML list of generator settings from the current values and hands it to
 * ParseTestItemMeta, so it reflects whatever UpdateData last stored.
 */
namespace BelsaVex
{
    class TestController_YY0885_51_5_1 : TestController_YY0885
    {

        public TestController_YY0885_51_5_1()
            : base()
        {
            // The defaults are lead 0, amplitude 6 and offset 0, and offset 0 selects the
            // reference-measurement text in TestProcedure.
            TestViewerType = typeof(TestViewer_YY0885_51_5_1);
            OutputLead = 0;
            Amplitude = 6;
            DCOffset = 0;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {

            base.UpdateData(testViewer, true);

            TestViewer_YY0885_51_5_1 tv = testViewer as TestViewer_YY0885_51_5_1;

            // When save is true, the viewer's values are stored in the controller; when it is
            // false, the viewer is filled from the controller.
            if (save)
            {
                this.OutputLead = tv.OutputLead;
                this.Amplitude = tv.Amplitude;
                this.DCOffset = tv.DCOffset;
            }
            else
            {
                tv.OutputLead = this.OutputLead;
                tv.Amplitude = this.Amplitude;
                tv.DCOffset = this.DCOffset;
            }
        }


        public override string TestName
        {
            get { return "51.5.1 动态输入范围"; }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                string testProcess = "";
                // Only offsets 0, 300 and -300 have a description. Any other value leaves
                // testProcess empty, so the SetOutputFunc item gets an empty description.
                switch (DCOffset)
                {
                    case 0:
                        testProcess = "1. 输出三角波，10.4 Hz, 6 / 10 mV 的测试信号至待测电极，测量对应导联的信号幅度为 Vref。";
                        break;

                    case 300:
                        testProcess = "1. 输出三角波，10.4 Hz, 6 / 10 mV 的测试信号至待测电极。\r\n" +
                                      "2. 设定直流偏压为300 mV，等待30秒，测量对应导联的信号幅度为A，A≥ 0.9 Vref。";
                        break;

                    case -300:
                        testProcess = "1. 输出三角波，10.4 Hz, 6 / 10 mV 的测试信号至待测电极。\r\n" +
                                      "2. 设定直流偏压为 -300 mV，等待30秒，测量对应导联的信号幅度为A，A≥ 0.9Vref。";
                        break;

                }

                // The placeholders map as {0} DCOffset, {1} OutputLead, {2} Amplitude, {3} the
                // constant 1 and {4} testProcess. For example, offset 300, lead 0 and amplitude 6
                // give SetDCOffset 300, SetOutputLead 0, SetAmplitude 6 and SetOutputFunc 1, with
                // the two-step 300 mV text as its description.
                string testProcedure = string.Format(
 "\r\n<items>\r\n" +
 "        <item name=\"SetDCOffsetVariableMode\">\r\n" +
 "          <value>0</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetDCOffsetCommoneMode\">\r\n" +
 "          <value>0</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetDCOffset\">\r\n" +
 "          <value>{0}</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetInputImpedanceMode\">\r\n" +
 "          <value>1</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetOutputLead\">\r\n" +
 "          <value>{1}</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetAmplitude\">\r\n" +
 "          <value>{2}</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetFrequency\">\r\n" +
 "          <value>10.4</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetPulseWidth\">\r\n" +
 "          <value>100</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetQRSDuration\">\r\n" +
 "          <value>100</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetTWave\">\r\n" +
 "          <value>0.2</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetPacingAmplitude\">\r\n" +
 "          <value>0</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetOvershootTimeConstant\">\r\n" +
 "          <value>0</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetPacingDuration\">\r\n" +
 "          <value>2.0</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetPacingRate\">\r\n" +
 "          <value>100</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetPacingPulseMode\">\r\n" +
 "          <value>0</value>\r\n" +
 "        </item>\r\n" +
 "        <item name=\"SetOutputFunc\">\r\n" +
 "          <value>{3}</value>\r\n" +
 "            <description>{4}</description>\r\n" +
 "        </item>\r\n" +
 "      </items>\r\n",
DCOffset,  OutputLead, Amplitude, 1, testProcess);

                return this.ParseTestItemMeta(testProcedure);
            }
        }


        /// <summary>
        /// These three values are private and are set only by the constructor and by UpdateData.
        /// </summary>
        int OutputLead { get; set; }
        int Amplitude { get; set; }
        int DCOffset { get; set; }
    }
}
