/*
 * Exposes the selections on a test-setting panel: the output lead electrode as an index and the
 * pulse width in milliseconds, plus the pass-criteria text. The constructor tags the width buttons
 * and builds the arrays after InitializeComponent, and the properties map through them.
 */
using System.Windows.Forms;


namespace BelsaVex
{
    public partial class TestViewer_YY9706_2_47_12_4_4_108_c : UserControl , ITestViewer
    {
        RadioButton[] radioCheckLead;
        RadioButton[] radioPulseWidth;

        public TestViewer_YY9706_2_47_12_4_4_108_c() {
            InitializeComponent();
            // Index 0 is RA (R) and index 1 is LA (L).
            radioCheckLead = new RadioButton[] { radioCheckLeadIII, radioCheckLeadII };
            // Tags are boxed ints, which matches the (int) unboxing casts in PulseWidth.
            radioPulseWidth200.Tag = 200;
            radioPulseWidth40.Tag = 40;
            radioPulseWidth = new RadioButton[] { radioPulseWidth200, radioPulseWidth40 };
        }

        public int CheckLead {
            get {
                for (int i = 0; i < radioCheckLead.Length; i++) {
                    // The first checked index wins, and with none checked the getter returns 0
                    // (RA).
                    if (radioCheckLead[i].Checked) return i;
                }
                return 0;
            }
            set {
                // Indices other than 0 or 1 are ignored.
                if(value >= radioCheckLead.Length || value < 0) return;
                radioCheckLead[value].Checked = true;
            }
        }

        public int PulseWidth {
            get {
                foreach (var control in radioPulseWidth) {
                    if(control.Checked)
                        return (int)control.Tag;
                }
                return 0;
            }
            set {
                for (int i = 0; i < radioPulseWidth.Length; i++) {
                    // Setting 40 checks the 40 ms button and clears 200. Any other value clears
                    // both, and the getter then returns 0.
                    radioPulseWidth[i].Checked = (int)radioPulseWidth[i].Tag == value;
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
