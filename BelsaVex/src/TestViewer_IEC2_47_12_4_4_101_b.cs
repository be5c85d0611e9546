/*
 * A settings panel for one test step. It turns the designer's radio buttons into typed values that
 * callers read and write through properties: an output lead index, an amplitude and a DC offset.
 * It also exposes the pass-criteria label text. The constructor must call InitializeComponent
 * before it builds the button arrays and sets the amplitude tags, because the property getters and
 * setters depend on both.
 */
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_IEC2_47_12_4_4_101_b : UserControl, ITestViewer
    {
        public TestViewer_IEC2_47_12_4_4_101_b()
        {
            InitializeComponent();

            // Array order fixes the lead index: RA is 0 and LA is 1.
            this.radioOutputLead = new RadioButton[] { this.radioOutputLeadRA,this.radioOutputLeadLA};
            double[] OutputValues = { 0.5, 1, 2, 10 };
            this.radioAmplitude = new RadioButton[] { this.radioAmplitude0_5, this.radioAmplitude1, this.radioAmplitude2, this.radioAmplitude10 };
            for (int i = 0; i < radioAmplitude.Length; i++)
            {
                // Tags are paired with OutputValues by position, so both arrays must keep the same
                // order and length.
                radioAmplitude[i].Tag = OutputValues[i];
            }
        }


        public int OutputLead
        {
            get 
            {
                for (int i = 0; i < radioOutputLead.Length; i++)
                {
                    if (radioOutputLead[i].Checked == true)
                        return i;
                }
                // If no lead is checked, the getter returns 0, which reads the same as RA.
                return 0;
            }
            set
            {
                // An out-of-range index is ignored, so the current choice stays checked.
                if (value >= radioOutputLead.Length || value < 0)
                    return;
                radioOutputLead[value].Checked = true;
            }
        }

        public double Amplitude
        {
            get 
            {
                foreach(RadioButton rb in this.radioAmplitude)
                {
                    if (rb.Checked == true)
                        return (double)rb.Tag;
                }
                // Returns 0 when no amplitude button is checked.
                return 0;
            }
            set {

                for (int i = 0; i < radioAmplitude.Length; i++)
                {
                    // The match is an exact double comparison. Setting 1.0 checks the 1 mV button,
                    // while 1.5 matches nothing and falls through to 0.5 mV.
                    if((double)(radioAmplitude[i].Tag) == value)
                    {
                        radioAmplitude[i].Checked = true;
                        return;
                    }
                }
                radioAmplitude[0].Checked = true;
             }
        }
        public int DCOffset
        {
            get
            {
                // Any other state, including no button checked, reads as -300.
                if(radioDCOffset0.Checked == true)
                    return 0;
                else if (radioDCOffsetPlus300.Checked == true)
                    return 300;
                else 
                    return -300;
            }
            set
            {
                // Any value other than 0 or 300, for example 150, selects -300 mV.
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
            get { return this.labelCriteriaText.Text; }
        }
    }
}
