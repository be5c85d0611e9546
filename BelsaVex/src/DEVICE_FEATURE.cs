namespace BelsaVex
{
	public struct DEVICE_FEATURE
	{
		public int ECGModule;
		public int PPGModule;
		public int FPGAModule;
		public int LEDType;						// 0=LED1/2; 1=LED3/4/5/6
		public int PPGSampling;
		public int PPGFeature;					// bit0=1: ch0 has ambient light; bit0=0: ch0 has no ambient light

		public double PPGMinAC;
		public double PPGMaxAC;

		public double PPGMinDC;
		public double PPGMaxDC;

		public double PPGMinPI;
		public double PPGMaxPI;

		public int LEDLevelBits;
		public int TriggerLevelBits;

		public bool HasAmbientLight
		{
			get
			{
				// Only bit 0 counts, so 3 gives true and 2 gives false.
				return (PPGFeature & 1) == 1;
			}
		}
	}
}
