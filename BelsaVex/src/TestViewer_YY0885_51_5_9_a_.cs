/*
 * Shows a fixed pass criterion with no test settings and exposes that text as TestCriteria.
 */
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_YY0885_51_5_9_a : UserControl,ITestViewer
    {
        public string TestCriteria
        {
            get { return this.labelCriteriaText.Text; }
        }
        public TestViewer_YY0885_51_5_9_a()
        {
            InitializeComponent();
        }
    }
}
