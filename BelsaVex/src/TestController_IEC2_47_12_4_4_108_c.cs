/*
 * Configures a frequency-response test that uses a triangular pulse. It keeps a lead index and a
 * pulse width in milliseconds, and syncs them with its viewer through UpdateData. It builds the
 * test item list by filling a fixed XML template and passing the text to ParseTestItemMeta. The
 * defaults are lead 0 and 200 ms until a save from the viewer replaces them.
 */
using System;
using System.Windows.Forms;

namespace BelsaVex
{
  class TestController_IEC2_47_12_4_4_108_c : TestController_IEC2_47
  {
    public TestController_IEC2_47_12_4_4_108_c()
    {
      TestViewerType = typeof(TestViewer_IEC2_47_12_4_4_108_c);
      CheckLead = 0;
      PulseWidth = 200;
    }

    /// <summary>
    /// With save true the viewer's values are copied into this controller, and with save false they
    /// flow the other way; the viewer must be a TestViewer_IEC2_47_12_4_4_108_c, or the cast gives
    /// null and the member access throws.
    /// </summary>
    public override void UpdateData(ITestViewer testViewer, bool save)
    {
      base.UpdateData(testViewer, true);
      TestViewer_IEC2_47_12_4_4_108_c testViewer_IEC2_47_12_4_4_108_c = testViewer as TestViewer_IEC2_47_12_4_4_108_c;
      if (save)
      {
        CheckLead = testViewer_IEC2_47_12_4_4_108_c.CheckLead;
        PulseWidth = testViewer_IEC2_47_12_4_4_108_c.PulseWidth;
      }
      else
      {
        testViewer_IEC2_47_12_4_4_108_c.CheckLead = CheckLead;
        testViewer_IEC2_47_12_4_4_108_c.PulseWidth = PulseWidth;
      }
    }

    public override String TestName
    {
      get
      {
        return "201.12.4.4.108 Frequency response c) Triangular Pulse";
      }
    }

    public override TestItem[] TestProcedure
    {
      get
      {
        // The two steps are separated by CRLF. The text names 200 ms and 40 ms literally, so it
        // does not change with PulseWidth.
        String pullPulseName = "1. Output Triangular pulse, 1 Hz, 1.5 mV, pulse width 200 ms, and measure Vpp as reference Vref.\r\n2. Change pulse width to 40 ms and compare Vpp with Vref for Pass criteria.";
        // The description enters as argument {3}, so its text is not scanned for format braces.
        // The other placeholders are {0} lead, {1} pulse width and {2} output function.
        String procedure =
@"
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
          <value>1.5</value>
        </item>
        <item name=""SetFrequency"">
          <value>1</value>
        </item>
        <item name=""SetPulseWidth"">
          <value>{1}</value>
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
          <value>{2}</value>
          <description>{3}</description>
        </item>
      </items>
";
        // Output function code 4 goes into SetOutputFunc, where the sine test uses 0. With the
        // defaults, the items get SetOutputLead 0, SetPulseWidth 200 and SetOutputFunc 4.
        int funcSeq = 4;
        Object[] objectArray = { CheckLead, PulseWidth, funcSeq, pullPulseName };
        String testItemMeta = String.Format(procedure, objectArray);

        return ParseTestItemMeta(testItemMeta);
      }
    }
    private int CheckLead { get; set; }
    /// <summary>
    /// Held as an int, so only whole milliseconds reach SetPulseWidth.
    /// </summary>
    private int PulseWidth { get; set; }
  }
}
