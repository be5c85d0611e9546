/*
 * Turns the designer's controls into typed test parameters: an output lead index, an input
 * impedance flag, a DC offset in millivolts and the read-only pass criteria text. Getters read the
 * controls each time they are called. Setters check one control, and the other radio buttons in
 * the same panel uncheck themselves.
 */
using System;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_IEC2_47_12_4_4_102 : UserControl, ITestViewer
    {
        /// <summary>
        /// Array order sets the OutputLead values: 0 is RA, 1 is LA.
        /// </summary>
        private RadioButton[] radioOutputLead;

        public TestViewer_IEC2_47_12_4_4_102()
        {
            InitializeComponent();

            // This must run after InitializeComponent, or the array would hold nulls.
            radioOutputLead = new RadioButton[] { radioOutputLeadRA, radioOutputLeadLA }; 
        }
        public int OutputLead
        {
            get
            {
                for (int x = 0; x < radioOutputLead.Length; x++)
                {
                    if (radioOutputLead[x].Checked)
                    {
                        return x;
                    }
                }
                // If no lead button is checked, this reports 0 (RA).
                return 0;
            }
            set
            {
                // Out-of-range values are ignored, so the current selection stays.
                if (value < radioOutputLead.Length && value >= 0)
                {
                    radioOutputLead[value].Checked = true;
                }
            }
        }
        public bool InputImpedance
        {
            get { return checkInputImpedance.Checked; }
            set { checkInputImpedance.Checked = value; }
        }
        public Int32 DCOffset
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
                // Falls back to -300 when neither 0 nor +300 is checked, which includes when no
                // button is checked.
                return -300;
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
        public String TestCriteria
        {
            get
            {
                return labelCriteriaText.Text;
            }
        }
    }
}
