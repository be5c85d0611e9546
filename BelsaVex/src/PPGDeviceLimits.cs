/*
 * Supplies PPG signal limits through a shared static instance. AC, DC and PI bounds are read from
 * UtilConfig.DeviceFeature on every access, so they follow its current values, while the SpO2
 * bounds are fixed at 1 and 100.
 */
namespace BelsaVex
{
    public class PPGDeviceLimits
    {
        /// <summary>
        /// Shared instance that callers read limits through; the factory method below replaces it
        /// with a fresh default instance.
        /// </summary>
        public static PPGDeviceLimits Limits = new PPGDeviceLimits();

        public static void CreatePPGDeviceLimitsFactory()
        {
            Limits = new PPGDeviceLimits();
        }

        public PPGDeviceLimits()
        {

        }

        /// <summary>
        /// Virtual, unlike the PI and SpO2 limits, so a subclass assigned to Limits can override
        /// the AC and DC bounds.
        /// </summary>
        public virtual double PPGMaxAC
        {
          get
          {
            return UtilConfig.DeviceFeature.PPGMaxAC;
          }
        }
        public virtual double PPGMinAC
        {
          get
          {
            return UtilConfig.DeviceFeature.PPGMinAC;
          }
        }
        public virtual int PPGMaxDC
        {
          get
          {
            return (int)UtilConfig.DeviceFeature.PPGMaxDC;
          }
        }
        public virtual int PPGMinDC
        {
          get
          {
            return  (int)UtilConfig.DeviceFeature.PPGMinDC;
          }
        }
        public double PPGMaxPI
        {
          get
          {
            return UtilConfig.DeviceFeature.PPGMaxPI;
          }
        }
        public double PPGMinPI
        {
          get
          {
            return UtilConfig.DeviceFeature.PPGMinPI;
          }
        }

        public int PPGSpO2Min
        {
          get
          {
            return 1;
          }
        }
        public int PPGSpO2Max
        {
          get
          {
            return 100;
          }
        }
    }
}
