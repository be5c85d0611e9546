/*
 * Defines the controller for the 51.5.8 inter-channel interference test, which has two variants
 * chosen by CheckLead. UpdateData moves the chosen variant between the controller and its viewer.
 * TestProcedure then builds an XML step list for that variant and parses it into TestItem objects.
 * The list is rebuilt on every read, so it always reflects the current CheckLead.
 */
namespace BelsaVex
{
    class TestController_YY0885_51_5_8 : TestController_YY0885
    {
        public TestController_YY0885_51_5_8()
        {
            this.TestViewerType = typeof(TestViewer_YY0885_51_5_8);
            // Variant 0 is the default, so until viewer data is loaded the procedure drives RA and
            // checks lead III.
            this.CheckLead = 0;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            // The as-cast gives null for any other viewer type, and both branches below would then
            // throw, so this test's own viewer must be passed.
            TestViewer_YY0885_51_5_8 viewer = testViewer as TestViewer_YY0885_51_5_8;

            // When save is true, the viewer's selection is stored in the controller; when false,
            // the stored selection is pushed back to the viewer.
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
            get { return "51.5.8 道间干扰"; }
        }
        public override TestItem[] TestProcedure
        {
            get
            {
                // CheckLead indexes this array, so it must be 0 or 1, or the indexing throws
                // IndexOutOfRangeException.
                string[] desc = new string[2] { "输出連續10s正弦波(4mV, 10Hz)至RA(R)，测量导联III的输出必须小于0.2 mV(p-v)。", "输出連續10s正弦波(4mV, 10Hz)至LA(L)，测量导联II的输出必须小于0.2 mV(p-v)。" }; 

                // The placeholders are {0} for CheckLead as the output lead, {1} for a fixed 0 as
                // the output function and {2} for the chosen description. Any literal brace added
                // to this XML must be doubled, or string.Format throws.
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
          <value>{0}</value>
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
          <value>{1}</value>
          <description>{2}</description>
        </item>
      </items>
", CheckLead, 0, desc[CheckLead]);
                return ParseTestItemMeta(xml);
            }
        }

        private int CheckLead
        {
            get;
            set;
        }
    }
}
