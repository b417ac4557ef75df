/*
 * Win32 imports for drawing lines straight onto a window's device context through GDI.
 */
using System;
using System.Runtime.InteropServices;

namespace lanneno.DragDrop
{
    internal static class Win32
    {
        /// <summary>
        /// Raster mode that inverts the pixels underneath, so drawing the same line twice restores
        /// the original.
        /// </summary>
        public const int R2_NOT = 6;

        /// <summary>
        /// Each device context taken from here must be given back through ReleaseDC.
        /// </summary>
        [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool LineTo(IntPtr hdc, int x, int y);

        /// <summary>
        /// Pass IntPtr.Zero when the previous pen position is not needed.
        /// </summary>
        [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool MoveToEx(IntPtr hdc, int x, int y, IntPtr lpPoint);

        [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SetROP2(IntPtr hdc, int fnDrawMode);
       
    }
}
