/*
 * Defines the 201.12.4.4.108 a) rectangular-pulse step. UpdateData copies the lead choice in
 * CheckLead between this controller and its paired viewer. TestProcedure turns that choice into an
 * XML list of generator settings and hands it to ParseTestItemMeta to build the test items. The
 * XML is rebuilt on every read, so it reflects whatever CheckLead holds at that moment.
 */
using System.Xml.Serialization;

namespace BelsaVex
{
   internal class TestController_IEC2_47_12_4_4_108_a : TestController_IEC2_47
   {
      public TestController_IEC2_47_12_4_4_108_a()
      {
         // Names the viewer type paired with this controller; UpdateData casts the viewer it
         // receives to this same type.
         this.TestViewerType = typeof(TestViewer_IEC2_47_12_4_4_108_a);
         // Index 0 selects the first entry of the leads array in TestProcedure, the RA output with
         // lead II measured.
         this.CheckLead = 0;
      }
      public override void UpdateData(ITestViewer testViewer, bool save)
      {
         base.UpdateData(testViewer, true);
         TestViewer_IEC2_47_12_4_4_108_a v = testViewer as TestViewer_IEC2_47_12_4_4_108_a;
         // When save is true, the viewer's lead choice is pulled into this controller; when it is
         // false, the stored choice is pushed back to the viewer.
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
            return "201.12.4.4.108 Frequency response a) Rectangular Pulse";
         }
      }
      public override TestItem[] TestProcedure
      {
         get
         {
            // Indexed by CheckLead, so CheckLead must be 0 or 1; any other value makes
            // leads[this.CheckLead] throw IndexOutOfRangeException.
            string[] leads = new string[] { "Select RA as the output lead wire and measure lead II Vpp with the Pass criteria.",
                                            "Select LA as the output lead wire and measure lead I Vpp with the Pass criteria." };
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
          <value>3</value>
        </item>
        <item name=""SetFrequency"">
          <value>0.05</value>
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
          <value>-1</value>
          <description>1. Output Rectangular Pulse, 0.05 Hz, 3 mV, pulse width 100 ms.
2. {2}</description>
        </item>
      </items>
", this.CheckLead, 3, leads[this.CheckLead]);
            return ParseTestItemMeta(meta);
         }
      }

      /// <summary>
      /// Lead index, private and exchanged with the viewer only through UpdateData.
      /// </summary>
      private int CheckLead
      {
         get;
         set;
      }
   }
}
