/*
 * Shows a pass criterion and a two-choice output lead selector, exposing the choice as an index
 * and the criterion text through ITestViewer.
 */
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_YY0885_51_5_8 : UserControl,ITestViewer
    {
        RadioButton[] radioCheckLead;
        public TestViewer_YY0885_51_5_8()
        {
            InitializeComponent();
            // Array order defines the index CheckLead uses: 0 is the RA (R) button and 1 the LA
            // (L) button.
            this.radioCheckLead = new RadioButton[] { this.radioCheckLeadIII,this.radioCheckLeadII};
        }
        /// <summary>
        /// 检查结果记忆
        /// </summary>
        public int CheckLead
        {
            get
            {
                for (int i = 0; i < this.radioCheckLead.Length; i++)
                {
                    if (this.radioCheckLead[i].Checked)
                    { return i; }
                }
                // With neither button checked, the getter still returns 0, the same as the RA
                // choice.
                return 0;
            }
            set
            {
                // Out-of-range values are ignored, and the current selection stays unchanged.
                if (value >= this.radioCheckLead.Length || value < 0) { return; }
                this.radioCheckLead[value].Checked = true;
            }
        }
        public string TestCriteria
        {
            get { return this.labelCriteriaText.Text; }
        }
    }
}
