/*
 * Shows a test's setup as a user control with only a lead choice: OutputLead maps the RA and LA
 * radio buttons to indexes 0 and 1 through an array filled right after InitializeComponent, and
 * TestCriteria returns the criteria label's text.
 */
using System.Windows.Forms;

namespace BelsaVex {
        public partial class TestViewer_YY9706_2_47_12_4_4_104 : UserControl, ITestViewer {
                private RadioButton[] radioOutputLead;

                public TestViewer_YY9706_2_47_12_4_4_104()
                {
                        InitializeComponent();
                        radioOutputLead = new RadioButton[] { radioOutputLeadRA, radioOutputLeadLA };
                }

                public int OutputLead
                {
	                get
	                {
                                for (int i = 0; i < radioOutputLead.Length; ++i) {
                                        if (radioOutputLead[i].Checked) {
                                                return i;
                                        }
                                }
                                // No button checked reads as lead 0.
                                return 0;
	                }
	                set
	                {
                                // Indexes outside 0 to 1 are ignored, keeping the current
                                // selection.
                                if (value >= radioOutputLead.Length || value < 0)
                                        return;
                                radioOutputLead[value].Checked = true;
	                }
                }

                public string TestCriteria
                {
                        get { return labelCriteriaText.Text;  }
                }
        }
}
