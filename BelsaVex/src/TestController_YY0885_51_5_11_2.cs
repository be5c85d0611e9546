/*
 * Runs the pacing-pulse display test. It keeps pacing amplitude and duration, swaps them with its
 * viewer in UpdateData, and writes them into the XML item list that ParseTestItemMeta turns into
 * test items. The defaults are 2.0 for both values.
 */
using System;

namespace BelsaVex
{
    class TestController_YY0885_51_5_11_2 : TestController_YY0885
    {
        public TestController_YY0885_51_5_11_2()
        {
            TestViewerType = typeof(TestViewer_YY0885_51_5_11_2);
            Pacing = new PacingParameter(2.0, 2.0);
        }

        /// <summary>
        /// When save is true, the viewer's pacing values are copied into the controller; when it is
        /// false, they are copied to the viewer. The base call always gets true, whatever save is.
        /// The viewer must be a TestViewer_YY0885_51_5_11_2.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            TestViewer_YY0885_51_5_11_2 view = testViewer as TestViewer_YY0885_51_5_11_2;

            if (save)
            {
                Pacing = view.Pacing;
            }
            else
            {
                view.Pacing = Pacing;
            }
        }

        public override String TestName
        {
            get
            {
                return "51.5.11 起搏脉冲显示能力 - 设备应具备起搏脉冲显示能力";
            }
        }

        public override TestItem[] TestProcedure
        {
            get

            {
                String description = "设备应具备起搏脉冲显示能力 : 依序设置四个起搏脉冲。验证所有记录到的脉冲频率为100 bpm并至少有2 mm高的标记。";

                // The placeholders are filled as follows: {0} with Pacing.Amplitude, {1} with
                // Pacing.Duration, {2} with 0 as the SetOutputFunc value, and {3} with the
                // description. With the default 2.0 values, both pacing placeholders are written
                // as 2. The pacing rate is fixed at 100, which matches the description's check.
                String testItem = String.Format(@"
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
          <value>0</value>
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
          <value>{0}</value>
        </item>
        <item name=""SetOvershootTimeConstant"">
          <value>0</value>
        </item>
        <item name=""SetPacingDuration"">
          <value>{1}</value>
        </item>
        <item name=""SetPacingRate"">
          <value>100</value>
        </item>
        <item name=""SetPacingPulseMode"">
          <value>0</value>
        </item>
        <item name=""SetOutputFunc"">
          <value>{2}</value>
            <description>{3}</description>
        </item>
      </items>
",    Pacing.Amplitude, Pacing.Duration, 0, description);
                return ParseTestItemMeta(testItem);
            }
        }

        /// <summary>
        /// Changed only by the constructor and by UpdateData when save is true.
        /// </summary>
        private PacingParameter Pacing { get; set; }
    }
}
