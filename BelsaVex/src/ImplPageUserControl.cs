using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Base of the pages. Each page sits in a TabPage of the ITabCtrl tab control, which hands
    /// these requests on to every page.
    /// </summary>
    public partial class ImplPageUserControl : UserControl
    {
        private ITabCtrl TabCtrl
        {
            get { return Parent == null ? null : Parent.Parent as ITabCtrl; }
        }

        protected void NotifyAllPagesToStopAll()
        {
            TabCtrl?.StopAll();
        }

        protected void NotifyAllPagesToStopOutputting(IPageUserControl page)
        {
            TabCtrl?.StopOutputting(page);
        }

        protected void NotifyAllPagesToStopPlaying()
        {
            TabCtrl?.StopPlayRawData();
        }

        protected void NotifyAllPagesToStopSampling()
        {
            TabCtrl?.StopSampling();
        }

        protected void NotifyOutputStatusChanged()
        {
            TabCtrl?.onOutputStatusChanged();
        }
    }
}
