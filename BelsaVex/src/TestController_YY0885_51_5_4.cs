/*
 * Builds the configuration for test 51.5.4, where the only user setting is the output lead.
 * UpdateData copies the lead between the viewer and the controller. TestProcedure puts that lead
 * into a fixed XML template with a 2 mV, 5 Hz sine, no DC offset and input impedance mode 1. It
 * then turns the template into test items with ParseTestItemMeta.
 */
namespace BelsaVex
{
    /// <summary>
    /// TestController for YY0885
    /// </summary>
    internal class TestController_YY0885_51_5_4 : TestController_YY0885
    {

        public TestController_YY0885_51_5_4()
        {
            TestViewerType = typeof(TestViewer_YY0885_51_5_4);

            // Lead 0 is used until a viewer save replaces it.
            OutputLead = 0;
        }

        /// <summary>
        /// With save true, copies the viewer's lead into this controller. Otherwise it pushes the
        /// stored lead into the viewer.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);

            TestViewer_YY0885_51_5_4 viewer = testViewer as TestViewer_YY0885_51_5_4;

            if (save)
            {
                OutputLead = viewer.OutputLead;
            }
            else //Load
            {
                viewer.OutputLead = OutputLead;
            }
        }

        public override string TestName
        {
            get
            {
                return "51.5.4 增益准确度";
            }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Unlike 51.5.2, the step text is fixed and does not depend on any stored setting.
                string procedure = "1. 输出正弦波2 mV, 5 Hz的测试信号至待测电极。\r\n2. 依序选择所有可能增益设置，测量导联I的信号幅度等效到输入的2 mV测试信号，最大振幅误差为 ±0.2 mV ( ±2 mm在10 mm/mV增益时)。";

                // Only {0} lead, {1} output function 0 and {2} step text vary. Every other value,
                // such as SetAmplitude 2 and SetFrequency 5, is fixed in the template.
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
          <value>2</value>
        </item>
        <item name=""SetFrequency"">
          <value>5</value>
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
",
              OutputLead,
              0,
              procedure);

                // The result changes between calls only when a save has changed OutputLead.
                return ParseTestItemMeta(xml);
            }
        }

        /// <summary>
        /// Holds the lead between UpdateData and TestProcedure, so it keeps the last saved or
        /// default value.
        /// </summary>
        private int OutputLead { get; set; }
    }
}
