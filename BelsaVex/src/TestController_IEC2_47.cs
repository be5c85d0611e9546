/*
 * Abstract base for controllers of this standard: its constructor sets Standard, and Language is
 * always "en".
 */
namespace BelsaVex
{
	public abstract class TestController_IEC2_47 : ITestController
	{
		
		public TestController_IEC2_47() : base()
		{
			Standard = AssistantStandard.IEC2_47_2012;
		}
		
		public override string Language
		{
			get{ return "en"; }
		}
	}
}
