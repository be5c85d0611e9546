/*
 * Defines test controllers for a set of ECG recorder tests under the YY9706.2-47 standard, with
 * Chinese names and step texts. Each concrete controller keeps a few settings and copies them to
 * or from its own viewer type in UpdateData. TestProcedure rebuilds, from those settings, an XML
 * list of generator commands ending in an output or wait step with a description, and hands it to
 * ParseTestItemMeta. The XML is built with string.Format, so any literal brace added to these
 * templates must be doubled. Values are inserted unescaped, so description text must not contain
 * XML-special characters.
 */
namespace BelsaVex
{
    /// <summary>
    /// Shared base that fixes the standard and reports "zh-CN" as the language for every subclass.
    /// </summary>
    public abstract class TestController_YY9706_2_47 : ITestController
    {
        public TestController_YY9706_2_47()
        {
            this.Standard = AssistantStandard.YY9706_2_47_2021;
        }

        public override string Language
        {
            get { return "zh-CN"; }
        }
    }

    /// <summary>
    /// Linearity and dynamic range test. It sends a 6.25 Hz triangle wave whose amplitude, lead and
    /// DC offset come from the viewer. Defaults are lead 0, 0.5 mV and no offset.
    /// </summary>
    class TestController_YY9706_2_47_12_4_4_101_b : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_101_b()
        {
            this.TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_101_b);
            this.OutputLead = 0;
            this.Amplitude = 0.5;
            this.DCOffset = 0;
        }

        /// <summary>
        /// save true copies the viewer's values into this controller, and save false pushes them
        /// back to the viewer. testViewer must be this controller's viewer type; otherwise curr is
        /// null and the first access throws.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            TestViewer_YY9706_2_47_12_4_4_101_b curr = testViewer as TestViewer_YY9706_2_47_12_4_4_101_b;
            if (save)
            {
                this.OutputLead = curr.OutputLead;
                this.Amplitude = curr.Amplitude;
                this.DCOffset = curr.DCOffset;
            }
            else
            {
                curr.OutputLead = this.OutputLead;
                curr.Amplitude = this.Amplitude;
                curr.DCOffset = this.DCOffset;
            }
        }

        public override string TestName
        {
            get { return "201.12.4.4.101 线性和动态范围 (数字记录仪)"; }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                string desp = "";
                // A zero offset gives one step, and any other offset adds a second step with a 30
                // s wait. For example, Amplitude 0.5 and DCOffset 10 give the steps "(0.5mV,
                // 6.25Hz)" and "10 mV".
                if (this.DCOffset == 0)
                    desp = string.Format("1. 输出三角波({0}mV, 6.25Hz)，然后测量Vpp及查看是否通过", Amplitude);
                else
                    desp = string.Format("1. 输出三角波({0}mV, 6.25Hz)，然后测量Vpp及查看是否通过\r\n2. 设定直流偏压为{1} mV，等待30秒，然后测量Vpp及查看是否通过", Amplitude, DCOffset);

                
                // Placeholders map to DCOffset, OutputLead, Amplitude, the output function value 1
                // and the step text. The other tests in this file pass 0 for the output function.
                string testItemStr = string.Format( @"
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
", DCOffset, OutputLead, Amplitude, 1, desp);

                // Rebuilt on every get, so edits made through UpdateData show up the next time the
                // procedure is read.
                return ParseTestItemMeta(testItemStr);
            }
        }

        private int OutputLead { get; set; }
        private double Amplitude { get; set; }
        private int DCOffset { get; set; }
    }

    /// <summary>
    /// Input impedance test with a fixed 5 mV, 10 Hz signal. The viewer chooses the lead, whether
    /// the 620 kΩ/4.7 nF network is inserted, and the DC offset.
    /// </summary>
    class TestController_YY9706_2_47_12_4_4_102 : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_102()
        {
            this.TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_102);
            this.OutputLead = 0;
            this.InputImpedance = false;
            this.DCOffset = 0;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            TestViewer_YY9706_2_47_12_4_4_102 curr = testViewer as TestViewer_YY9706_2_47_12_4_4_102;
            if (save)
            {
                this.OutputLead = curr.OutputLead;
                this.InputImpedance = curr.InputImpedance;
                this.DCOffset = curr.DCOffset;
            }
            else
            {
                curr.OutputLead = this.OutputLead;
                curr.InputImpedance = this.InputImpedance;
                curr.DCOffset = this.DCOffset;
            }
        }

        public override string TestName
        {
            get { return "201.12.4.4.102 输入阻抗"; }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // The first step reads "加入" when InputImpedance is true and "不加入" when it is
                // false. For example, false with offset 300 gives "1. 不加入620KΩ/4.7nF。\n2. 直流偏压为300
                // mV。\n3. ".
                string desp = string.Format("1. {0}加入620KΩ/4.7nF。\n2. 直流偏压为{1} mV。\n3. ", this.InputImpedance ? "" : "不", this.DCOffset);
                
                // Only the case without the network and without an offset measures the reference
                // Vref. Each other combination compares its Vpp with that reference, so the
                // reference run must come first.
                if (!this.InputImpedance && this.DCOffset == 0)
                    desp += "正弦波输出 (5 mV, 10 Hz)及测量Vpp为参考电压Vref";
                else
                    desp += "测量Vpp比较Vref查看是否通过";

                
                // InputImpedance is inverted here, so true sends 0 and false sends 1 to
                // SetInputImpedanceMode.
                string testItemStr = string.Format(@"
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
", DCOffset, this.InputImpedance ? (byte)0 : (byte)1, OutputLead, 0, desp);

                return ParseTestItemMeta(testItemStr);
            }
        }

        private int OutputLead { get; set; }
        private bool InputImpedance { get; set; }
        private int DCOffset { get; set; }
    }

    /// <summary>
    /// Gain accuracy test: a fixed 2 mV, 5 Hz signal on the chosen lead, with no offset. The lead
    /// is its only setting.
    /// </summary>
    class TestController_YY9706_2_47_12_4_4_104 : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_104()
        {
            this.TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_104);
            this.OutputLead = 0;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            TestViewer_YY9706_2_47_12_4_4_104 curr = testViewer as TestViewer_YY9706_2_47_12_4_4_104;
            if (save)
            {
                this.OutputLead = curr.OutputLead;
            }
            else
            {
                curr.OutputLead = this.OutputLead;
            }
        }

        public override string TestName
        {
            get { return "201.12.4.4.104 增益准确度"; }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                string desp = "1. 输出正弦波(2 mV, 5 Hz)，然后测量Vpp及查看是否通过";
                
                // Unlike the 101_b and 102 templates, this one and the 105 template set the pacing
                // rate to 100 rather than 60.
                string testItemStr = string.Format(@"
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
", OutputLead, 0, desp);

                return ParseTestItemMeta(testItemStr);
            }
        }

        private int OutputLead { get; set; }
    }

    /// <summary>
    /// Gain stability test over 24 hours with a fixed 2 mV, 5 Hz signal. The lead is the only
    /// setting, and the procedure is a fixed chain of wait steps.
    /// </summary>
    class TestController_YY9706_2_47_12_4_4_105 : TestController_YY9706_2_47
    {
        public TestController_YY9706_2_47_12_4_4_105()
        {
            this.TestViewerType = typeof(TestViewer_YY9706_2_47_12_4_4_105);
            this.OutputLead = 0;
        }

        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);
            TestViewer_YY9706_2_47_12_4_4_105 curr = testViewer as TestViewer_YY9706_2_47_12_4_4_105;
            if (save)
            {
                this.OutputLead = curr.OutputLead;
            }
            else
            {
                curr.OutputLead = this.OutputLead;
            }
        }

        public override string TestName
        {
            get { return "201.12.4.4.105 增益稳定性"; }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                string desp = "";
                // Produces 23 wait items, for hours 2 through 24, each with value 3600. Their
                // descriptions differ only in the hour number, and the text is inserted at {2}.
                for (int t = 2; t <= 24; t++)
                {
                    desp += string.Format(@"
        <item name=""wait"">
            <value>3600</value>
            <description>1. 心电图连续测试並記錄 24 小时。
2. 输出正弦波（2 mV，5 Hz）和测量导联II/I，在零时刻，设备开机。 1min时，测量幅度为A， 2/5/10/20/30/45/60/120/180…../1440 min时，测量幅度应在 A±0.03A 以内。
3. 在第1min时，测量幅度为A
4. 在第{0}hr时，测量幅度应在A±0.03A以内。</description>
        </item>
", t);
                }

                // The fixed waits carry 60, 60, 180, 300, 600, 600, 900 and 900. Read as seconds,
                // their running totals are 1, 2, 5, 10, 20, 30, 45 and 60 minutes, matching each
                // description. The 23 hourly items then reach 86400 s, which is 1440 minutes.
                string testItemStr = string.Format(@"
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
        </item>
        <item name=""wait"">
            <value>60</value>
            <description>1. 心电图连续测试並記錄 24 小时。
2. 输出正弦波（2 mV，5 Hz）和测量导联II/I，在零时刻，设备开机。 1min时，测量幅度为A， 2/5/10/20/30/45/60/120/180…../1440 min时，测量幅度应在 A±0.03A 以内。
3. 在第1min时，测量幅度为A</description>
        </item>
        <item name=""wait"">
            <value>60</value>
            <description>1. 心电图连续测试並記錄 24 小时。
2. 输出正弦波（2 mV，5 Hz）和测量导联II/I，在零时刻，设备开机。 1min时，测量幅度为A， 2/5/10/20/30/45/60/120/180…../1440 min时，测量幅度应在 A±0.03A 以内。
3. 在第1min时，测量幅度为A
4. 在第2min时，测量幅度应在A±0.03A以内。</description>
        </item>
        <item name=""wait"">
            <value>180</value>
            <description>1. 心电图连续测试並記錄 24 小时。
2. 输出正弦波（2 mV，5 Hz）和测量导联II/I，在零时刻，设备开机。 1min时，测量幅度为A， 2/5/10/20/30/45/60/120/180…../1440 min时，测量幅度应在 A±0.03A 以内。
3. 在第1min时，测量幅度为A
4. 在第5min时，测量幅度应在A±0.03A以内。</description>
        </item>
        <item name=""wait"">
            <value>300</value>
            <description>1. 心电图连续测试並記錄 24 小时。
2. 输出正弦波（2 mV，5 Hz）和测量导联II/I，在零时刻，设备开机。 1min时，测量幅度为A， 2/5/10/20/30/45/60/120/180…../1440 min时，测量幅度应在 A±0.03A 以内。
3. 在第1min时，测量幅度为A
4. 在第10min时，测量幅度应在A±0.03A以内。</description>
        </item>
        <item name=""wait"">
            <value>600</value>
            <description>1. 心电图连续测试並記錄 24 小时。
2. 输出正弦波（2 mV，5 Hz）和测量导联II/I，在零时刻，设备开机。 1min时，测量幅度为A， 2/5/10/20/30/45/60/120/180…../1440 min时，测量幅度应在 A±0.03A 以内。
3. 在第1min时，测量幅度为A
4. 在第20min时，测量幅度应在A±0.03A以内。</description>
        </item>
        <item name=""wait"">
            <value>600</value>
            <description>1. 心电图连续测试並記錄 24 小时。
2. 输出正弦波（2 mV，5 Hz）和测量导联II/I，在零时刻，设备开机。 1min时，测量幅度为A， 2/5/10/20/30/45/60/120/180…../1440 min时，测量幅度应在 A±0.03A 以内。
3. 在第1min时，测量幅度为A
4. 在第30min时，测量幅度应在A±0.03A以内。</description>
        </item>
        <item name=""wait"">
            <value>900</value>
            <description>1. 心电图连续测试並記錄 24 小时。
2. 输出正弦波（2 mV，5 Hz）和测量导联II/I，在零时刻，设备开机。 1min时，测量幅度为A， 2/5/10/20/30/45/60/120/180…../1440 min时，测量幅度应在 A±0.03A 以内。
3. 在第1min时，测量幅度为A
4. 在第45min时，测量幅度应在A±0.03A以内。</description>
        </item>
        <item name=""wait"">
            <value>900</value>
            <description>1. 心电图连续测试並記錄 24 小时。
2. 输出正弦波（2 mV，5 Hz）和测量导联II/I，在零时刻，设备开机。 1min时，测量幅度为A， 2/5/10/20/30/45/60/120/180…../1440 min时，测量幅度应在 A±0.03A 以内。
3. 在第1min时，测量幅度为A
4. 在第1hr时，测量幅度应在A±0.03A以内。</description>
        </item>
        {2}
      </items>
", OutputLead, 0, desp);

                // The XML holds 16 setup items, 8 fixed waits and the 23 generated waits, in that
                // order.
                return ParseTestItemMeta(testItemStr);
            }
        }

        private int OutputLead { get; set; }
    }

}
