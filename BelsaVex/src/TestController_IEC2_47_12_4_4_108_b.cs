/*
 * Configures a frequency-response test that uses a sine signal. It keeps a selected lead index and
 * a frequency, and syncs them with its viewer through UpdateData. It builds the test item list by
 * filling a fixed XML template with those values and passing the text to ParseTestItemMeta. The
 * constructor's defaults (lead 0, 5 Hz) go into the template until a save from the viewer replaces
 * them.
 */
using System;
using System.Windows.Forms;

namespace BelsaVex
{
  class TestController_IEC2_47_12_4_4_108_b : TestController_IEC2_47
  {
    public TestController_IEC2_47_12_4_4_108_b()
    {
      // Names the viewer class paired with this controller; UpdateData casts its argument to this
      // same type.
      TestViewerType = typeof(TestViewer_IEC2_47_12_4_4_108_b);
      CheckLead = 0;
      Frequency = 5;
    }

    /// <summary>
    /// With save true the viewer's values are copied into this controller, and with save false this
    /// controller's values are pushed into the viewer; the viewer passed must be a
    /// TestViewer_IEC2_47_12_4_4_108_b, or the cast below yields null and the member access throws.
    /// </summary>
    public override void UpdateData(ITestViewer testViewer, bool save)
    {
      base.UpdateData(testViewer, true);
      TestViewer_IEC2_47_12_4_4_108_b testViewer_IEC2_47_12_4_4_108_b = testViewer as TestViewer_IEC2_47_12_4_4_108_b;
      if (save)
      {
        CheckLead = testViewer_IEC2_47_12_4_4_108_b.CheckLead;
        Frequency = testViewer_IEC2_47_12_4_4_108_b.Frequency;
      }
      else
      {
        testViewer_IEC2_47_12_4_4_108_b.CheckLead = CheckLead;
        testViewer_IEC2_47_12_4_4_108_b.Frequency = Frequency;
      }
    }

    public override String TestName
    {
      get
      {
        return "201.12.4.4.108 Frequency response b) Sinusoidal Signal";
      }
    }

    /// <summary>
    /// Rebuilt on every read from the current CheckLead and Frequency, so values saved through
    /// UpdateData appear in the next item list.
    /// </summary>
    public override TestItem[] TestProcedure
    {
      get
      {
        String[] leadString = { "RA", "LA" };
        // Placeholders are {0} lead index, {1} frequency, {2} output function and {3} lead name;
        // since this text goes through String.Format, any literal brace added to it must be
        // doubled.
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
          <value>2</value>
        </item>
        <item name=""SetFrequency"">
          <value>{1}</value>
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
          <value>{2}</value>
          <description>1. Select {3} as the output lead wire.
2. Output Sine wave, 2 mV, 5 Hz, and measure Vpp as reference Vref.
3. Changed 5 Hz to 0.05/ 0.67/ 1/ 2/ 5/ 10/ 20/ 40/ 55 Hz and compare Vpp with Vref for Pass criteria.
4. Replace 0.67 Hz by 0.05 Hz if ECG has ST SEGMENT measurement capability.
5. Replace 40 Hz by 55 Hz if ECG can record from infants weighing less than 10 kg.</description>
        </item>
      </items>
";
        // CheckLead also indexes leadString, so it must be 0 or 1. For CheckLead 1 and Frequency
        // 5, the items get SetOutputLead 1, SetFrequency 5 and SetOutputFunc 0, and the
        // description reads "Select LA".
        Object[] objectArray = { CheckLead, Frequency, 0, leadString[CheckLead] };
        String testItemMeta = String.Format(procedure, objectArray);

        return ParseTestItemMeta(testItemMeta);
      }
    }
    private int CheckLead { get; set; }
    private double Frequency { get; set; }
  }
}
