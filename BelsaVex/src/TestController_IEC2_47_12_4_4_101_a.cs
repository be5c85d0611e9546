/*
 * Controls one analog linearity and dynamic range test through three settings: output lead,
 * amplitude and DC offset. UpdateData moves those settings between the controller and its viewer,
 * in a direction set by the save flag. TestProcedure fills a fixed XML item template with the
 * settings and a generated step description. It then hands the text to ParseTestItemMeta, so each
 * read of the property rebuilds the items from the current values.
 */
using System;
using System.Windows.Forms;


namespace BelsaVex
{
	/// <summary>
	/// IEC2_47_2012 12.4.4.101 a) Linearity and dynamic range (analog)
	/// </summary>
	internal class TestController_IEC2_47_12_4_4_101_a : TestController_IEC2_47
	{
		
		public TestController_IEC2_47_12_4_4_101_a() : base()
		{
			TestViewerType = typeof(TestViewer_IEC2_47_12_4_4_101_a);
			
			// With these defaults DCOffset is 0, so TestProcedure describes a single step.
			OutputLead = 0;
			Amplitude = 0.5;
			DCOffset = 0;
		}
		
		public override void UpdateData(ITestViewer testViewer, bool save)
		{
			// The base call always gets true, whatever save is; only the fields below follow save.
			base.UpdateData(testViewer, true); // DO NOT REMOVE
			
			// The viewer must be a TestViewer_IEC2_47_12_4_4_101_a; otherwise viewer is null and
			// the accesses below throw NullReferenceException.
			var viewer = testViewer as TestViewer_IEC2_47_12_4_4_101_a;
			
			// True copies the viewer's values into the controller; false pushes the controller's
			// values out to the viewer.
			if(save)
			{
				OutputLead = viewer.OutputLead;
				Amplitude = viewer.Amplitude;
				DCOffset = viewer.DCOffset;
			}
			else
			{
				viewer.OutputLead = OutputLead;
				viewer.Amplitude = Amplitude;
				viewer.DCOffset = DCOffset;
			}
		}
		
		public override string TestName
		{
			get{ return "201.12.4.4.101 Linearity and dynamic range (analog)"; }
		}
		
		public override TestItem[] TestProcedure
		{
			get 
			{
				string step1 = "";
				
				// With the defaults, Amplitude 0.5 and DCOffset 0, the text reads "1. Output
				// Triangular wave (0.5 mV, 10.4 Hz) and measure Vpp with Pass Criterion."; any
				// nonzero offset adds a second step that sets it and waits 30 s.
				if(DCOffset == 0)
				{
					step1 = String.Format("1. Output Triangular wave ({0} mV, 10.4 Hz) and measure Vpp with Pass Criterion.", Amplitude);
				}
				else
				{
					step1 = String.Format("1. Output Triangular wave ({0} mV, 10.4 Hz).\r\n" +
					                      "2. Set DC Offset to {1} mV and wait for 30s and measure Vpp with Pass Criterion.", Amplitude, DCOffset);
				}
				
				// Placeholders map as follows: {0} DCOffset, {1} OutputLead, {2} Amplitude, {3}
				// the constant 1 for SetOutputFunc with {4} the step text as its description, and
				// {5} and {6} the constant 0 for both DC offset mode items.
				string asm_txt = String.Format(
					"\r\n" +
					"<items>\r\n" +
					"        <item name=\"SetDCOffsetVariableMode\">\r\n" +
					"          <value>{5}</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetDCOffsetCommoneMode\">\r\n" +
					"          <value>{6}</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetDCOffset\">\r\n" +
					"          <value>{0}</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetInputImpedanceMode\">\r\n" +
					"          <value>1</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetOutputLead\">\r\n" +
					"          <value>{1}</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetAmplitude\">\r\n" +
					"          <value>{2}</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetFrequency\">\r\n" +
					"          <value>10.4</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetPulseWidth\">\r\n" +
					"          <value>100</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetQRSDuration\">\r\n" +
					"          <value>100</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetTWave\">\r\n" +
					"          <value>0.2</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetPacingAmplitude\">\r\n" +
					"          <value>0</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetOvershootTimeConstant\">\r\n" +
					"          <value>0</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetPacingDuration\">\r\n" +
					"          <value>2.0</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetPacingRate\">\r\n" +
					"          <value>60</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetPacingPulseMode\">\r\n" +
					"          <value>0</value>\r\n" +
					"        </item>\r\n" +
					"        <item name=\"SetOutputFunc\">\r\n" +
					"          <value>{3}</value>\r\n" +
					"            <description>{4}</description>\r\n" +
					"        </item>\r\n" +
					"      </items>\r\n"
					, DCOffset, OutputLead, Amplitude, 1, step1, 0, 0);
				return ParseTestItemMeta(asm_txt);
			}
		}
		
		private int OutputLead{ get; set; }	//0: Individually, 1: Common mode		
		private double Amplitude{ get; set; }
		private int DCOffset{ get; set; }		
	}
}
