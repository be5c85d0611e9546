/*
 * Builds the procedure for the crosstalk check from one setting, the selected lead index.
 * UpdateData moves that index between this controller and its viewer. TestProcedure rebuilds the
 * XML item list from the index on every read and passes it to ParseTestItemMeta. A save therefore
 * has to happen before the procedure is read, or the viewer's choice does not show up in it.
 */
namespace BelsaVex
{
    internal class TestController_YY9706_2_47_12_4_4_107 : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_107()
        {
            TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_107);

            CheckLead = 0;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            // The base class always gets true here, whatever save holds; only the lead index below
            // follows the requested direction.
            base.UpdateData(testViewer, true);
            // If the viewer is of another type, the cast yields null and the next property access
            // throws.
            var viewer = testViewer as TestViewer_YY9706_2_47_12_4_4_107;

            // A true save pulls the viewer's choice into this controller; false pushes the stored
            // index out to the viewer.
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
                return "201.12.4.4.107 通道串扰";
            }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // CheckLead indexes this array directly, so only 0 and 1 are valid; any other
                // value throws IndexOutOfRangeException when the procedure is built.
                var checkLeadText = new string[]
                {
                    "选择RA(R)当导联线输出及测量导联III的Vpp查看是否通过",
                    "选择LA(L)当导联线输出及测量导联II的Vpp查看是否通过",
                };

                // In this verbatim interpolated string, doubled quotes become plain quotes in the
                // XML, and {0} renders the constant text 0 rather than acting as a format slot.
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
          <value>4</value>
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
          <value>{0}</value>
          <description>1. 正弦波输出 (4 mV, 10 Hz)
2. {checkLeadText[CheckLead]}</description>
        </item>
      </items>
";

                return ParseTestItemMeta(meta);
            }
        }


        private int CheckLead { get; set; }
    }
}
