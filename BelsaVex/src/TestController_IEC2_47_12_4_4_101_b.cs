/*
 * Defines a test controller for the digital linearity and dynamic range check. It keeps an output
 * lead, an amplitude and a DC offset, and UpdateData copies these to or from its viewer.
 * TestProcedure builds an XML item list from fixed generator settings, these three values and a
 * step description, then turns that list into TestItem objects. The constructor's defaults stay in
 * use until a save from the viewer replaces them.
 */
using System;

namespace BelsaVex
{
    class TestController_IEC2_47_12_4_4_101_b : TestController_IEC2_47
    {
        public TestController_IEC2_47_12_4_4_101_b()
        {
            // UpdateData casts the viewer it receives to this type before it reads or writes the
            // viewer's fields.
            TestViewerType = typeof(TestViewer_IEC2_47_12_4_4_101_b);
            OutputLead = 0;
            Amplitude = 0.5;
            DCOffset = 0;

        }
        /// <summary>
        /// If save is true, the viewer's three values overwrite this controller's. If save is
        /// false, this controller's values are pushed into the viewer. The base method is always
        /// called with true first.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            TestViewer_IEC2_47_12_4_4_101_b controller = testViewer as TestViewer_IEC2_47_12_4_4_101_b;
            if (save)
            {
                OutputLead = controller.OutputLead;
                Amplitude = controller.Amplitude;
                DCOffset = controller.DCOffset;
            }
            else
            {
                controller.OutputLead = OutputLead;
                controller.Amplitude = Amplitude;
                controller.DCOffset = DCOffset;
            }
        }
        public override string TestName
        {
            get
            {
                return "201.12.4.4.101 Linearity and dynamic range (digital)";
            }
        }
        public override TestItem[] TestProcedure
        {
            get
            {
                string description = "";

                // A zero offset gives a one-step description, and any other offset adds a waiting
                // step. For example, Amplitude 0.5 with DCOffset 300 gives step 1 for the 0.5 mV
                // wave and step 2 for setting 300 mV and waiting 30 s.
                if (DCOffset == 0)
                {
                    description = String.Format("1. Output Triangular wave ({0} mV, 6.25 Hz) and measure Vpp with Pass Criterion.", Amplitude);
                }
                else
                {
                    description = String.Format("1. Output Triangular wave ({0} mV, 6.25 Hz).\r\n2. Set DC Offset to {1} mV and wait for 30s and measure Vpp with Pass Criterion.", Amplitude, DCOffset);
                }

                // The placeholders are filled as follows: {0} is DCOffset, {1} is OutputLead, {2}
                // is Amplitude, {3} is the triangle wave code as an int and {4} is the
                // description. Every other setting, including the 6.25 Hz frequency, is fixed in
                // the template.
                string testXML = String.Format(@"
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
          <value>1</value>
        </item>
        <item name=""SetOutputLead"">
          <value>{1}</value>
        </item>
        <item name=""SetAmplitude"">
          <value>{2}</value>
        </item>
        <item name=""SetFrequency"">
          <value>6.25</value>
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
          <value>60</value>
        </item>
        <item name=""SetPacingPulseMode"">
          <value>0</value>
        </item>
        <item name=""SetOutputFunc"">
          <value>{3}</value>
            <description>{4}</description>
        </item>
      </items>
", DCOffset, OutputLead, Amplitude, (int)TestItem.OutWave.Triangle, description);

                return ParseTestItemMeta(testXML);
            }
        }

        /// <summary>
        /// These values are set only by the constructor and by a save in UpdateData. TestProcedure
        /// rebuilds its items on every access, so the items reflect the latest stored values.
        /// </summary>
        private int OutputLead { get; set; }
        private double Amplitude { get; set; }

        private int DCOffset { get; set; }

    }

}
