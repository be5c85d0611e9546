/*
 * Presents one test's settings as a user control and turns its radio buttons and check box into
 * plain values for callers. The lead choice is an index into an array filled after
 * InitializeComponent, the DC offset is one of three millivolt values, and the criteria text is
 * read from a label.
 */
using System.Windows.Forms;

namespace BelsaVex {
        public partial class TestViewer_YY9706_2_47_12_4_4_102 : UserControl, ITestViewer {
                /// <summary>
                /// Index order here defines OutputLead's values: 0 is the RA button, 1 the LA
                /// button.
                /// </summary>
                private RadioButton[] radioOutputLead;

                public TestViewer_YY9706_2_47_12_4_4_102()
                {
                        InitializeComponent();
                        // Must follow InitializeComponent, because the buttons are null until it
                        // creates them.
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
                                // Reached when no button is checked, so an unset form reads as
                                // lead 0.
                                return 0;
	                }
	                set
	                {
                                // Indexes such as 2 or -1 leave the current selection unchanged;
                                // checking one button unchecks its sibling because both sit in the
                                // same panel.
                                if (value >= radioOutputLead.Length || value < 0)
                                        return;
                                radioOutputLead[value].Checked = true;
	                }
                }

                public bool InputImpedance
                {
	                get { return checkInputImpedance.Checked; }
	                set { checkInputImpedance.Checked = value; }
                }

                public int DCOffset
                {
                        get
                        {
                                if (radioDCOffset0.Checked)
                                        return 0;
                                if (radioDCOffsetPlus300.Checked)
                                        return 300;
                                // Returns -300 both when that button is checked and when none of
                                // the three is.
                                return -300;
                        }
                        set
                        {
                                // Any value other than 0 or 300, e.g. 150, selects -300, so the
                                // getter then reads back -300.
                                if (value == 0)
                                        radioDCOffset0.Checked = true;
                                else if (value == 300)
                                        radioDCOffsetPlus300.Checked = true;
                                else
                                        radioDCOffsetMinus300.Checked = true;
                        }
                }

                public string TestCriteria
                {
                        get { return labelCriteriaText.Text;  }
                }
        }
}
