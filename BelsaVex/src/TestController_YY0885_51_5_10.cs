/*
 * Builds the step list for test 51.5.10 as an XML string of named generator settings, passes it to
 * the inherited ParseTestItemMeta and returns the parsed items. The constructor records which
 * viewer type goes with this controller.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace BelsaVex
{
    class TestController_YY0885_51_5_10 : TestController_YY0885
    {
        public TestController_YY0885_51_5_10()
        {
            // Only the viewer's type is recorded here. This class never creates a viewer instance.
            TestViewerType = typeof(TestViewer_YY0885_51_5_10);
        }

        public override string TestName { get { return "51.5.10 最小检测信号"; } }

        public override TestItem[] TestProcedure
        {
            get
            {
                string description = "1. 测量导联I, 应产生一个明显可见的记录偏转(约0.5 mm正弦波)。";
                // In this verbatim interpolated string, doubled quotes become literal quotes in
                // the XML, and the braces splice in the description and the output-function enum
                // cast to int. The description is attached only to the last item, SetOutputFunc,
                // so it comes after every parameter setting.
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
          <value>0.05</value>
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
          <value>{(int)Enum_HeartDataGenerateFunc.Func_SineWithBaseline}</value>
          <description>{description}</description>
        </item>
      </items>
";

                // The XML is rebuilt and parsed on every read of this property, so each read
                // returns a new item array.
                return ParseTestItemMeta(str);
            }
        }

    }
}
