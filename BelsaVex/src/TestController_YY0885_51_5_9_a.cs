/*
 * Defines the controller for the 51.5.9 a) frequency-response square-pulse test, a single fixed
 * procedure with no settings of its own. UpdateData only defers to the base class. TestProcedure
 * formats a constant XML step list around one amplitude value and parses it into TestItem objects.
 */
namespace BelsaVex
{
    class TestController_YY0885_51_5_9_a : TestController_YY0885
    {
        public TestController_YY0885_51_5_9_a()
        {
            this.TestViewerType = typeof(TestViewer_YY0885_51_5_9_a);
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            // No state beyond the base class is exchanged with the viewer, so the save flag is not
            // used here.
            base.UpdateData(testViewer, true);
        }

        public override string TestName
        {
            get { return "51.5.9 频率响应 a) 方波脉"; }
        }
        public override TestItem[] TestProcedure
        {
            get
            {
                // The format string uses this value twice, as SetAmplitude and as SetOutputFunc,
                // so changing it changes both. It also matches the 3 mV named in the description.
                int amplitude = 3;
                // Pass criteria: after the 100 ms pulse, the baseline shift is at most 0.1 mV, the
                // slope is at most 0.3 mV/s and the edge overshoot is below 10%.
                string desc = "1. 输出3mV 100ms的方波脉冲后的基线与脉冲出现前的基线之间的偏移不应超过0.1mV，脉冲终点后的斜率应不超过0.3mV/s，脉冲边缘的过冲应小于10%。";
                // The description is attached to the final wait item rather than to SetOutputFunc.
                string xml = string.Format(
@"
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
          <value>1</value>
        </item>
        <item name=""SetAmplitude"">
          <value>{0}</value>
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
          <value>{0}</value>
        </item>
        <item name=""wait"">
          <value>-1</value>
          <description>{1}</description>   
        </item>
      </items>
", amplitude, desc);
                return ParseTestItemMeta(xml);
            }
        }
    }
}
