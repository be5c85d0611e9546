/*
 * Exposes this test's output lead and frequency choices as properties over its radio buttons. Lead
 * maps to a position in one array, and frequency to the double stored in each button's Tag. Both
 * arrays are filled in the constructor after InitializeComponent creates the buttons.
 */
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_IEC2_47_12_4_4_108_b : UserControl, ITestViewer
    {
        RadioButton[] radioCheckLead;
        RadioButton[] radioFrequency;
        public TestViewer_IEC2_47_12_4_4_108_b()
        {
            InitializeComponent();

            // Index 0 is the button labelled "RA (R)" and index 1 is "LA (L)".
            radioCheckLead = new RadioButton[2] { radioCheckLeadIII, radioCheckLeadII };
            // Tags must be boxed doubles (5.0, not 5) because Frequency unboxes them with a double
            // cast.
            radioFrequency5.Tag = 5.0;
            radioFrequency0_67.Tag = 0.67;
            radioFrequency1.Tag = 1.0;
            radioFrequency2.Tag = 2.0;
            radioFrequency10.Tag = 10.0;
            radioFrequency20.Tag = 20.0;
            radioFrequency40.Tag = 40.0;
            radioFrequency0_05.Tag = 0.05;
            radioFrequency55.Tag = 55.0;
            radioFrequency = new RadioButton[9] { radioFrequency5, radioFrequency0_67, radioFrequency1, radioFrequency2, radioFrequency10, radioFrequency20, radioFrequency40, radioFrequency0_05, radioFrequency55 };
        }
        /// <summary>
        /// Returns the index of the first checked button, or 0 when none is checked, which reads
        /// the same as RA.
        /// </summary>
        public int CheckLead
        {
            get
            {
                for (int i = 0; i < radioCheckLead.Length; i++)
                {
                    if (radioCheckLead[i].Checked)
                        return i;
                }
                return 0;
            }
            set
            {
                // Values such as -1 or 2 are ignored, and the current choice stays.
                if (value >= radioCheckLead.Length || value < 0)
                    return;
                radioCheckLead[value].Checked = true;
            }
        }
        /// <summary>
        /// The setter checks only the button whose Tag exactly equals the value, so 0.5 clears
        /// every button and the getter then returns 0.
        /// </summary>
        public double Frequency
        {
            get
            {
                foreach (var radio in radioFrequency)
                {
                    if(radio.Checked)
                    {
                        return (double)radio.Tag;
                    }
                }
                return 0;
            }
            set
            {
                for (int i = 0; i < radioFrequency.Length; i++)
                {
                    radioFrequency[i].Checked = ((double)radioFrequency[i].Tag == value);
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
