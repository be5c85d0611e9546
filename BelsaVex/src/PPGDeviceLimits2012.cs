/*
 * Overrides the base device limits so that PPGMinDC always returns 30.
 */
namespace BelsaVex
{
    public class PPGDeviceLimits2012 : PPGDeviceLimits
    {
        #region Properties (1) 

        public override int PPGMinDC
        {
            get { return 30; }
        }

        #endregion Properties 
    }
}
