/*
 * Runs the time-axis alignment test for one of two electrode outputs, chosen by OutputLead. That
 * value is swapped with the viewer in UpdateData. It picks both the SetOutputLead value and the
 * description text written into the XML item list.
 */
using System;

namespace BelsaVex
{
    class TestController_YY0885_51_5_15 : TestController_YY0885
    {
        public TestController_YY0885_51_5_15()
        {
            TestViewerType = typeof(TestViewer_YY0885_51_5_15);
            OutputLead = 0;
        }

        /// <summary>
        /// When save is true, OutputLead is taken from the viewer; when it is false, it is pushed
        /// to the viewer. The base call always gets true. The viewer must be a
        /// TestViewer_YY0885_51_5_15.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            TestViewer_YY0885_51_5_15 view = testViewer as TestViewer_YY0885_51_5_15;

            if (save)
            {                
                OutputLead = view.OutputLead;
            }
            else
            {
                view.OutputLead = OutputLead;
            }
        }

        public override String TestName
        {
            get
            {
                return "51.5.15 时间轴对齐";
            }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Entry 0 is the RA(R) check and entry 1 is the LA(L) check. The array is indexed
                // by OutputLead, so OutputLead must be 0 or 1, or reading it throws
                // IndexOutOfRangeException.
                String[] description = new String[] {
                        "1. 输出导联电极至RA(R)，测量导联I, III 通道与通道间的时间差异，应小于20 ms或者0.5 mm。"
                        ,"1. 输出导联电极至LA(L)，测量导联I, II, V1~V6(如果具备) 通道与通道间的时间差异，应小于20 ms或者0.5 mm。"
                };

                // {0} sends OutputLead to SetOutputLead, {1} puts 3 into SetOutputFunc, and {2}
                // adds the description. For example, OutputLead 1 writes SetOutputLead 1 together
                // with the LA(L) text.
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
          <value>{0}</value>
        </item>
        <item name=""SetAmplitude"">
          <value>1</value>
        </item>
        <item name=""SetFrequency"">
          <value>1</value>
        </item>
        <item name=""SetPulseWidth"">
          <value>200</value>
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
", OutputLead, 3, description[OutputLead]);
                return ParseTestItemMeta(testItem);
            }
        }

        /// <summary>
        /// Starts at 0 in the constructor; only UpdateData changes it after that.
        /// </summary>
        private int OutputLead { get; set; }
    }
}
