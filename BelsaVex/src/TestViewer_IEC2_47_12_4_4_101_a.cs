/*
 * Shows one test's settings as radio-button groups and exposes them as typed properties (output
 * lead index, amplitude, DC offset) along with the pass-criteria text. The constructor builds the
 * button arrays after InitializeComponent and tags each amplitude button with its numeric value.
 * Getters return the checked button's value, and setters check the matching button.
 */
using System.Windows.Forms;


namespace BelsaVex
{
    public partial class TestViewer_IEC2_47_12_4_4_101_a : UserControl, ITestViewer
    {
        public TestViewer_IEC2_47_12_4_4_101_a()
        {
            InitializeComponent();
            // Array order defines the index OutputLead uses: 0 is RA, 1 is LA.
            radioOutputLead = new RadioButton[] { radioOutputLeadRA, radioOutputLeadLA };
            // Parallel to radioAmplitude below; both arrays must have the same length or the
            // tagging loop goes out of range.
            double[] amps = new double[] { 0.5, 1, 2, 6 };
            radioAmplitude = new RadioButton[] { radioAmplitude0_5, radioAmplitude1, radioAmplitude2, radioAmplitude6 };
            for(int i = 0; i < radioAmplitude.Length; i++)
            {
                // Tag holds a boxed double, so the Amplitude getter and setter cast it back to
                // double.
                radioAmplitude[i].Tag = amps[i];
            }
        }

        RadioButton[] radioOutputLead;
        public int OutputLead
        {
            get
            {
                for (int i = 0; i < radioOutputLead.Length; i++)
                {
                    if (radioOutputLead[i].Checked)
                    {
                        return i;
                    }
                }
                // With nothing checked this reads as 0, the same as RA.
                return 0;
            }
            set
            {
                // An out-of-range index leaves the current selection unchanged.
                if (value >= radioOutputLead.Length || value < 0)
                {
                    return;
                }
                radioOutputLead[value].Checked = true;
            }
        }

        RadioButton[] radioAmplitude;
        public double Amplitude
        {
            get 
            { 
                foreach (RadioButton radio in radioAmplitude)
                {
                    if (radio.Checked)
                    {
                        return (double)radio.Tag;
                    }
                }
                // Nothing checked yields 0, which is not one of the tagged amplitudes.
                return 0;
            }
            set 
            {
                for (int i = 0; i < radioAmplitude.Length; i++)
                {
                    // Exact double equality: 2.0 matches radioAmplitude2, while 1.5 matches no
                    // button.
                    if ((double)radioAmplitude[i].Tag == value)
                    {
                        radioAmplitude[i].Checked = true;
                        return;
                    }
                }
                // Any unmatched value selects 0.5.
                radioAmplitude[0].Checked = true;
            }
        }

        public int DCOffset
        {
            get
            {
                if (radioDCOffset0.Checked)
                {
                    return 0;
                }
                else if (radioDCOffsetPlus300.Checked)
                {
                    return 300;
                }
                else
                {
                    // Any other state, including none checked, reads as -300.
                    return -300;
                }

            }
            set
            {
                if (value == 0)
                {
                    radioDCOffset0.Checked = true;
                }
                else if (value == 300)
                {
                    radioDCOffsetPlus300.Checked = true;
                }
                else
                {
                    // Any value other than 0 or 300, such as 150, selects -300.
                    radioDCOffsetMinus300.Checked = true;
                }
            }
        }

        public string TestCriteria
        {
            get { return labelCriteriaText.Text; }
        }
    }

    
}
