/*
 * Builds the configuration for test 51.5.2 from three settings: output lead, whether the input
 * impedance network is switched in, and a DC offset in millivolts. UpdateData moves these settings
 * between the viewer and the controller. TestProcedure reads the stored values to build an item
 * XML document with a 10 Hz, 5 mV sine setup and matching step text. It then passes that document
 * to ParseTestItemMeta, so the viewer must be saved into the controller before the procedure
 * reflects user edits.
 */
using System.Windows.Forms;




namespace BelsaVex
{
    internal class TestController_YY0885_51_5_2 : TestController_YY0885
    {

        public TestController_YY0885_51_5_2()
        {
            // Ties this controller to its own viewer type, whose OutputLead, InputImpedance and
            // DCOffset members UpdateData reads and writes.
            TestViewerType = typeof(TestViewer_YY0885_51_5_2);

            // Starting values: lead 0, impedance network off, no offset, which is the
            // reference-measurement case in TestProcedure.
            OutputLead = 0;
            InputImpedance = false;
            DCOffset = 0;
        }

        /// <summary>
        /// With save true, copies the three viewer fields into the private properties. Otherwise it
        /// writes the stored values back into the viewer, so a save followed by a load gives the
        /// same values back.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);

            TestViewer_YY0885_51_5_2 viewer = testViewer as TestViewer_YY0885_51_5_2;

            if (save)
            {
                OutputLead = viewer.OutputLead;
                InputImpedance = viewer.InputImpedance;
                DCOffset = viewer.DCOffset;
            }
            else //Load
            {
                viewer.OutputLead = OutputLead;
                viewer.InputImpedance = InputImpedance;
                viewer.DCOffset = DCOffset;
            }
        }

        public override string TestName
        {
            get
            {
                return "51.5.2 输入阻抗";
            }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Placeholder {0} gets an empty string when impedance is on and a negating word
                // when off, and {1} is the offset. For example, impedance off with offset 0
                // appends the Vref reference step, while impedance on with offset 300 appends the
                // comparison step.
                string procedure = string.Format("1. {0}加入620KΩ/4.7nF。\n2. 直流偏压为{1} mV。\n3. ",
                    InputImpedance ? "" : "不", DCOffset);
                if (!InputImpedance && DCOffset == 0)
                {
                    procedure += "输出正弦波, 10 Hz, 5mV – 测量导联幅度为Vref。";
                }
                else
                {
                    procedure += "测量导联幅度,跟Vref相比，稳态输出振幅的减少量不得超过6%。";
                }

                // Placeholders map as {0} offset, {1} impedance mode (0 when on, 1 when off), {2}
                // lead, {3} output function 0 and {4} step text.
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
          <value>{0}</value>
        </item>
        <item name=""SetInputImpedanceMode"">
          <value>{1}</value>
        </item>
        <item name=""SetOutputLead"">
          <value>{2}</value>
        </item>
        <item name=""SetAmplitude"">
          <value>5</value>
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
          <value>{3}</value>
            <description>{4}</description>
        </item>
      </items>
",
          DCOffset,
          InputImpedance ? 0 : 1,
          OutputLead,
          0,
          procedure);

                return ParseTestItemMeta(xml);
            }
        }

        private int OutputLead { get; set; }

        private bool InputImpedance { get; set; }

        private int DCOffset { get; set; }
    }
}
