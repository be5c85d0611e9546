/*
 * Exposes the output-lead radio buttons as an index through OutputLead, with RA as 0 and LA as 1.
 * TestCriteria returns the criteria label's text.
 */
using System;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_YY0885_51_5_4 : UserControl, ITestViewer
    {
        RadioButton[] radioOutputLead;

        public TestViewer_YY0885_51_5_4()
        {
            InitializeComponent();
            // Array order fixes RA as 0 and LA as 1. It must follow InitializeComponent, which
            // creates the buttons.
            radioOutputLead = new RadioButton[] { radioOutputLeadRA, radioOutputLeadLA };
        }

        public int OutputLead                                    // 0, 1
        {
            set
            {
                // Out-of-range indices leave the selection unchanged.
                if ((value >= radioOutputLead.Length) || (value < 0))
                    return;
                radioOutputLead[value].Checked = true;
            }
            get
            {
                for (int i = 0; i < radioOutputLead.Length; i++)
                {
                    if (radioOutputLead[i].Checked)
                        return i;
                }
                // Returns 0 (RA) when neither button is checked.
                return 0;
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
