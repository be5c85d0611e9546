/*
 * Shows a pass criterion and a list of test-signal frequency choices. The checked button maps to a
 * frequency in hertz, and a frequency maps back to a button. The constructor stores each button's
 * frequency as a boxed double in Tag, and Frequency reads and writes the selection through that
 * Tag.
 */
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class TestViewer_YY0885_51_5_9_b : UserControl,ITestViewer
    {
        RadioButton[] radioFrequency;
        public TestViewer_YY0885_51_5_9_b()
        {
            InitializeComponent();
            this.radioFrequency5.Tag = 5.0;
            this.radioFrequency0_67.Tag = 0.67;
            this.radioFrequency1.Tag = 1.0;
            this.radioFrequency2.Tag = 2.0;
            this.radioFrequency10.Tag = 10.0;
            this.radioFrequency20.Tag = 20.0;
            this.radioFrequency40.Tag = 40.0;
            this.radioFrequency0_05.Tag = 0.05;
            this.radioFrequency55.Tag = 55.0;
            // Every button in this array needs a double Tag, because Frequency unboxes it
            // directly.
            this.radioFrequency = new RadioButton[] { this.radioFrequency5,this.radioFrequency0_67,this.radioFrequency1,this.radioFrequency2,this.radioFrequency10,this.radioFrequency20,this.radioFrequency40,this.radioFrequency0_05,this.radioFrequency55};
        }
        /// <summary>
        /// 测试频率
        /// </summary>
        public double Frequency
        {
            get
            {
                foreach (RadioButton rb in this.radioFrequency)
                {
                    if (rb.Checked) { return (double)(rb.Tag); }
                }
                // With no button checked, the getter returns 0, which matches none of the offered
                // frequencies.
                return 0;
            }
            set
            {
                for (int i = 0; i < this.radioFrequency.Length; i++)
                {
                    // Uses exact double equality: 0.67 checks only that button, and a value
                    // matching no Tag, such as 3, leaves all nine unchecked.
                    this.radioFrequency[i].Checked = (double)(this.radioFrequency[i].Tag) == value;
                }
            }
        }
        public string TestCriteria
        {
            get { return this.labelCriteriaText.Text; }
        }
    }
}
