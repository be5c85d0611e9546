using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FormControlEx;

namespace BelsaVex
{
    /// <summary>
    /// Auto PTT Test Form
    /// </summary>
    public partial class PWVAutoPTTTestForm : Form
    {
        // Signal Graph
        private SignalGraph2 graph;

        // Collect Timer
        private Timer testTimer;

        // Form Title
        private string title;

        #region Variables

        /// <summary>
        /// Current Test Time (ms)
        /// </summary>
        private int CurrentTestTime { get; set; }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="graph"></param>
        public PWVAutoPTTTestForm(SignalGraph2 graph)
        {
            // Form UI Initialization
            InitializeComponent();
            
            // Update Form Logo
            FormControlEx.ControlEx.UpdateFormIcon(this);

            // Signal Graph Instance
            this.graph = graph;

            // Title
            this.title = this.Text;

            // Create Timer
            this.testTimer = new Timer();
            // The timer stays off until Start, so no test case advances while the form is idle.
            this.testTimer.Enabled = false;
            // Each tick moves to the next PTT value. The first value is run directly by Start, not
            // by a tick.
            this.testTimer.Tick += onRunNextTestCase;

            // PTT Option
            if (BelsaVex.Properties.Settings.Default.AutoPWTTOpiton == 0)
            {
                // A stored option of 0 selects peak and any other value selects foot. Setting
                // Checked raises onPTTCheckedChanged, which writes the option back and saves it.
                this.radioPTTPeak.Checked = true;
            }
            else
            {
                this.radioPTTFoot.Checked = true;
            }
        }
        /// <summary>
        /// RangeMax
        /// </summary>
        public decimal RangeMax
        {
            get
            {
                return this.numPTTRangeFrom.Maximum;
            }
            set
            {
                // One bound is applied to the From, To and Step controls together, replacing the
                // designer maximums of 1000 and 2000. The getter reports only From's maximum.
                this.numPTTRangeTo.Maximum = this.numPTTStep.Maximum = this.numPTTRangeFrom.Maximum = value;
            }
        }
        /// <summary>
        /// RangeMin
        /// </summary>
        public decimal RangeMin
        {
            get
            {
                return this.numPTTRangeFrom.Minimum;
            }
            set
            {
                // Step shares this minimum, so the designer's minimum of 1 for Step is replaced by
                // the value given here.
                this.numPTTRangeTo.Minimum = this.numPTTStep.Minimum = this.numPTTRangeFrom.Minimum = value;
            }
        }
        /// <summary>
        /// RangeFrom
        /// </summary>
        public int RangeFrom
        {
            get
            {
                // NumericUpDown holds a decimal, and the cast drops any fraction.
                return (int)this.numPTTRangeFrom.Value;
            }
            set
            {
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside its
                // Minimum..Maximum, so set the bounds first.
                this.numPTTRangeFrom.Value = value;
            }
        }
        /// <summary>
        /// RangeTo
        /// </summary>
        public int RangeTo
        {
            get
            {
                return (int)this.numPTTRangeTo.Value;
            }
            set
            {
                this.numPTTRangeTo.Value = value; 
            }
        }
        /// <summary>
        /// Step
        /// </summary>
        public int Step
        {
            get
            {
                return (int)this.numPTTStep.Value;
            }
            set
            {
                this.numPTTStep.Value = value;
            }
        }

        /// <summary>
        /// Interval
        /// </summary>
        public int Interval
        {
            get
            {
                return (int)this.numInterval.Value;
            }
            set
            {
                this.numInterval.Value = value;
            }
        }

        /// <summary>
        /// Enable all controls
        /// </summary>
        /// <param name="enable">Boolean. Enable</param>
        /// <param name="parent">Control. Parent of parameter controls</param>
        private void EnableControls(bool enable, Control parent)
        {
            // Only radio buttons and numeric boxes are toggled, so the Start/Stop/Continue/Restart
            // buttons stay usable. Recursion goes only into Panels.
            foreach (Control c in parent.Controls)
            {
                if (c is RadioButton || c is NumericUpDown)
                {
                    c.Enabled = enable;
                }
                else if (c is Panel)
                {
                    EnableControls(enable, c);
                }
            }
        }

