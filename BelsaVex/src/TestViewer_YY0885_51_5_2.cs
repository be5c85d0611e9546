/*
 * Exposes this panel's controls as typed settings: OutputLead turns the RA/LA radio buttons into
 * an index, InputImpedance mirrors the 620 kΩ check box, and DCOffset maps the three offset
 * buttons to millivolts. TestCriteria reads back the criteria label's text.
 */
using System;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_YY0885_51_5_2 : UserControl, ITestViewer
    {
        RadioButton[] radioOutputLead;

        public TestViewer_YY0885_51_5_2()
        {
            InitializeComponent();
            // Array order sets the index mapping, RA as 0 and LA as 1. It is built after
            // InitializeComponent because the buttons exist only from then on.
            radioOutputLead = new RadioButton[] { radioOutputLeadRA, radioOutputLeadLA };
        }

        public int OutputLead                                    // 0, 1
        {
            set
            {
                // Indices outside 0–1 are ignored and the current selection stays.
                if ((value >= radioOutputLead.Length) || (value < 0))
                    return;
                radioOutputLead[value].Checked = true;
            }
            get
            {
                for (int i=0; i<radioOutputLead.Length; i++)
                {
                    if (radioOutputLead[i].Checked)
                        return i;
                }
                // Reports 0 (RA) when neither button is checked.
                return 0;
            }
        }

        public bool InputImpedance
        {
            set
            {
                checkInputImpedance.Checked = value;
            }
            get
            {
                return checkInputImpedance.Checked;
            }
        }

        public int DCOffset                                     // -300, 0, 300
        {
            set
            {
                // Any value other than 0 or 300, such as 150 or -50, selects -300 mV.
                if (value == 0)
                    radioDCOffset0.Checked = true;
                else if (value == 300)
                    radioDCOffsetPlus300.Checked = true;
                else
                    radioDCOffsetMinus300.Checked = true;
            }
            get
            {
                // With no offset button checked this yields -300.
                return (radioDCOffset0.Checked) ? 0 : ((radioDCOffsetPlus300.Checked) ? 300 : -300);
            }
        }

        public String TestCriteria
        {
            get
            {
                return labelCriteriaText.Text;
            }
        }

    }

}
