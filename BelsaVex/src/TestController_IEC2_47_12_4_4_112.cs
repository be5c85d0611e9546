/*
 * Defines the 201.12.4.4.112 temporal-alignment step. UpdateData moves OutputLead between this
 * controller and its viewer, and TestProcedure places that value in a rectangular-pulse XML setup.
 * The result is parsed by ParseTestItemMeta. Unlike the other lead-driven steps, it ends with the
 * description attached to the SetOutputFunc item rather than to a wait item.
 */
using System.Xml.Serialization;

namespace BelsaVex
{
   internal class TestController_IEC2_47_12_4_4_112 : TestController_IEC2_47
   {
      public TestController_IEC2_47_12_4_4_112()
      {
         // Viewer type paired with this controller; UpdateData casts to the same type.
         this.TestViewerType = typeof(TestViewer_IEC2_47_12_4_4_112);
         // Output lead starts at 0 until the viewer provides a value.
         this.OutputLead = 0;
      }
      public override void UpdateData(ITestViewer testViewer, bool save)
      {
         base.UpdateData(testViewer, true);
         TestViewer_IEC2_47_12_4_4_112 v = testViewer as TestViewer_IEC2_47_12_4_4_112;
         // save true copies the viewer's OutputLead in; false copies the stored one out.
         if (save)
         {
            this.OutputLead = v.OutputLead;
         }
         else
         {
            v.OutputLead = this.OutputLead;
         }
      }
      public override string TestName
      {
         get
         {
            return "201.12.4.4.112 Temporal alignment";
         }
      }
      public override TestItem[] TestProcedure
      {
         get
         {
            // The \r\n splits the text into two numbered lines. It is inserted verbatim as {2}, so
            // it must not contain XML-special characters such as < or &.
            string description = "1. Output Rectangular pulse, 1 mV, 1 Hz, with pulse width 200 ms.\r\n2. Measure and compare lead pair with Pass criteria.";
            // OutputLead goes straight into SetOutputLead with no array lookup, so no range is
            // enforced here. SetOutputFunc is fixed at 3, and the description is nested inside
            // that item with no wait item after it.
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
", this.OutputLead, 3, description);
            return ParseTestItemMeta(meta);
         }
      }

      /// <summary>
      /// Output lead value, private and synchronised with the viewer only through UpdateData.
      /// </summary>
      private int OutputLead
      {
         get;
         set;
      }
   }
}
