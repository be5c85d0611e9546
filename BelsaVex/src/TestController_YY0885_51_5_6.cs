using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace BelsaVex
{
    class TestController_YY0885_51_5_6 : TestController_YY0885
    {
        /// <summary>
        /// The constructor records only the viewer type used for the calibration-signal test.
        /// </summary>
        public TestController_YY0885_51_5_6()
        {
            TestViewerType = typeof(TestViewer_YY0885_51_5_6);
        }

        public override string TestName { get { return "51.5.6 定标信号"; } }

        public override TestItem[] TestProcedure
        {
            get
            {
                string description = "1. 测量导联I，验证定标脉冲幅度与测量到的信号幅度误差在±5%以内。";
                // This uses the same settings layout as the other tests in this set, but with
                // amplitude 1, frequency 1 and the step-pulse output function, inserted as its
                // integer enum value. The description is attached only to the final SetOutputFunc
                // item.
                string str =
$@"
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
          <value>1</value>
        </item>
        <item name=""SetFrequency"">
          <value>1</value>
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
          <value>{(int)Enum_HeartDataGenerateFunc.Func_StepPulse}</value>
          <description>{description}</description>
        </item>
      </items>
";

                // Each read re-parses the XML into a new TestItem array.
                return ParseTestItemMeta(str);
            }
        }
    }
}
