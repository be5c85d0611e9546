/*
 * Describes frequency-response method A as a fixed simulator setup whose only variable is the lead
 * index. UpdateData copies that index to or from the viewer, depending on save. TestProcedure
 * rebuilds the item XML from the index each time it is read, and ParseTestItemMeta turns that XML
 * into TestItem objects. The same index sets the output lead and chooses which instruction line
 * appears in the description.
 */
namespace BelsaVex
{
    internal class TestController_YY9706_2_47_12_4_4_108_a : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_108_a()
        {
            TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_108_a);

            // Starts on index 0, the first instruction line in checkLeadText.
            CheckLead = 0;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            // A viewer of any other type makes this cast give null, and the following access to
            // CheckLead throws.
            var viewer = testViewer as TestViewer_YY9706_2_47_12_4_4_108_a;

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
                return "201.12.4.4.108 频率响应 方法 A";
            }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Holds one line per valid lead index; a CheckLead outside 0 and 1 throws when the
                // description is built.
                var checkLeadText = new string[]
                {
                    "选择 RA 当导联线输出及测量导联 II 的 Vpp 查看是否通过",
                    "选择 LA 当导联线输出及测量导联 I 的 Vpp 查看是否通过",
                };

                // Here SetOutputFunc takes the constant hole {3}, which renders as 3, and the
                // description sits on a final item named wait whose value is -1.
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
          <value>3</value>
        </item>
        <item name=""SetFrequency"">
          <value>0.05</value>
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
          <value>0</value>
        </item>
        <item name=""SetOvershootTimeConstant"">
          <value>0</value>
        </item>
        <item name=""SetPacingDuration"">
          <value>2.0</value>
        </item>
        <item name=""SetPacingRate"">
          <value>100</value>
        </item>
        <item name=""SetPacingPulseMode"">
          <value>0</value>
        </item>
        <item name=""SetOutputFunc"">
          <value>{3}</value>
        </item>
        <item name=""wait"">
          <value>-1</value>
          <description>1. 输出矩形脉冲波 (3 mV, 0.05 Hz, 100ms脉冲宽)
2. {checkLeadText[CheckLead]}</description>
        </item>
      </items>
";
                return ParseTestItemMeta(meta);
            }
        }


        /// <summary>
        /// TestProcedure reads this for both the output lead value and the description line, so the
        /// two always agree.
        /// </summary>
        private int CheckLead { get; set; }
    }
}
