/*
 * Runs the pacing-pulse check that requires a visible mark for each pacing pulse, with pacing
 * amplitude and duration taken from a PacingParameter the viewer edits. UpdateData assigns Pacing
 * between viewer and controller, depending on save. TestProcedure writes Amplitude and Duration
 * into both the pacing items and the description text before ParseTestItemMeta parses it. The
 * output lead is fixed at 0 here, so there is no lead index to keep in range.
 */
namespace BelsaVex
{
    internal class TestController_YY9706_2_47_12_4_4_109_2 : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_109_2()
        {
            TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_109_2);

            // Sets the default pacing setting; PacingParameter decides which constructor argument
            // becomes Amplitude and which becomes Duration.
            Pacing = new PacingParameter(2, 2);
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            var viewer = testViewer as TestViewer_YY9706_2_47_12_4_4_109_2;

            if (save)
            {
                // Takes the viewer's Pacing as it stands; no range check is made before it reaches
                // the XML.
                Pacing = viewer.Pacing;
            }
            else
            {
                viewer.Pacing = Pacing;
            }
        }

        public override string TestName
        {
            get
            {
                return "201.12.4.4.109 起搏脉冲显示功能 - 针对起博脉冲的出现，应产生一个可见的纪录";
            }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Pacing is read four times in this string, so a null Pacing throws on the first
                // access to Amplitude.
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
          <value>0</value>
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
          <value>{Pacing.Amplitude}</value>
        </item>
        <item name=""SetOvershootTimeConstant"">
          <value>0</value>
        </item>
        <item name=""SetPacingDuration"">
          <value>{Pacing.Duration}</value>
        </item>
        <item name=""SetPacingRate"">
          <value>100</value>
        </item>
        <item name=""SetPacingPulseMode"">
          <value>0</value>
        </item>
        <item name=""SetOutputFunc"">
          <value>{0}</value>
            <description>1. 选择RA当导联线输出
2. 输出正弦波 (2 mV, 10 Hz)，起搏振幅为{Pacing.Amplitude} mV，间期为{Pacing.Duration} ms
3. 等待30秒，然后测量导联II及查看是否通过</description>
        </item>
      </items>
";

                return ParseTestItemMeta(meta);
            }
        }


        private PacingParameter Pacing { get; set; }
    }
}
