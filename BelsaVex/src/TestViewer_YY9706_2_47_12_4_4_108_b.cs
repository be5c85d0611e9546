/*
 * Exposes the selections on a test-setting panel as values: the output lead electrode as an index
 * and the test signal frequency in hertz, plus the pass-criteria text shown. The constructor tags
 * each frequency button with its value and builds the lookup arrays after InitializeComponent
 * creates the buttons. Both properties then read or set the buttons through those arrays.
 */
using System.Windows.Forms;


namespace BelsaVex
{
    public partial class TestViewer_YY9706_2_47_12_4_4_108_b : UserControl , ITestViewer
    {
        RadioButton[] radioCheckLead;
        RadioButton[] radioFrequency;

        public TestViewer_YY9706_2_47_12_4_4_108_b() {
            InitializeComponent();
            // Index 0 is the RA (R) button and index 1 is the LA (L) button, and CheckLead uses
            // these positions.
            radioCheckLead = new RadioButton[] { radioCheckLeadIII, radioCheckLeadII };
            // Tags are boxed doubles so the (double) unboxing casts in Frequency succeed; a boxed
            // int would throw InvalidCastException there.
            radioFrequency5.Tag = (double)5;
            radioFrequency0_67.Tag = (double)0.67;
            radioFrequency1.Tag = (double)1;
            radioFrequency2.Tag = (double)2;
            radioFrequency10.Tag = (double)10;
            radioFrequency20.Tag = (double)20;
            radioFrequency40.Tag = (double)40;
            radioFrequency0_05.Tag = (double)0.05;
            radioFrequency55.Tag = (double)55;
            radioFrequency = new RadioButton[] {
                radioFrequency5, radioFrequency0_67, radioFrequency1, radioFrequency2,
                radioFrequency10, radioFrequency20, radioFrequency40, radioFrequency0_05, radioFrequency55 };
        }

        public int CheckLead {
            get {
                // Returns the first checked index, or 0 when none is checked, which reads the same
                // as RA.
                for (int i = 0; i < radioCheckLead.Length; i++) {
                    if (radioCheckLead[i].Checked) return i;
                }
                return 0;
            }
            set {
                // Out-of-range indices are ignored and leave the current choice as it is.
                if(value >= radioCheckLead.Length || value < 0) return;
                radioCheckLead[value].Checked = true;
            }
        }

        public double Frequency {
            get {
                foreach (var control in radioFrequency) {
                    if(control.Checked)
                        return (double)control.Tag;
                }
                return 0;
            }
            set {
                for (int i = 0; i < radioFrequency.Length; i++) {
                    // Uses exact equality: 5.0 checks radioFrequency5 and clears the rest. A value
                    // matching no tag, such as 3, leaves none checked, so the getter then returns
                    // 0.
                    radioFrequency[i].Checked = (double)radioFrequency[i].Tag == value;
                }
                
            }
        }

        public string TestCriteria {
            get {
                return labelCriteriaText.Text;
            }
        }
    }
}