        /// <summary>
        /// Start/Stop Timer
        /// </summary>
        /// <param name="enable">Boolean. Enable</param>
        private void EnableTimer(bool enable)
        {
            if (enable)
            {
                // numInterval is in seconds and Timer.Interval is in milliseconds. For example, 30
                // s gives 30000 ms. The designer range of 5..60 s gives 5000..60000 ms.
                this.testTimer.Interval = (int)this.numInterval.Value * 1000;
            }
            this.testTimer.Enabled = enable;
        }

        /// <summary>
        /// Run a test case
        /// </summary>
        private void RunTestCase()
        {
            // 中断所有数据播放
            MainForm.Instance.StopAllOutputting();

            // 保存PTT
            if (this.radioPTTPeak.Checked)
            {
                // Playback is stopped above before the new PTT is applied, and it is restarted
                // below with raw data. This gives each case exactly one PTT value. The title shows
                // it, e.g. "  (PTTp: 200ms)".
                this.Text = title + string.Format("  (PTTp: {0}ms)", CurrentTestTime);
                MainForm.Instance.PWVPageSetTimeDiffPeak(CurrentTestTime);
            }
            else
            {
                this.Text = title + string.Format("  (PTTf: {0}ms)", CurrentTestTime);
                MainForm.Instance.PWVPageSetTimeDiffFoot(CurrentTestTime);
            }

            // 设置播放文件为原始数据
            MainForm.Instance.PWVPageEnableOutputByPlayRawData(true);

            // 执行播放
            MainForm.Instance.PWVPageInvokeOutputting(true);
        }

        /// <summary>
        /// Call this method when the test cases are all completed
        /// </summary>
        private void OnTestCompleted()
        {
            // 恢复标题
            this.Text = title;

            // 停止播放
            HRS300.StopOutputWaveform();

            // Enable Controls
            EnableControls(true, this);

            // Stop Timer
            EnableTimer(false);

            // Restore Start/Stop/Continue Buttons
            this.btnStart.Visible = true;
            this.btnStop.Visible = false;
            this.btnContinue.Visible = false;
            this.btnRestart.Visible = false;
        }

       
        #region Window Event
        /// <summary>
        /// Timer tick: run the next test case
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void onRunNextTestCase(Object sender, EventArgs args)
        {
            // Calculate the timediff of next test case
            if (this.numPTTRangeTo.Value >= this.numPTTRangeFrom.Value)
            {
                // Cases Ordered by timediff from less to greater
                this.CurrentTestTime += (int)this.numPTTStep.Value;

                // Check if all the test cases are completed
                if (this.CurrentTestTime > (int)this.numPTTRangeTo.Value)
                {
                    // The run ends when the next value passes To, so To itself runs only if it
                    // lies on From + k*Step. For example, From 0, To 1000, Step 300 runs 0, 300,
                    // 600, 900, then 1200 ends it.
                    OnTestCompleted();
                    return;
                }
            }
            else
            {
                // Cases Ordered by timediff from greater to less
                this.CurrentTestTime -= (int)this.numPTTStep.Value;

                // Check if all the test cases are completed
                if (this.CurrentTestTime < (int)this.numPTTRangeTo.Value)
                {
                    // When To is below From, the values count down. For example, From 500, To 100,
                    // Step 150 runs 500, 350, 200, then 50 ends it.
                    OnTestCompleted();
                    return;
                }
            }

            // Run Next Test Case
            RunTestCase();
        }

        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onFormLoad(object sender, EventArgs e)
        {
            #region Restore GUI Settings
            // RangeFrom
            FormControlEx.ControlEx.SafeSetValue(this.numPTTRangeFrom, Properties.Settings.Default.AutoPWTTRangeFrom, -1);

            // RangeTo
            FormControlEx.ControlEx.SafeSetValue(this.numPTTRangeTo, Properties.Settings.Default.AutoPWTTRangeTo, -1);

            // Step
            FormControlEx.ControlEx.SafeSetValue(this.numPTTStep, Properties.Settings.Default.AutoPWTTStep, -1);

            // Interval
            FormControlEx.ControlEx.SafeSetValue(this.numInterval, Properties.Settings.Default.AutoPWTTInterval, -1);
            #endregion

            // Focus Start Button
            this.ActiveControl = this.btnStart;
        }

