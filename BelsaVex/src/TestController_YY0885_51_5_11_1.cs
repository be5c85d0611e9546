/*
 * Defines one YY0885 test case. The constructor binds the case to its viewer type, and
 * TestProcedure builds a fixed XML list of signal settings that ends in a wait step, which
 * ParseTestItemMeta turns into TestItem objects. Only the output function slot and the wait
 * description go through string.Format; every other value is literal.
 */
namespace BelsaVex
{
    class TestController_YY0885_51_5_11_1 : TestController_YY0885
    {
        public TestController_YY0885_51_5_11_1()
        {
            TestViewerType = typeof(TestViewer_YY0885_51_5_11_1);
        }

        /// <summary>
        /// This case keeps no data of its own to exchange with the viewer. It only forwards to the
        /// base, with save fixed to true whatever value it receives.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
        }

        public override string TestName
        {
            get
            {
                return "51.5.11 起搏脉冲显示能力 - 设备功能不因起搏器受到不利影响";
            }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                  // This text is placed verbatim into the wait step's description element.
                  // Characters such as < or & would change the XML that gets parsed.
                  var desc = @"设备功能不因起搏器受到不利影响 : 验证输出导联电极转换正负的测量结果，在任意起搏脉冲后第一个正弦波峰值与脉冲之前最后一个正弦波峰值，相差不得大于0.2 mV。";


                // Placeholder {0} fills SetOutputFunc with 0 and {1} fills the description. The
                // wait value here is -1, where the sibling cases use 4, 5 or 120.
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
          <value>200</value>
        </item>
        <item name=""SetOvershootTimeConstant"">
          <value>0</value>
        </item>
        <item name=""SetPacingDuration"">
          <value>1.0</value>
        </item>
        <item name=""SetPacingRate"">
          <value>100</value>
        </item>
        <item name=""SetPacingPulseMode"">
          <value>0</value>
        </item>
        <item name=""SetOutputFunc"">
          <value>{0}</value>
        </item>
        <item name=""wait"">
          <value>-1</value>
          <description>{1}</description>
        </item>
      </items>
",
 0,
 desc
 )
                ;

                return ParseTestItemMeta(itemDef); 

            }
        }
    }
}
