/*
 * Times one interval at a time through a singleton. Start begins a fresh Stopwatch, and Stop halts
 * it and returns the elapsed time.
 */
using System;
using System.Diagnostics;

namespace Performance
{
    class PerfTest
    {
        Stopwatch watch = new Stopwatch();
        private static PerfTest instance = new PerfTest();

        private PerfTest()
        {
        }

        public static PerfTest Instance
        {
            get { return instance; }
        }

        public void Start()
        {
            // A new Stopwatch each time restarts the count at zero. Calling Stop before any Start
            // returns zero.
            watch = new Stopwatch();

            watch.Start();
        }

        public TimeSpan Stop()
        {
            watch.Stop();

            return watch.Elapsed;
        }
    }
}
