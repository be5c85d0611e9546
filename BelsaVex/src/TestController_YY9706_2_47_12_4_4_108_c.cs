/*
 * Prepares frequency-response method C, a pulse test whose width is read from the viewer along
 * with the lead index. UpdateData swaps both values with the viewer in the direction chosen by
 * save. TestProcedure puts them into the output-lead and pulse-width items of the XML passed to
 * ParseTestItemMeta. The fixed instruction text describes a 200 ms reference followed by a change
 * to 40 ms, which is done by saving a new PulseWidth and reading the procedure again.
 */
namespace BelsaVex
{
    internal class TestController_YY9706_2_47_12_4_4_108_c : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_108_c()
        {
            TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_108_c);

            CheckLead = 0;
            // The default of 200 matches the reference width named in the instruction text.
            PulseWidth = 200;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            var viewer = testViewer as TestViewer_YY9706_2_47_12_4_4_108_c;

            if (save)
            {
                CheckLead = viewer.CheckLead;
                PulseWidth = viewer.PulseWidth;
            }
            else
            {
                viewer.CheckLead = CheckLead;
                viewer.PulseWidth = PulseWidth;
            }
        }

        public override string TestName
        {
            get
            {
                return "201.12.4.4.108 频率响应 方法 C";
            }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Uses an explicit \r\n line break because this string is not verbatim. No lead
                // name is inserted, so CheckLead never indexes an array here.
                string tips = "1. 输出三角脉冲波 (1.5 mV, 1 Hz, 200ms脉冲宽)，然后测量Vpp定义为Vref\r\n2. 改变脉冲宽为40ms，然后比较Vpp及Vref查看是否通过";

                // {4} is a constant hole and renders as 4 in SetOutputFunc; PulseWidth is written
                // as a plain integer, for example 40 gives <value>40</value>.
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
          <value>1.5</value>
        </item>
        <item name=""SetFrequency"">
          <value>1</value>
        </item>
        <item name=""SetPulseWidth"">
          <value>{PulseWidth}</value>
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
          <value>{4}</value>
          <description>{tips}</description>
        </item>
      </items>
";

                return ParseTestItemMeta(meta);
            }
        }


        private int CheckLead { get; set; }
        private int PulseWidth { get; set; }
    }
}
