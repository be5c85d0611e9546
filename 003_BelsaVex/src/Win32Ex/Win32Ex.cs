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

    public static class WindowAPI
    {
        public static IntPtr GetDC(IntPtr hWnd) { throw new NotImplementedException(); }
        public static int ReleaseDC(IntPtr hWnd, IntPtr hDC) { throw new NotImplementedException(); }
        public static bool BitBlt(IntPtr hdc, int x, int y, int cx, int cy, IntPtr hdcSrc, int x1, int y1, TernaryRasterOperations rop) { throw new NotImplementedException(); }
    }

    public enum TernaryRasterOperations : uint
    {
        SRCCOPY = 13369376,
    }
}
