using System;
using System.Runtime.InteropServices;

namespace lanneno.Windows
{
    /// <summary>
    /// Window slide/blend animation of user32 (AnimateWindow), used by frmLadeAs to slide its list
    /// and edit views. Where user32 is not there (Mono on Linux) nothing is animated.
    /// </summary>
    public static class Animation
    {
        [Flags]
        public enum AnimateWindowFlags
        {
            HorizontalPositive = 0x00000001,
            HorizontalNegative = 0x00000002,
            VerticalPositive = 0x00000004,
            VerticalNegative = 0x00000008,
            Center = 0x00000010,
            Hide = 0x00010000,
            Activate = 0x00020000,
            Slide = 0x00040000,
            Blend = 0x00080000
        }

        [DllImport("user32.dll", EntryPoint = "AnimateWindow", SetLastError = true)]
        private static extern bool NativeAnimateWindow(IntPtr hwnd, int time, AnimateWindowFlags flags);

        public static bool AnimateWindow(IntPtr hwnd, int time, AnimateWindowFlags flags)
        {
            try
            {
                return NativeAnimateWindow(hwnd, time, flags);
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }
    }
}
