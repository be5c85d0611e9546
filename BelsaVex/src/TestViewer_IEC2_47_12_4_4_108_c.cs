/*
 * Backs one test's settings panel: CheckLead gives the index of the checked lead radio button,
 * PulseWidth gives the int stored in the checked width button's Tag, and TestCriteria returns the
 * criteria label text. The button arrays built in the constructor are the only link between the
 * designer controls and these properties, so both must list the same buttons in the same order.
 */
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_IEC2_47_12_4_4_108_c : UserControl, ITestViewer
    {
        RadioButton[] radioCheckLead;
        RadioButton[] radioPulseWidth;
        public TestViewer_IEC2_47_12_4_4_108_c()
        {
            InitializeComponent();

            // Index 0 is the button labelled RA (R), 1 the one labelled LA (L).
            radioCheckLead = new RadioButton[2] { radioCheckLeadIII, radioCheckLeadII };
            // Tags are boxed ints; PulseWidth unboxes them with (int).
            radioPulseWidth200.Tag = 200;
            radioPulseWidth40.Tag = 40;
            radioPulseWidth = new RadioButton[2] { radioPulseWidth200, radioPulseWidth40 };
        }
        public int CheckLead
        {
            get
            {
                // Returns the index of the first checked button; with none checked it returns 0,
                // the same as the first button.
                for (int i = 0; i < radioCheckLead.Length; i++)
                {
                    if (radioCheckLead[i].Checked)
                        return i;
                }
                return 0;
            }
            set
            {
                // An out-of-range index is ignored and leaves the current choice as it is.
                if (value >= radioCheckLead.Length || value < 0)
                    return;
                radioCheckLead[value].Checked = true;
            }
        }
        public int PulseWidth
        {
            get
            {
                foreach (var radio in radioPulseWidth)
                {
                    if (radio.Checked)
                    {
                        return (int)radio.Tag;
                    }
                }
                return 0;
            }
            set
            {
                // Checks each button whose Tag equals value; any other value, such as 100,
                // unchecks both, and the getter then returns 0.
                for (int i = 0; i < radioPulseWidth.Length; i++)
                {
                    radioPulseWidth[i].Checked = ((int)radioPulseWidth[i].Tag == value);
                }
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
