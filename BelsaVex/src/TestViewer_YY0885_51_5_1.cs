/*
 * Maps the designer's radio buttons to integer test settings (lead index, amplitude and DC offset
 * in mV) and exposes the pass-criteria text; the lead array must be built after
 * InitializeComponent creates the buttons.
 */
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_YY0885_51_5_1 : UserControl, ITestViewer
    {
        /// <summary>
        /// Index 0 is RA, 1 is LA; OutputLead reads and writes by this index.
        /// </summary>
        private RadioButton[] radioOutputLead;

        public TestViewer_YY0885_51_5_1()
        {
            InitializeComponent();
            radioOutputLead = new RadioButton[] 
            {
                radioOutputLeadRA,
                radioOutputLeadLA,
            };
        }

        public int OutputLead
        {
            get
            {
                for(int i = 0; i < radioOutputLead.Length; i++)
                {
                    if (radioOutputLead[i].Checked) return i;
                }

                // With no lead checked, reports 0 (RA).
                return 0;
            }

            set
            {
                // Out-of-range indices leave the selection unchanged.
                if (value >= radioOutputLead.Length || value < 0) return;
                radioOutputLead[value].Checked = true;
            }
        }

        public int Amplitude
        {
            get
            {
                if (radioAmplitude6.Checked) return 6;
                // Reports 10 whenever 6 is unchecked, even if neither is checked.
                return 10;
            }

            set
            {
                // A value other than 6 or 10 unchecks both, so the getter then reports 10.
                radioAmplitude6.Checked = (value == 6);
                radioAmplitude10.Checked = (value == 10);
            }
        }

        public int DCOffset
        {
            get
            {
                if (radioDCOffset0.Checked) return 0;
                if (radioDCOffsetPlus300.Checked) return 300;
                // With nothing checked, reports -300.
                return -300;
            }

            set
            {
                // Any value other than 0 or 300 selects -300.
                if(value == 0) radioDCOffset0.Checked = true;
                else if(value == 300) radioDCOffsetPlus300.Checked = true;
                else radioDCOffsetMinus300.Checked = true;
            }
        }

        public string TestCriteria
        {
            get { return labelCriteriaText.Text; }
        }
    }
}