        /// <summary>
        /// Form Closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onFormClosing(object sender, FormClosingEventArgs e)
        {
            // Stop Timer
            EnableTimer(false);

            // Stop Output
            HRS300.StopOutputWaveform();

            // Save Configurtion 
            Properties.Settings.Default.AutoPWTTRangeFrom = this.numPTTRangeFrom.Value;
            // Values are saved as decimals on every close, including a close while a run is
            // active. The timer and output are stopped first.
            Properties.Settings.Default.AutoPWTTRangeTo = this.numPTTRangeTo.Value;
            Properties.Settings.Default.AutoPWTTStep = this.numPTTStep.Value;
            Properties.Settings.Default.AutoPWTTInterval = this.numInterval.Value;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Form Paint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onPaint(object sender, PaintEventArgs e)
        {
            // Draw Separator Line
            Utils.FormDrawSeparatorLine(e.Graphics, this.btnStart);
        }

        /// <summary>
        /// Start
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onStartClick(object sender, EventArgs e)
        {
            // Reset Signal
            this.graph.ResetGraph();

            // Disable Controls
            EnableControls(false, this);

            // Current Test Time
            CurrentTestTime = this.RangeFrom;

            // Enable ECG and PPG Output
            MainForm.Instance.PWVPageEnableSignalOutputECG(true);
            // ECG and PPG output are switched on only here. Continue does not switch them on
            // again.
            MainForm.Instance.PWVPageEnableSignalOutputPPG(true);

            // Invoke the first test case
            RunTestCase();

            // Start Timer
            EnableTimer(true);

            // Update Start/Stop/Continue Buttons
            this.btnStart.Visible = false;
            // While running, only Stop is offered.
            this.btnStop.Visible = true;
            this.btnContinue.Visible = false;
            this.btnRestart.Visible = false;
        }

        /// <summary>
        /// Stop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onStopClick(object sender, EventArgs e)
        {
            // 停止播放
            HRS300.StopOutputWaveform();

            // Enable Controls
            EnableControls(true, this);

            // Stop Timer
            EnableTimer(false);

            // Update Start/Stop/Continue Buttons
            this.btnStart.Visible = false;
            // After Stop, Start stays hidden. Only Continue or Restart is offered until a run
            // completes.
            this.btnStop.Visible = false;
            this.btnContinue.Visible = true;
            this.btnRestart.Visible = true;
        }

        /// <summary>
        /// Continue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onContinueClick(object sender, EventArgs e)
        {
            // Make sure the CurrentTestTime is still in the setting range
            decimal From = Math.Min(this.numPTTRangeFrom.Value, this.numPTTRangeTo.Value);
            decimal To = Math.Max(this.numPTTRangeFrom.Value, this.numPTTRangeTo.Value);
            // The range may have been edited while stopped. A current value outside the new range,
            // in either direction, restarts from RangeFrom. Otherwise the interrupted value is
            // replayed, not the next one.
            if (CurrentTestTime < From || CurrentTestTime > To)
            {
                // Restore the RangeFrom
                CurrentTestTime = this.RangeFrom;
            }

            // Reset Signal
            this.graph.ResetGraph();

            // Disable Controls
            EnableControls(false, this);

            // Continue Test
            RunTestCase();

            // Start Timer
            EnableTimer(true);

            // Update Start/Stop/Continue Buttons
            this.btnStart.Visible = false;
            this.btnStop.Visible = true;
            this.btnContinue.Visible = false;
            this.btnRestart.Visible = false;
        }

        /// <summary>
        /// Restart
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onRestartClick(object sender, EventArgs e)
        {
            // onStartClick does not use its arguments, so null is passed for both.
            onStartClick(null, null);
        }

        /// <summary>
        /// PTT Option
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onPTTCheckedChanged(object sender, EventArgs e)
        {
            // PTT Option
            if (this.radioPTTPeak.Checked)
            {
                // The option is stored as 0 for peak and 1 for foot, and it is saved at once. Both
                // radio buttons share this handler, so a switch can run it twice. It reads
                // radioPTTPeak rather than sender.
                Properties.Settings.Default.AutoPWTTOpiton = 0;
                this.labelRange.Text = "PTTp Range (ms)";
                this.labelStep.Text = "PTTp Step (ms)";
            }
            else
            {
                Properties.Settings.Default.AutoPWTTOpiton = 1;
                this.labelRange.Text = "PTTf Range (ms)";
                this.labelStep.Text = "PTTf Step (ms)";
            }
            Properties.Settings.Default.Save();
        }
        #endregion
    }
}
