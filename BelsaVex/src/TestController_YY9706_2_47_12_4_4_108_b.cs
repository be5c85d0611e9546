/*
 * Sets up frequency-response method B, where both the lead index and the sine frequency come from
 * the viewer. UpdateData moves the two values together: into the controller when save is true and
 * out to the viewer otherwise. TestProcedure writes them into the XML item list that it passes to
 * ParseTestItemMeta on every read. Because the list is rebuilt each time, saving a new frequency
 * and reading the procedure again yields the setup for the next frequency named in the
 * description.
 */
namespace BelsaVex
{
    internal class TestController_YY9706_2_47_12_4_4_108_b : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_108_b()
        {
            TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_108_b);

            CheckLead = 0;
            // Defaults to 5 Hz. The value is rendered through the double's default string
            // conversion, so 5 appears as 5, and 0.67 appears as 0.67 under a culture that uses a
            // period as the decimal separator.
            Frequency = 5;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            var viewer = testViewer as TestViewer_YY9706_2_47_12_4_4_108_b;

            if (save)
            {
                CheckLead = viewer.CheckLead;
                // Both values are taken in the same branch, so a save updates the lead and the
                // frequency from the same viewer.
                Frequency = viewer.Frequency;
            }
            else
            {
                viewer.CheckLead = CheckLead;
                viewer.Frequency = Frequency;
            }
        }

        public override string TestName
        {
            get
            {
                return "201.12.4.4.108 频率响应 方法 B";
            }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Only the lead name is filled in here; indices other than 0 and 1 throw
                // IndexOutOfRangeException.
                var checkLeadText = new string[]
                {
                    "RA",
                    "LA",
                };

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
          <value>{Frequency}</value>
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
          <description>1. 选择{checkLeadText[CheckLead]}当导联线输出
2. 输出正弦波(2 mV, 5Hz)，然后测量Vpp定义为Vref
3. 改变5Hz为0.05/ 0.67/ 1/ 2/ 5/ 10/ 20/ 40/ 55 Hz，然后比较Vpp及Vref查看是否通过
4. 如果心电图机可以测量ST间期，以0.05Hz替代0.67Hz
5. 如果心电图机可记录婴儿低于10公斤，以55Hz替代40 Hz</description>
        </item>
      </items>
";

                return ParseTestItemMeta(meta);
            }
        }


        private int CheckLead { get; set; }

        /// <summary>
        /// Only the SetFrequency item uses this; the step text in the description is fixed.
        /// </summary>
        private double Frequency { get; set; }
    }
}
