using System;
using System.Runtime.InteropServices;

namespace BelsaVex
{
    /// <summary>
    /// Pack = 1 leaves no padding between fields, so field order and every field size must match
    /// the native record byte for byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct WFDB_SIGNAL
    {
        /// <summary>
        /// Under the default Ansi character set each char marshals as one byte, so this name takes
        /// 256 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)] public char[] FileName;                /* filename where the signal can be found */
        public int Format;            /* format of the signal (8, 16, or 24-bit data signal, 32-bit annotation signal) */
        public int SamplesPerFrame;   /* number of samples per frame */
        public int Skew;
        public int ByteOffset;        /* byte offset to the first sample */
        public Double ADCGain;        /* number of increments of the internal sample values per unit of the external physical quantity */
        public int ADCBaseLine;       /* internal sample value corresponding to external value zero */
        /// <summary>
        /// ADCUnit and the three Reserved chars together fill four bytes before ADCResolution.
        /// </summary>
        public char ADCUnit;             /* ADC physical unit (digit-unit) */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public char[] Reserved;        /* reserved */
        public int ADCResolution;     /* number of bits in the ADC's representation of the signal */
        public int ADCZero;           /* nominal ADC value which corresponds to a physical signal value of zero */
        public int InitialValue;      /* initial value of the signal immediately after reading the header file */
        public int Checksum;          /* checksum of samples */
        public int BlockSize;         /* number of bytes in a signal block */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public char[] Description;      /* signal description */
    };

    /// <summary>
    /// Same one-byte packing as WFDB_SIGNAL; the 36 nested signal records are laid out inline.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct WFDB_HEADER
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)] public char[] RecordName;       /* record name */
        public int NumberOfSetments;        /* the number of segments, 0 if not a multi-segment record */
        public int NumberOfSignals;         /* number of signals */
        public int SamplingFrequency;       /* sampling frequency (in Hertz) */
        public int CounterFrequency;        /* least common denominator of the sample rates of all signals */
        public int BaseCounter;             /* index of the very first sample following the time given by the base time and date */
        public int NumberOfSamplesPerSignal;/* number of samples to be read from each signal */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public char[] BaseTime;           /* hour:minute:sec of Base Date and Time */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public char[] BaseDate;           /* day/month/year */
        /// <summary>
        /// Always 32 bytes in native memory, whatever the managed array holds.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] Reserved;         /* for future expansion */
        /// <summary>
        /// Native memory always holds 36 signal slots, whatever NumberOfSignals says.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36)] public WFDB_SIGNAL[] Signal;           /* list of signals */
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct WFDB_ANNOTATION
    {
        /// <summary>
        /// Divide by the sampling frequency to get seconds, e.g. 720 at 360 Hz is 2 s.
        /// </summary>
        public int Time;                  /* the time of occurrence of the annotation (in sample intervals) */
        public char Type;                    /* each annotation must belong to one type */
        public char Reserved;                /* reserved for future use */
        public short SubType;               /* secondary classification information */
        public short Channel;               /* number of the signal channel with which an annotation is associated */
        public short Number;                /* optional secondary classification information */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public char[] AuxText;               /* optional 'free text' entry */
    };
}
