/*
 * Generates a pulse procedure whose pulse width is held by the controller. The width defaults to
 * 200, is exchanged with the viewer in UpdateData, and drives both the SetPulseWidth item and the
 * length of the final wait. Because TestProcedure rebuilds its XML on every read, it reflects
 * whichever width was last saved from the viewer.
 */
namespace BelsaVex
{
    class TestController_YY0885_51_5_9_c : TestController_YY0885
    {
        public TestController_YY0885_51_5_9_c()
        {
            TestViewerType = typeof(TestViewer_YY0885_51_5_9_c);
            PulseWidth = 200;
        }


        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            // testViewer must be a TestViewer_YY0885_51_5_9_c. Otherwise v is null, and both
            // branches below throw NullReferenceException.
            var v = testViewer as TestViewer_YY0885_51_5_9_c;

            // When save is true, the viewer's width is copied in. When it is false, the stored
            // width, 200 on a fresh controller, is pushed to the viewer.
            if (save)
            {
                PulseWidth = v.PulseWidth;
            }
            else
            {
                v.PulseWidth = PulseWidth;
            }
        }

        public override string TestName
        {
            get
            {
                return "51.5.9 频率响应 c) 三角波脉冲";
            }
        }

        /// <summary>
        /// The width is an int, so it is formatted into the XML without a decimal separator.
        /// </summary>
        private int PulseWidth { get; set; }

        public override TestItem[] TestProcedure
        {
            get
            {
                // This multi-line verbatim text becomes the wait step's description through
                // placeholder {3}. Its line breaks are kept inside the XML element.
                var desc = @"1. 先测量脉冲宽200ms三角脉冲的最大峰值幅度 。
2. 再测量脉冲宽40ms三角脉冲的最小峰值幅度 。
3. 脉冲宽为40ms，连续2 min的最小峰值幅度应不小于脉冲宽200ms, 连续5s的最大峰值幅度的60%。如果制造商声称设备可记录体重低于10 kg的新生儿心电图，则不小于80%。";

                // {0} receives PulseWidth and {1} sets SetOutputFunc to 4. {2} gives the wait 5
                // only when the width is exactly 200, and 120 for any other width: a width of 40
                // gives a wait of 120, and 200 gives 5. Amplitude 1.5 and frequency 1 are literal.
                string itemDef = string.Format(@"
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
          <value>1.5</value>
        </item>
        <item name=""SetFrequency"">
          <value>1</value>
        </item>
        <item name=""SetPulseWidth"">
          <value>{0}</value>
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
          <value>{1}</value>
        </item>
        <item name=""wait"">
          <value>{2}</value>
          <description>{3}</description>
        </item>
      </items>
",
 this.PulseWidth, 
 4,
 this.PulseWidth == 200 ? 5 : 120,
 desc
 )
                ;

                return ParseTestItemMeta(itemDef);
            }
        }

    }
}
