/*
 * Four controllers for the IEC2_47 12.4.4 tests each pair with a viewer type and hold a few
 * private settings. UpdateData copies those settings from the viewer to the controller when save
 * is true, and back to the viewer otherwise. TestProcedure turns the current settings into an XML
 * list of generator items with string.Format. It then hands that list to the inherited
 * ParseTestItemMeta, which produces the TestItem array. Every value not taken from a setting is
 * fixed text in the template.
 */
using System.Runtime.Serialization.Formatters.Binary;
using BelsaVex;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Input impedance test: the settings choose the output lead, whether the 620KΩ/4.7nF path is
    /// enabled and the DC offset in mV, and the operator instructions change with them.
    /// </summary>
    class TestController_IEC2_47_12_4_4_102 : TestController_IEC2_47
    {
        public TestController_IEC2_47_12_4_4_102()
        {
            // UpdateData casts its viewer argument to this exact type, so this assignment and that
            // cast must name the same viewer class.
            TestViewerType = typeof(TestViewer_IEC2_47_12_4_4_102);

            // Defaults give the reference run: impedance disabled and offset 0, which makes
            // TestProcedure emit the "measure Vref" step.
            OutputLead = 0;
            InputImpedance = false;
            DCOffset = 0;
        }

        /// <summary>
        /// Transfers all three settings in one direction, chosen by save: true pulls from the
        /// viewer, false pushes to it.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);

            // With `as`, a viewer of any other type yields null, and the first property access
            // below then throws NullReferenceException.
            var _testViewer = testViewer as TestViewer_IEC2_47_12_4_4_102;
            if (save)
            {
                OutputLead = _testViewer.OutputLead;
                InputImpedance = _testViewer.InputImpedance;
                DCOffset = _testViewer.DCOffset;
            }
            else
            {
                _testViewer.OutputLead = OutputLead;
                _testViewer.InputImpedance = InputImpedance;
                _testViewer.DCOffset = DCOffset;
            }
        }

        public override string TestName
        {
            get { return "201.12.4.4.102 Input impedance"; }
        }

        /// <summary>
        /// Rebuilt on each read, so it always reflects the settings most recently saved through
        /// UpdateData.
        /// </summary>
        public override TestItem[] TestProcedure
        {
            get
            {
                // Example: InputImpedance true and DCOffset 300 give "1. Enable 620KΩ/4.7nF.\n2.
                // Set DC Offset 300 mV.\n3. ", and the branch below appends the final step.
                string message = string.Format("1. {0} 620KΩ/4.7nF.\n2. Set DC Offset {1} mV.\n3. ", 
                    InputImpedance ? "Enable" : "Disable", DCOffset);
                // Only the disabled-impedance, zero-offset combination records the reference Vref.
                // Every other combination compares against that Vref, so the reference run has to
                // come first.
                if (InputImpedance == false && DCOffset == 0)
                {
                    message += "Output Sine wave, 10 Hz, 5mV, and measure Vpp as reference Vref.";
                }
                else
                {
                    message += "Compare Vpp with Vref for Pass Criterion.";
                }


                // Placeholders are {0} DCOffset, {1} impedance mode, {2} output lead, {3} the sine
                // signal code and {4} the instruction text. The mode is inverted: enabled writes 0
                // and disabled writes 1. Any literal brace added to this template must be doubled,
                // or string.Format throws FormatException.
                var cTestItemMeta = string.Format(@"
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
", DCOffset, InputImpedance ? 0 : 1, OutputLead, (int)ECGSignal.SINE, message);
                // The XML text is only an intermediate form; callers receive the parsed TestItem
                // array.
                return ParseTestItemMeta(cTestItemMeta);
            }
        }

        /// <summary>
        /// Lead index passed unchanged into SetOutputLead.
        /// </summary>
        private int OutputLead { get; set; }
        /// <summary>
        /// True means the 620KΩ/4.7nF path is enabled; it is written into SetInputImpedanceMode as
        /// 0.
        /// </summary>
        private bool InputImpedance { get; set; }
        /// <summary>
        /// Offset in mV, written both into SetDCOffset and into the instruction text.
        /// </summary>
        private int DCOffset { get; set; }
    }

    /// <summary>
    /// Gain accuracy test: a fixed 2 mV, 5 Hz sine. The output lead is the only setting.
    /// </summary>
    class TestController_IEC2_47_12_4_4_104 : TestController_IEC2_47
    {
        public TestController_IEC2_47_12_4_4_104()
        {
            TestViewerType = typeof(TestViewer_IEC2_47_12_4_4_104);

            OutputLead = 0;
        }

        /// <summary>
        /// Same transfer pattern as the other controllers, for OutputLead alone; the viewer must be
        /// a TestViewer_IEC2_47_12_4_4_104.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);

            var _testViewer = testViewer as TestViewer_IEC2_47_12_4_4_104;
            if (save)
            {
                OutputLead = _testViewer.OutputLead;
            }
            else
            {
                _testViewer.OutputLead = OutputLead;
            }
        }

        public override string TestName
        {
            get { return "201.12.4.4.104 Gain accuracy"; }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // A single step, so the text does not depend on any setting.
                string message = "1. Output Sine wave, 2 mV, 5 Hz, and measure Vpp with Pass Criterion.";

                // Offset is fixed at 0, and SetInputImpedanceMode is 1, the value the input
                // impedance test writes when its path is disabled. Only {0} (lead) and {1} (signal
                // code) are filled in.
                var cTestItemMeta = string.Format(@"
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
", OutputLead, (int)ECGSignal.SINE, message);
                return ParseTestItemMeta(cTestItemMeta);
            }
        }

        /// <summary>
        /// Lead index written into SetOutputLead.
        /// </summary>
        private int OutputLead { get; set; }
    }

    /// <summary>
    /// Gain stability test: a 2 mV, 5 Hz sine runs for 24 hours, with a sequence of wait items
    /// whose descriptions tell the operator when to check the amplitude against A±0.03A.
    /// </summary>
    class TestController_IEC2_47_12_4_4_105 : TestController_IEC2_47
    {
        public TestController_IEC2_47_12_4_4_105()
        {
            // Only the output lead is configurable, and it defaults to 0.
            TestViewerType = typeof(TestViewer_IEC2_47_12_4_4_105);
            OutputLead = 0;
        }

        /// <summary>
        /// Copies OutputLead to or from a TestViewer_IEC2_47_12_4_4_105, depending on save.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);

            var _testViewer = testViewer as TestViewer_IEC2_47_12_4_4_105;
            if (save)
            {
                OutputLead = _testViewer.OutputLead;
            }
            else
            {
                _testViewer.OutputLead = OutputLead;
            }
        }

        public override string TestName
        {
            get { return "201.12.4.4.105 Gain stability"; }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Collects the hourly wait items; they are built first and then spliced into
                // placeholder {2} of the main template.
                string waits = "";
                // Runs for hours 2 through 24 inclusive, giving 23 items of 3600 each; the first
                // hour is spelled out in the main template.
                for (var wait_hour = 2; wait_hour <= 24; wait_hour++)
                {
                    // This inner Format fills only {0} with the hour, so a description reads, for
                    // example, "At 5 hr…".
                    waits += string.Format(@"
        <item name=""wait"">
            <value>3600</value>
            <description>1. Output Sine wave (5Hz, 2mV) for a period of 24h.
2. Verify that the output is within the requirements at any time during the first hour (1min, 2min, 5min, 10min, 20min, 30min, 45min and 60min), and once every following hour up to 24h.
3. At 1 min, measure amplitude as A.
4. At {0} hr，measured amplitude should be within A±0.03A.</description>
        </item>
", wait_hour);
                }

                // The first-hour waits hold the gap since the previous checkpoint. Their running
                // totals 60, 120, 300, 600, 1200, 1800, 2700 and 3600 match the 1, 2, 5, 10, 20,
                // 30, 45 and 60 minute checkpoints named in the descriptions, read as seconds. The
                // first wait records A, and the rest check against it. Changing one value shifts
                // every later checkpoint.
                var cTestItemMeta = string.Format(@"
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
            <description>1. Output Sine wave (5Hz, 2mV) for a period of 24h.
2. Verify that the output is within the requirements at any time during the first hour (1min, 2min, 5min, 10min, 20min, 30min, 45min and 60min), and once every following hour up to 24h.
3. At 1 min, measure amplitude as A.</description>
        </item>
        <item name=""wait"">
            <value>60</value>
            <description>1. Output Sine wave (5Hz, 2mV) for a period of 24h.
2. Verify that the output is within the requirements at any time during the first hour (1min, 2min, 5min, 10min, 20min, 30min, 45min and 60min), and once every following hour up to 24h.
3. At 1 min, measure amplitude as A.
4. At 2 min，measured amplitude should be within A±0.03A.</description>
        </item>
        <item name=""wait"">
            <value>180</value>
            <description>1. Output Sine wave (5Hz, 2mV) for a period of 24h.
2. Verify that the output is within the requirements at any time during the first hour (1min, 2min, 5min, 10min, 20min, 30min, 45min and 60min), and once every following hour up to 24h.
3. At 1 min, measure amplitude as A.
4. At 5 min，measured amplitude should be within A±0.03A.</description>
        </item>
        <item name=""wait"">
            <value>300</value>
            <description>1. Output Sine wave (5Hz, 2mV) for a period of 24h.
2. Verify that the output is within the requirements at any time during the first hour (1min, 2min, 5min, 10min, 20min, 30min, 45min and 60min), and once every following hour up to 24h.
3. At 1 min, measure amplitude as A.
4. At 10 min，measured amplitude should be within A±0.03A.</description>
        </item>
        <item name=""wait"">
            <value>600</value>
            <description>1. Output Sine wave (5Hz, 2mV) for a period of 24h.
2. Verify that the output is within the requirements at any time during the first hour (1min, 2min, 5min, 10min, 20min, 30min, 45min and 60min), and once every following hour up to 24h.
3. At 1 min, measure amplitude as A.
4. At 20 min，measured amplitude should be within A±0.03A.</description>
        </item>
        <item name=""wait"">
            <value>600</value>
            <description>1. Output Sine wave (5Hz, 2mV) for a period of 24h.
2. Verify that the output is within the requirements at any time during the first hour (1min, 2min, 5min, 10min, 20min, 30min, 45min and 60min), and once every following hour up to 24h.
3. At 1 min, measure amplitude as A.
4. At 30 min，measured amplitude should be within A±0.03A.</description>
        </item>
        <item name=""wait"">
            <value>900</value>
            <description>1. Output Sine wave (5Hz, 2mV) for a period of 24h.
2. Verify that the output is within the requirements at any time during the first hour (1min, 2min, 5min, 10min, 20min, 30min, 45min and 60min), and once every following hour up to 24h.
3. At 1 min, measure amplitude as A.
4. At 45 min，measured amplitude should be within A±0.03A.</description>
        </item>
        <item name=""wait"">
            <value>900</value>
            <description>1. Output Sine wave (5Hz, 2mV) for a period of 24h.
2. Verify that the output is within the requirements at any time during the first hour (1min, 2min, 5min, 10min, 20min, 30min, 45min and 60min), and once every following hour up to 24h.
3. At 1 min, measure amplitude as A.
4. At 1 hr，measured amplitude should be within A±0.03A.</description>
        </item>
        {2}
      </items>
", OutputLead, (int)ECGSignal.SINE, waits);
                // The result holds the set-up items, then 8 first-hour waits, then the 23 hourly
                // waits, in template order.
                return ParseTestItemMeta(cTestItemMeta);
            }
        }

        /// <summary>
        /// Lead index written into SetOutputLead.
        /// </summary>
        private int OutputLead { get; set; }
    }

    /// <summary>
    /// Multichannel crosstalk test: a 4 mV, 10 Hz sine is fed on one lead while the operator
    /// measures a different lead.
    /// </summary>
    class TestController_IEC2_47_12_4_4_107 : TestController_IEC2_47
    {
        public TestController_IEC2_47_12_4_4_107()
        {
            TestViewerType = typeof(TestViewer_IEC2_47_12_4_4_107);

            // Index 0 selects the RA(R) case.
            CheckLead = 0;
        }

        /// <summary>
        /// Copies CheckLead to or from a TestViewer_IEC2_47_12_4_4_107, depending on save.
        /// </summary>
        public override void UpdateData(ITestViewer testViewer, bool save)
        {
            base.UpdateData(testViewer, true);

            var _testViewer = testViewer as TestViewer_IEC2_47_12_4_4_107;
            if (save)
            {
                CheckLead = _testViewer.CheckLead;
            }
            else
            {
                _testViewer.CheckLead = CheckLead;
            }
        }

        public override string TestName
        {
            get { return "201.12.4.4.107 Multichannel crosstalk"; }
        }

        public override TestItem[] TestProcedure
        {
            get
            {
                // Entry order matters: index 0 is RA(R) measured on III, and index 1 is LA(L)
                // measured on II.
                string[] messages = { "Select RA(R) as the output lead, and measure III Vpp with the Pass criteria.",
                                    "Select LA(L) as the output lead, and measure II Vpp with the Pass criteria."};

                // CheckLead must be 0 or 1. Any other value throws IndexOutOfRangeException here,
                // before the XML is built.
                string message = messages[CheckLead];

                // CheckLead fills SetOutputLead as well as choosing the message, so the
                // instruction text matches the lead the generator actually drives. {2} follows the
                // fixed first step inside the description.
                var cTestItemMeta = string.Format(@"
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
          <value>4</value>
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
          <value>{1}</value>
          <description>1. Output Sine wave, 4 mV, 10 Hz. 
2. {2}</description>
        </item>
      </items>
", CheckLead, (int)ECGSignal.SINE, message);
                return ParseTestItemMeta(cTestItemMeta);
            }
        }

        /// <summary>
        /// Serves as both the message index and the output lead value.
        /// </summary>
        private int CheckLead { get; set; }
    }
}
