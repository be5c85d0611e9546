/*
 * Stores samples per channel as ArrayLists of boxed doubles. Add appends one row across all
 * channels, and the indexer copies a channel out as a double[].
 */
using System.Linq;
using System.Collections;

namespace BelsaVex
{
    public class WaveformSignal
    {
        ArrayList[] channelSignal;

        #region Constructors

        public WaveformSignal(int channelNumber)
        {
            // With zero channels the array stays null, so Add and the indexer throw.
            if (channelNumber == 0) return;
            channelSignal = new ArrayList[channelNumber];
            for (int i = 0; i < channelNumber; i++)
            {
                channelSignal[i] = new ArrayList();
            }
        }

        #endregion

        public void Add(double[] values)
        {
            int i = 0;
            for (; i < values.Length && i < channelSignal.Length; i++)
            {
                channelSignal[i].Add(values[i]);
            }

            // Channels with no value in this row receive 0, so every channel keeps the same
            // length.
            for (; i < channelSignal.Length; i++)
            {
                channelSignal[i].Add(0d);
            }
        }

        public double[] this[int index]
        {
            get
            {
                if (index >= channelSignal.Length)
                    return null;

                // Builds a new array on every call, so editing the result does not change the
                // stored samples; negative indexes throw.
                return (double[])channelSignal[index].ToArray(typeof(double));
            }
        }
    }
}
