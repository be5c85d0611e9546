/*
 * Defines the 201.12.4.4.109 pacemaker-pulse step. UpdateData keeps CheckLead in step with the
 * paired viewer in either direction. TestProcedure builds XML that sets the generator to a sine
 * output carrying pacing pulses, followed by two wait items, and parses it with ParseTestItemMeta.
 * The selected lead index feeds both the output lead setting and the lead named in the
 * instructions.
 */
using System.Xml.Serialization;

namespace BelsaVex
{
   internal class TestController_IEC2_47_12_4_4_109_1 : TestController_IEC2_47
   {
      public TestController_IEC2_47_12_4_4_109_1()
      {
         // Viewer type paired with this controller; UpdateData expects a viewer of exactly this
         // type.
         this.TestViewerType = typeof(TestViewer_IEC2_47_12_4_4_109_1);
         // Defaults to index 0, so lead II appears in the instructions until the viewer supplies
         // another choice.
         this.CheckLead = 0;
      }
      public override void UpdateData(ITestViewer testViewer, bool save)
      {
         base.UpdateData(testViewer, true);
         TestViewer_IEC2_47_12_4_4_109_1 v = testViewer as TestViewer_IEC2_47_12_4_4_109_1;
         // save true reads the choice from the viewer, while false writes the stored choice back
         // into it.
         if(save)
         {
            this.CheckLead = v.CheckLead;
         }
         else
         {
            v.CheckLead = this.CheckLead;
         }
      }
      public override string TestName
      {
         get
         {
            return "201.12.4.4.109 Function in the presence of pacemaker pulses - shall not affected by the operation of an implanted pacemaker";
         }
      }
      public override TestItem[] TestProcedure
      {
         get
         {
            // Only two entries, so CheckLead outside 0..1 throws IndexOutOfRangeException when the
            // procedure is built.
            string[] leads = new string[] { "II", "I" };
            // Fills {0} with CheckLead, {1} with a fixed 0 for SetOutputFunc, and {2} with the
            // lead name. For example, CheckLead 0 yields SetOutputLead 0 and the text "measure
            // lead II". The first wait carries 30, the same figure as the description's 30 s step,
            // and a second wait with -1 follows it.
            string meta = string.Format(@"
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
          <value>{1}</value>
        </item>
        <item name=""wait"">
          <value>30</value>
          <description>1. Output Sine wave, 2 mV, 10 Hz with pacing amplitude 200 mV, duration 1 ms.
2. Wait for 30s then measure lead {2} with Pass criteria.</description>
        </item>
        <item name=""wait"">
          <value>-1</value>
        </item>
      </items>
", this.CheckLead, 0, leads[this.CheckLead]);
            return ParseTestItemMeta(meta);
         }
      }

      /// <summary>
      /// Selected lead index, reachable from outside only through UpdateData.
      /// </summary>
      private int CheckLead
      {
         get;
         set;
      }
   }
}
