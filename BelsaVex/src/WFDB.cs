/*
 * Wraps the native WFDB.dll through cdecl P/Invoke calls and adds managed helpers around the raw
 * entry points. ReadHeader returns a native header pointer. LoadSignal, NextSample,
 * LoadAnnotation, NextAnnotation and Seek all take that pointer, and FreeHeader releases it.
 * SignalAmplitude copies a buffer that the native side allocates and then hands it back to
 * MemFree. GetTime turns the character fields of the header copy into a DateTime.
 */
using System;
using System.Runtime.InteropServices;

namespace BelsaVex
{
    public class WFDB
    {
        /// <summary>
        /// This is a bare file name, so the library is found through the platform's normal DLL
        /// search the first time any import is called.
        /// </summary>
        const String DllFilePath = "WFDB.dll";

        #region Import functions

        /// <summary>
        /// SignalAmplitude uses this to release the amplitude buffer after copying it.
        /// </summary>
        [DllImport(DllFilePath, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "WFDBMemFree")]
        private static extern void MemFree(IntPtr data);

        [DllImport(DllFilePath, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "WFDBReadHeader")]
        static extern IntPtr WFDBReadHeader(String filePath);

        [DllImport(DllFilePath, CallingConvention = CallingConvention.Cdecl, EntryPoint = "WFDBFreeHeader")]
        public static extern void FreeHeader(IntPtr header);

        [DllImport(DllFilePath, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "WFDBLoadSignal")]
        [return : MarshalAs(UnmanagedType.I1)]
        public static extern bool LoadSignal(String pathName, IntPtr header);

        /// <summary>
        /// The ref double is the address of the first array element, so the native side writes
        /// straight into the caller's array; NextSample supplies that address.
        /// </summary>
        [DllImport(DllFilePath, CallingConvention = CallingConvention.Cdecl, EntryPoint = "WFDBNextSample")]
        static extern int WFDBNextSample(IntPtr header, ref double values, int count);

        [DllImport(DllFilePath, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "WFDBLoadAnnotation")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool LoadAnnotation(String filePath, IntPtr header);

        [DllImport(DllFilePath, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "WFDBNextAnnotation")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool NextAnnotation(IntPtr header, out WFDB_ANNOTATION annotation);

        [DllImport(DllFilePath, CallingConvention = CallingConvention.Cdecl, EntryPoint = "WFDBSeek")]
        public static extern void Seek(IntPtr header, int position);

        [DllImport(DllFilePath, CallingConvention = CallingConvention.Cdecl, EntryPoint = "WFDBConvertAHA")]
        public static extern void ConvertAHA(String filePath, String destFolder);

        #endregion
        [DllImport(DllFilePath, CallingConvention = CallingConvention.Cdecl, EntryPoint = "WFDBSignalAmplitudeEx")]
        private static extern IntPtr WFDBSignalAmplitudeEx(String filePath, out int numberOfSignals);

        #region Helper Function

        /// <summary>
        /// Returns the raw pointer for later calls and FreeHeader, and also a managed copy of the
        /// struct taken once by PtrToStructure, so native changes made afterwards are not reflected
        /// in it. On a zero pointer the out header is a default struct.
        /// </summary>
        public static IntPtr ReadHeader(String filePath, out WFDB_HEADER header)
        {
            IntPtr p = WFDBReadHeader(filePath);
            if (p == IntPtr.Zero)
            {
                header = new WFDB_HEADER();
                return p;
            }

            header = (WFDB_HEADER)Marshal.PtrToStructure(p, typeof(WFDB_HEADER));

            return p;
        }

        public static int NextSample(IntPtr header, ref double[] values, int count)
        {
            // values[0] throws for a null or empty array, and count must not exceed the array
            // length because the native code fills count slots.
            return WFDBNextSample(header, ref values[0], count);
        }

        /// <summary>
        /// Returns one amplitude per signal, or null when the native call gives no buffer or a
        /// count of zero.
        /// </summary>
        public static double[] SignalAmplitude(String filePath)
        {
            int count = 0;
            IntPtr ptr = WFDBSignalAmplitudeEx(filePath, out count);

            if (ptr == IntPtr.Zero || count == 0) return null;

           double[] values = new double[count];
           // The native buffer is copied into managed memory before being freed, so the returned
           // array stays usable.
           Marshal.Copy(ptr, values, 0, count);
            MemFree(ptr);

            return values;
        }

        /// <summary>
        /// Reads the date as day/month/year, so dates[0] is the day and dates[2] the year. A
        /// two-part time such as "20:30" is read as minutes and seconds, giving 0 h 20 min 30 s.
        /// Any other shape returns DateTime(0), and non-numeric parts throw FormatException.
        /// </summary>
        public static DateTime GetTime(ref WFDB_HEADER header)
        {
            // The fixed char buffers are padded with NULs, which must be trimmed off before
            // splitting.
            String[] dates = new String(header.BaseDate).TrimEnd('\0').Split('/');
            String[] times = new String(header.BaseTime).TrimEnd('\0').Split(':');

            if (dates.Length != 3) return new DateTime(0);

            if (times.Length == 3)
                return new DateTime(Convert.ToInt32(dates[2]), Convert.ToInt32(dates[1]), Convert.ToInt32(dates[0]), Convert.ToInt32(times[0]), Convert.ToInt32(times[1]), Convert.ToInt32(times[2]));

            if (times.Length == 2)
                return new DateTime(Convert.ToInt32(dates[2]), Convert.ToInt32(dates[1]), Convert.ToInt32(dates[0]), 0, Convert.ToInt32(times[0]), Convert.ToInt32(times[1]));

            return new DateTime(0);
        }

        #endregion
    }
}
