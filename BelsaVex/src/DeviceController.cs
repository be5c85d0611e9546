/*
 * Runs a list of TestItem steps one at a time, driving an ECG waveform and timed waits. Run
 * applies the step at the given index and returns the next index, or -1 after the last step. Most
 * steps only change one field of a shared ECG_WAVEFORM, which starts from UtilConfig defaults.
 * Those settings reach MainForm's ECG page only when a SetOutputFunc step runs. A wait step blocks
 * the calling thread until a one-second periodic timer counts down to zero or Stop releases it.
 * While it counts down, the timer reports the seconds left through SetWaitStatus and can beep.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Media;

namespace BelsaVex
{
    public class DeviceController
    {
        /// <summary>
        /// Released by the timer when the countdown ends, or by Stop, and waited on by DoItemWait.
        /// </summary>
        private AutoResetEvent waitEvent = new AutoResetEvent(false);
        private Multimedia.Timer waitTimer = new Multimedia.Timer();
        private ECG_WAVEFORM ecgWaveform;

        public DeviceController(TestItem[] item)
        {
            this.ecgWaveform = UtilConfig.GetECGWaveformDefault();
            this.TestProcedure = item;
            // Periodic, 1000 ms, so each Tick takes one second off waitCounter.
            this.waitTimer.Mode = Multimedia.TimerMode.Periodic;
            this.waitTimer.Resolution = 1;
            this.waitTimer.Period = 1000;
            this.waitTimer.Tick += new EventHandler(WaitTimer);
        }

        public delegate void SetTestItemDescriptionHandler(string description);
        /// <summary>
        /// Called with the step's description before the step runs, but only when both the
        /// description and the delegate are set.
        /// </summary>
        public SetTestItemDescriptionHandler SetTestItemDescription;

        public delegate void SetWaitStatusHandler(int wait);
        /// <summary>
        /// Gets the seconds left: -1 for a wait with no end, 0 when a timed wait ends.
        /// </summary>
        public SetWaitStatusHandler SetWaitStatus;

        /// <summary>
        /// Step names that match no case do nothing, but the index still moves on. A Value that
        /// does not parse throws.
        /// </summary>
        public int Run(int index)
        {
            TestItem testItem = TestProcedure[index];
            string name = testItem.Name;

            if (!string.IsNullOrEmpty(TestProcedure[index].Description) &&
                 SetTestItemDescription != null)
            {
                SetTestItemDescription(TestProcedure[index].Description);
            }

            switch (name)
            {
                case "SetDCOffsetVariableMode":
                    this.ecgWaveform.DCOffsetVariable = int.Parse(testItem.Value);
                    break;
                case "SetDCOffset":
                    this.ecgWaveform.DCOffset = int.Parse(testItem.Value);
                    break;
                case "SetInputImpedanceMode":
                    // Inverted mapping: "1" gives 0 and "0" gives 255.
                    this.ecgWaveform.Impedance = Int32.Parse(testItem.Value) != 0 ? 0 : 255;
                    break;
                case "SetOutputLead":
                    // "0" gives 0, and any other number gives 255.
                    this.ecgWaveform.Electrode = Int32.Parse(testItem.Value) == 0 ? 0 : 255;
                    break;
                case "SetAmplitude":
                    this.ecgWaveform.Amplitude = double.Parse(testItem.Value);
                    break;
                case "SetFrequency":
                    this.ecgWaveform.Frequency = double.Parse(testItem.Value);
                    // TimePeriod is the period in whole milliseconds, truncated. "2" gives 500 and
                    // "3" gives 333.
                    this.ecgWaveform.TimePeriod = (int)(1000.0 / double.Parse(testItem.Value));
                    break;
                case "SetPulseWidth":
                    this.ecgWaveform.PulseWidth = int.Parse(testItem.Value);
                    break;
                case "SetQRSDuration":
                    this.ecgWaveform.QRSDuration = int.Parse(testItem.Value);
                    break;
                case "SetTWave":
                    this.ecgWaveform.TWave = double.Parse(testItem.Value);
                    break;
                case "SetPacingAmplitude":
                    this.ecgWaveform.PacingAmplitude = double.Parse(testItem.Value);
                    // Takes the integer part of the amplitude, so an amplitude of 0.5 gives 0.
                    this.ecgWaveform.PacingEnabled = (int)this.ecgWaveform.PacingAmplitude;
                    break;
                case "SetPacingDuration":
                    this.ecgWaveform.PacingDuration = double.Parse(testItem.Value);
                    break;
                case "SetPacingRate":
                    this.ecgWaveform.PacingRate = int.Parse(testItem.Value);
                    break;
                case "SetOutputFunc":
                    this.ecgWaveform.WaveformType = int.Parse(testItem.Value);
                    // Output is enabled first, then the waveform carrying every earlier setting is
                    // sent, and only then is output started.
                    MainForm.Instance.ECGPageEnableOutputByPlayRawData();
                    MainForm.Instance.ECGPageSetWaveform(this.ecgWaveform);
                    MainForm.Instance.ECGPageInvokeOutputting(false);
                    break;
                case "StopOutput":
                    MainForm.Instance.StopAllOutputting();
                    break;
                case "wait":
                    // Blocks here, so Run returns only after the wait ends.
                    DoItemWait(testItem);
                    break;
            }

            if (++index >= TestProcedure.Length)
            {
                return -1;
            }

            return index;
        }

        /// <summary>
        /// Ends a wait at once, including one with no end, by stopping the timer and setting the
        /// event.
        /// </summary>
        public void Stop()
        {
            this.waitTimer.Stop();
            this.waitEvent.Set();
        }

        private TestItem[] TestProcedure { get; set; }
        /// <summary>
        /// -1 means no beeping.
        /// </summary>
        private int WaitingAlarm { get; set; }
        private int waitCounter;

        private void DoItemWait(TestItem testItem)
        {
            // The step's Value is seconds: 0 returns at once, and -1 waits until Stop is called.
            int wait = Convert.ToInt32(testItem.Value);

            if (wait == 0)
            {
                return;
            }

            if (String.IsNullOrEmpty(testItem.Alarm))
            {
                this.WaitingAlarm = -1;
            }
            else
            {
                this.WaitingAlarm = Convert.ToInt32(testItem.Alarm);
            }

            // Clears any signal left by an earlier Stop, so only the timer or a later Stop can end
            // this wait.
            waitEvent.Reset();

            // No timer is started here, so only Stop can release this wait.
            if (wait == -1)
            {
                if (SetWaitStatus != null)
                {
                    SetWaitStatus(wait);
                }
                waitEvent.WaitOne();
                return;
            }

            // The counter is set before the timer starts, so the first Tick counts down from the
            // full value.
            this.waitCounter = wait;
            this.SetWaitStatus(this.waitCounter);
            this.waitTimer.Start();
            waitEvent.WaitOne();
        }

        private void WaitTimer(object sender, EventArgs e)
        {
            // For a wait of 5, the first four ticks report 4, 3, 2 and 1. The fifth reaches 0,
            // reports 0, releases the waiter and stops the timer.
            if (--this.waitCounter <= 0)
            {
                this.SetWaitStatus(0);
                waitEvent.Set();
                this.waitTimer.Stop();
                return;
            }

            // With an alarm of 5 and a wait of 10, it beeps at 4 and 2, never at 0.
            if (this.WaitingAlarm != -1 && 
                this.waitCounter < this.WaitingAlarm && 
                this.waitCounter % 2 == 0)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            this.SetWaitStatus(this.waitCounter);
        }
    }
}
