using System;

namespace Win32Ex
{
    /// <summary>
    /// Distinct bits, so the two options can be ORed together, giving 3.
    /// </summary>
    public static class DuplicateOptions
    {
        public const int DUPLICATE_CLOSE_SOURCE = 1;
        public const int DUPLICATE_SAME_ACCESS = 2;
    }

    public delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);
}
