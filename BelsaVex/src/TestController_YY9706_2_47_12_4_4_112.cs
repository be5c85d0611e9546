/*
 * Sets up the time-axis alignment test, a pulse output whose only variable is the output lead.
 * UpdateData moves OutputLead between the viewer and this controller in the direction given by
 * save. TestProcedure inserts it into the SetOutputLead item of the XML that it gives to
 * ParseTestItemMeta on every read. No array is indexed by the lead, so any integer passes through
 * into the XML unchanged.
 */
namespace BelsaVex
{
    internal class TestController_YY9706_2_47_12_4_4_112 : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_112()
        {
            TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_112);

            // Starts on output lead 0.
            OutputLead = 0;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            // A viewer of another type makes this cast return null, and the OutputLead access
            // below then throws.
            var viewer = testViewer as TestViewer_YY9706_2_47_12_4_4_112;

            if (save)
            {
                OutputLead = viewer.OutputLead;
            }
            else
            {
                viewer.OutputLead = OutputLead;
            }
        }

        public override string TestName
        {
            get
            {
                return "201.12.4.4.112 时间轴对齐";
            }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Interpolated but without holes, so the two instruction lines pass through as
                // written, with the verbatim line break between them.
                string tips = $@"1. 输出矩形脉冲 (1 mV, 1 Hz, 200ms脉冲宽)
2. 测量及比较导联的Vpp查看是否通过";

                // {3} renders as 3, and amplitude 1, frequency 1 and pulse width 200 match the
                // figures quoted in tips.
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
          <value>{OutputLead}</value>
        </item>
        <item name=""SetAmplitude"">
          <value>1</value>
        </item>
        <item name=""SetFrequency"">
          <value>1</value>
        </item>
        <item name=""SetPulseWidth"">
          <value>200</value>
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
            <description>{tips}</description>
        </item>
      </items>
";

                return ParseTestItemMeta(meta);
            }
        }


        private int OutputLead { get; set; }
    }
}
