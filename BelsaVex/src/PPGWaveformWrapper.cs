using System;
using System.Runtime.InteropServices;


namespace BelsaVex
{
    /// <summary>
    /// These classes hold the struct in a reference type, so holders share one instance instead of
    /// copies.
    /// </summary>
    public class PPGWaveformWrapper
    {
        public PPG_WAVEFORM waveform;
        public OutputSignalCallback callback = null;

        public PPGWaveformWrapper(PPG_WAVEFORM waveform, OutputSignalCallback callback)
        {
            this.waveform = waveform;
            this.callback = callback;
        }
    }

    public class PlayRawDataWrapper
    {
        public PLAY_RAW_DATA rawData;

        public PlayRawDataWrapper(PLAY_RAW_DATA rawData)
        {
            this.rawData = rawData;
        }
    }

    /// <summary>
    /// AC and DC are addresses only. Copying this struct never copies sample data.
    /// </summary>
    public struct PLAY_RAW_DATA
    {
        public double SampleRate;
        public int Size;
        public int SyncPulse;
        public IntPtr AC;
        public IntPtr DC;
        public OutputSignalCallback cb;

        public PLAY_RAW_DATA(double sampleRate, int size, SyncPulse syncPulse, IntPtr ac, IntPtr dc, OutputSignalCallback cb)
        {
            this.SampleRate = sampleRate;
            this.Size = size;
            // The enum is stored as a plain int, so this field marshals as an integer.
            this.SyncPulse = (int)syncPulse;
            this.AC = ac;
            this.DC = dc;

            this.cb = cb;
        }
    }

    /// <summary>
    /// Every array is null until Init runs, and status values are 0/1 flags kept as doubles.
    /// </summary>
    public struct FPGA_PD_REPORT
    {
        // status[0]: AC report, 1: AC has report, 0: not
        // status[1]: AC self-test, 1: passed, 0: failed
        // status[2]: AC thredhold passed, 1: passed, 0: failed
        // status[3]: DC report, 1: DC has report, 0: not
        // status[4]: DC self-test, 1: passed, 0: failed
        // status[5]: DC thredhold passed, 1: passed, 0: failed
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public double[] status;

        // ch1
        //  0: impedance [0,*]; 
        //  1: signal ratio [0,100]
        //  2: noise [0,*]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public double[] ch1;

        // ch2
        //  0: impedance [0,*]; 
        //  1: signal ratio [0,100]
        //  2: noise [0,*]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public double[] ch2;

        // cal_ch1: AC channel, heart rate, RR
        //  0: heart rate [*,120]; 
        //  1: instability count [0,100]
        //  2: confidence [0,100]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public double[] cal_ch1;

        // cal_ch2: DC channel, heart rate, RR
        //  0: heart rate [*,120]; 
        //  1: instability count [0,100]
        //  2: confidence [0,100]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public double[] cal_ch2;

        /// <summary>
        /// Array lengths here must match each SizeConst, so change them together.
        /// </summary>
        public void Init()
        {
            this.status = new double[6];
            this.ch1 = new double[3];
            this.ch2 = new double[3];
            this.cal_ch1 = new double[3];
            this.cal_ch2 = new double[3];
        }
    }

}
