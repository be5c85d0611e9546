using System.Windows.Forms;

namespace BelsaVex
{
    public class SampleRateNumericUpDown : NumericUpDown
    {
        /// <summary>
        /// The ends repeat their neighbours, so the step methods scan only indexes 1 to 12 and can
        /// still move one entry outside that range.
        /// </summary>
        int[] sampleRate = { 25, 25, 64, 128, 250, 256, 360, 500, 512, 1000, 2000, 5000, 10000, 10000 };
        public SampleRateNumericUpDown()
        {
        }

        /// <summary>
        /// Moves to the next listed rate above Value. For example, 500 last matches index 7 and
        /// steps to 512, while 10000 or more ends on index 13, which is still 10000.
        /// </summary>
        public override void UpButton()
        {
            int count = -1;
            for (int i = 1; i < sampleRate.Length - 1; i++)
            {
                if (sampleRate[i] <= (int)Value)
                {
                    count = i;
                }
            }

            count++;
            // The chosen rate is saved to settings before it is shown.
            Properties.Settings.Default.WaveformRawSampleRate = sampleRate[count];
            Properties.Settings.Default.Save();
            FormControlEx.ControlEx.SafeSetValue(this, sampleRate[count]);
        }

        /// <summary>
        /// Moves to the largest listed rate below Value, so 500 gives 360. At 25 or less, count
        /// stays 0, giving 25.
        /// </summary>
        public override void DownButton()
        {
            int count = 0;
            for (int i = 1; i < sampleRate.Length - 1; i++)
            {
                if (sampleRate[i] < (int)Value)
                {
                    count = i;
                }
            }
            Properties.Settings.Default.WaveformRawSampleRate = sampleRate[count];
            Properties.Settings.Default.Save();
            FormControlEx.ControlEx.SafeSetValue(this, sampleRate[count]);
        }
    }
}
