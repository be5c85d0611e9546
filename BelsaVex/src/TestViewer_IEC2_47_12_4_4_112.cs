/*
 * Exposes this test's pass-criteria text and its output lead choice, with the RA button as index 0
 * and the LA button as 1.
 */
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_IEC2_47_12_4_4_112 : UserControl, ITestViewer
    {
        RadioButton[] radioOutputLead;

        public TestViewer_IEC2_47_12_4_4_112()
        {
            InitializeComponent();

            radioOutputLead = new RadioButton[2] { radioOutputLeadRA, radioOutputLeadLA };
        }
        /// <summary>
        /// Returns 0 when nothing is checked, the same as RA. Setting a value outside 0 to 1 does
        /// nothing.
        /// </summary>
        public int OutputLead
        {
            get
            {
                for (int i = 0; i < radioOutputLead.Length; i++)
                {
                    if (radioOutputLead[i].Checked)
                        return i;
                }
                return 0;
            }
            set
            {
                if (value >= radioOutputLead.Length || value < 0)
                    return;
                radioOutputLead[value].Checked = true;
            }
        }

        public string TestCriteria
        {
            get
            {
                return labelCriteriaText.Text;
            }
        }
    }
}
