using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace BelsaVex
{
    class TestController_YY0885_51_5_5 : TestController_YY0885
    {
        /// <summary>
        /// Holds the lead index chosen in the viewer and starts at 0. The other tests in this set
        /// hard-code SetOutputLead to 1.
        /// </summary>
        private int OutputLead { get; set; }

        public TestController_YY0885_51_5_5()
        {
            TestViewerType = typeof(TestViewer_YY0885_51_5_5);
            OutputLead = 0;
        }

        /// <summary>
        /// The base call runs first. After it, save set to true copies the viewer's lead into this
        /// controller, and save set to false pushes the stored lead back into the viewer.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);

            //test case specific part
            TestViewer_YY0885_51_5_5 viewer = testViewer as TestViewer_YY0885_51_5_5;
            if (save)
            {
                OutputLead = viewer.OutputLead;
            }
            else
            {
                viewer.OutputLead = OutputLead;
            }
        }

        public override string TestName { get { return "51.5.5 增益稳定性"; } }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Accumulates one wait item for each hour from 2 to 24, 23 items in all, each with
                // value 3600 and labelled with its hour. The finished string is appended after the
                // first-hour waits through {list}.
                string list = "";
                for (int i = 2; i <= 24; ++i)
                {
                    list += $@"
        <item name=""wait"">
            <value>3600</value>
            <description>1. 以24h为周期输出正弦波，5Hz，2mV。
2. 验证输出在第一个小时内都能满足要求 (1min, 2min, 5min, 10min, 20min, 30min, 45min和60min)，在之后的24h内每小时验证一次。
3. 第1min (待测设备开机后)，测量导联I幅度为A mm。
4. 第{i}hr，测量幅度应在A±0.03A内。</description>
        </item>
";
                }

                // The description's 5 Hz and 2 mV match SetFrequency 5 and SetAmplitude 2 below.
                // Read as seconds, the first-hour wait values add up to the checkpoints their
                // descriptions name: 60, then 120 (2 min), 300 (5 min), 600 (10 min), 1200 (20
                // min), 1800 (30 min), 2700 (45 min) and 3600 (1 h). Only the first wait has no
                // ±0.03A range, because that is the wait where A is measured.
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
          <value>{OutputLead}</value>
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
          <value>{(int)Enum_HeartDataGenerateFunc.Func_SineWithBaseline}</value>
        </item>
        <item name=""wait"">
            <value>60</value>
            <description>1. 以24h为周期输出正弦波，5Hz，2mV。
2. 验证输出在第一个小时内都能满足要求 (1min, 2min, 5min, 10min, 20min, 30min, 45min和60min)，在之后的24h内每小时验证一次。
3. 第1min (待测设备开机后)，测量导联I幅度为A mm。</description>
        </item>
        <item name=""wait"">
            <value>60</value>
            <description>1. 以24h为周期输出正弦波，5Hz，2mV。
2. 验证输出在第一个小时内都能满足要求 (1min, 2min, 5min, 10min, 20min, 30min, 45min和60min)，在之后的24h内每小时验证一次。
3. 第1min (待测设备开机后)，测量导联I幅度为A mm。
4. 第2min，测量幅度应在A±0.03A内。</description>
        </item>
        <item name=""wait"">
            <value>180</value>
            <description>1. 以24h为周期输出正弦波，5Hz，2mV。
2. 验证输出在第一个小时内都能满足要求 (1min, 2min, 5min, 10min, 20min, 30min, 45min和60min)，在之后的24h内每小时验证一次。
3. 第1min (待测设备开机后)，测量导联I幅度为A mm。
4. 第5min，测量幅度应在A±0.03A内。</description>
        </item>
        <item name=""wait"">
            <value>300</value>
            <description>1. 以24h为周期输出正弦波，5Hz，2mV。
2. 验证输出在第一个小时内都能满足要求 (1min, 2min, 5min, 10min, 20min, 30min, 45min和60min)，在之后的24h内每小时验证一次。
3. 第1min (待测设备开机后)，测量导联I幅度为A mm。
4. 第10min，测量幅度应在A±0.03A内。</description>
        </item>
        <item name=""wait"">
            <value>600</value>
            <description>1. 以24h为周期输出正弦波，5Hz，2mV。
2. 验证输出在第一个小时内都能满足要求 (1min, 2min, 5min, 10min, 20min, 30min, 45min和60min)，在之后的24h内每小时验证一次。
3. 第1min (待测设备开机后)，测量导联I幅度为A mm。
4. 第20min，测量幅度应在A±0.03A内。</description>
        </item>
        <item name=""wait"">
            <value>600</value>
            <description>1. 以24h为周期输出正弦波，5Hz，2mV。
2. 验证输出在第一个小时内都能满足要求 (1min, 2min, 5min, 10min, 20min, 30min, 45min和60min)，在之后的24h内每小时验证一次。
3. 第1min (待测设备开机后)，测量导联I幅度为A mm。
4. 第30min，测量幅度应在A±0.03A内。</description>
        </item>
        <item name=""wait"">
            <value>900</value>
            <description>1. 以24h为周期输出正弦波，5Hz，2mV。
2. 验证输出在第一个小时内都能满足要求 (1min, 2min, 5min, 10min, 20min, 30min, 45min和60min)，在之后的24h内每小时验证一次。
3. 第1min (待测设备开机后)，测量导联I幅度为A mm。
4. 第45min，测量幅度应在A±0.03A内。</description>
        </item>
        <item name=""wait"">
            <value>900</value>
            <description>1. 以24h为周期输出正弦波，5Hz，2mV。
2. 验证输出在第一个小时内都能满足要求 (1min, 2min, 5min, 10min, 20min, 30min, 45min和60min)，在之后的24h内每小时验证一次。
3. 第1min (待测设备开机后)，测量导联I幅度为A mm。
4. 第1h，测量幅度应在A±0.03A内。</description>
        </item>
        {list}
      </items>
";

                // OutputLead is read at the moment this property is evaluated, so a later change
                // to the lead needs a fresh read of the procedure.
                return ParseTestItemMeta(str);
            }
        }
    }
}
