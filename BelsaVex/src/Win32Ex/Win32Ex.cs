/*
 * Exposes Win32 calls for copying window pixels: GetDC yields a device context for a window,
 * BitBlt copies a rectangle between contexts using a raster operation, and ReleaseDC must hand
 * each GetDC context back afterwards.
 */
using System;
using System.Runtime.InteropServices;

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
        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// The return attribute maps the four-byte Win32 BOOL to bool, where false means the copy
        /// failed.
        /// </summary>
        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool BitBlt(IntPtr hdc, int x, int y, int cx, int cy, IntPtr hdcSrc, int x1, int y1, TernaryRasterOperations rop);
    }

    public enum TernaryRasterOperations : uint
    {
        /// <summary>
        /// SRCCOPY copies source pixels to the destination unchanged.
        /// </summary>
        SRCCOPY = 0x00CC0020,
    }
}
