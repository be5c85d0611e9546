/*
 * Covers the pacing-pulse check in which the recording must not be disturbed by an implanted
 * pacemaker, with the lead index as its single setting. UpdateData exchanges that index with the
 * viewer according to save. TestProcedure rebuilds the XML from the index on each read, so the
 * description names the lead to measure. The list sets a non-zero pacing amplitude and then
 * appends two wait items after SetOutputFunc.
 */
namespace BelsaVex
{
    internal class TestController_YY9706_2_47_12_4_4_109_1 : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_109_1()
        {
            TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_109_1);

            // Index 0 selects lead II from checkLeadText as the lead to measure.
            CheckLead = 0;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            var viewer = testViewer as TestViewer_YY9706_2_47_12_4_4_109_1;

            if (save)
            {
                CheckLead = viewer.CheckLead;
            }
            else
            {
                viewer.CheckLead = CheckLead;
            }
        }

        public override string TestName
        {
            get
            {
                return "201.12.4.4.109 起搏脉冲显示功能 - 不应该被一个植入体内起博器的运作所影响";
            }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Lead names to measure, indexed by CheckLead; only 0 and 1 are valid.
                var checkLeadText = new string[]
                {
                    "II",
                    "I",
                };

                // Pacing amplitude 200 and duration 1.0 match the 200 mV and 1 ms quoted in the
                // description. The first wait item carries 30, the number of seconds that
                // description asks for, while the second, at -1, has no description.
                string meta = $@"
<items>
        <item name=""SetDCOffsetVariableMode"">
          <value>0</value>
        </item>
        <item name=""SetDCOffsetCommoneMode"">
          <value>0</value>
        </item>
        <item name=""SetDCOffset"">
          <value>0</value>
        </item>
        <item name=""SetInputImpedanceMode"">
          <value>1</value>
        </item>
        <item name=""SetOutputLead"">
          <value>{CheckLead}</value>
        </item>
        <item name=""SetAmplitude"">
          <value>2</value>
        </item>
        <item name=""SetFrequency"">
          <value>10</value>
        </item>
        <item name=""SetPulseWidth"">
          <value>100</value>
        </item>
        <item name=""SetQRSDuration"">
          <value>100</value>
        </item>
        <item name=""SetTWave"">
          <value>0.2</value>
        </item>
        <item name=""SetPacingAmplitude"">
          <value>200</value>
        </item>
        <item name=""SetOvershootTimeConstant"">
          <value>0</value>
        </item>
        <item name=""SetPacingDuration"">
          <value>1.0</value>
        </item>
        <item name=""SetPacingRate"">
          <value>100</value>
        </item>
        <item name=""SetPacingPulseMode"">
          <value>0</value>
        </item>
        <item name=""SetOutputFunc"">
          <value>{0}</value>
        </item>
        <item name=""wait"">
          <value>30</value>
          <description>1. 输出正弦波 (2 mV, 10 Hz)，起搏振幅为200mV，间期为1 ms
2. 等待30秒，然后测量导联{checkLeadText[CheckLead]}及查看是否通过</description>
        </item>
        <item name=""wait"">
          <value>-1</value>
        </item>
      </items>
";


                return ParseTestItemMeta(meta);
            }
        }


        private int CheckLead { get; set; }
    }
}
