/*
 * Generates a sine-setting procedure whose frequency is held by the controller. The frequency
 * starts at 5, is exchanged with the viewer in UpdateData, and is written into the SetFrequency
 * item each time TestProcedure is read. UpdateData with save set to true must run before
 * TestProcedure is read for an edited frequency to reach the generated items.
 */
namespace BelsaVex
{
    class TestController_YY0885_51_5_9_b : TestController_YY0885
    {
        public TestController_YY0885_51_5_9_b()
        {
             TestViewerType = typeof(TestViewer_YY0885_51_5_9_b);        
             Frequency = 5;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            // testViewer must be a TestViewer_YY0885_51_5_9_b. Otherwise the as-cast yields null,
            // and both branches below throw NullReferenceException.
            var v = testViewer as TestViewer_YY0885_51_5_9_b;

            // When save is true, the viewer's frequency is copied into this controller. When it is
            // false, the stored value is pushed to the viewer, so a fresh controller shows 5.
            if (save)
            {
                Frequency = v.Frequency;
            }
            else
            {
                v.Frequency = Frequency;
            }
        }

        public override string TestName
        {
            get
            {
                return "51.5.9 频率响应 b) 多频率正弦波";
            }
        }

        /// <summary>
        /// Because it is private, this is set only by the constructor and by UpdateData.
        /// </summary>
        private double Frequency { get; set; }

        public override TestItem[] TestProcedure
        {
            get
            {
                // {0} receives Frequency and {1} gives SetOutputFunc the value 0. With the
                // default, the XML reads SetFrequency 5, pacing amplitude 0, and a wait of 4.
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
          <value>2</value>
        </item>
        <item name=""SetFrequency"">
          <value>{0}</value>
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
          <value>{1}</value>
        </item>
        <item name=""wait"">
          <value>4</value>
        </item>
      </items>
", this.Frequency, 
                                          0)
                ;

                return ParseTestItemMeta(itemDef); 
            }
        }

    }
}
