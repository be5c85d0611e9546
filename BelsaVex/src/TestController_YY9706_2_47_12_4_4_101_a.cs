/*
 * Defines the controller for the linearity and dynamic range test, with a Chinese test name and
 * step text. The controller holds an output lead, an amplitude and a DC offset and exchanges them
 * with its viewer through UpdateData. TestProcedure puts these values and a description into an
 * XML template of generator settings with a fixed 10.4 Hz triangle wave. The template is then
 * parsed into TestItem objects.
 */
using System;

namespace BelsaVex
{
    class TestController_YY9706_2_47_12_4_4_101_a : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_101_a()
        {
            // This viewer type must match the cast in UpdateData, which reads and writes the
            // viewer's fields directly.
            TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_101_a);
            OutputLead = 0;
            Amplitude = 0.5;
            DCOffset = 0;

        }
        /// <summary>
        /// The save flag sets the direction: true copies the viewer's fields into this controller,
        /// and false writes this controller's fields back out. Base data is always handled with
        /// true before that.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            TestViewer_YY9706_2_47_12_4_4_101_a controller = testViewer as TestViewer_YY9706_2_47_12_4_4_101_a;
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
                return "201.12.4.4.101 线性和动态范围 (模拟动态记录仪)";
            }
        }
        public override TestItem[] TestProcedure
        {
            get
            {
                string description = "";

                // With DCOffset 0 only the wave step is described. A nonzero offset, such as 200,
                // adds a second step that sets 200 mV and waits 30 seconds before measuring.
                if (DCOffset == 0)
                {
                    description = String.Format("1. 输出三角波({0}mV, 10.4Hz)，然后测量Vpp及查看是否通过", Amplitude);
                }
                else
                {
                    description = String.Format("1. 输出三角波({0}mV, 10.4Hz)\r\n2. 设定直流偏压为{1} mV，等待30秒，然后测量Vpp及查看是否通过", Amplitude, DCOffset);
                }
                // The format arguments fill DCOffset, OutputLead and Amplitude, then the triangle
                // wave enum as an int and then the description. The other item values are literal.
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
          <value>10.4</value>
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
        /// These hold the constructor defaults of lead 0, 0.5 amplitude and zero offset until
        /// UpdateData saves the viewer's values.
        /// </summary>
        private int OutputLead { get; set; }
        private double Amplitude { get; set; }

        private int DCOffset { get; set; }

    }
}
