/*
 * Suspends and resumes painting of a form through the Win32 WM_SETREDRAW message, sent with
 * SendMessage. BeginUpdate turns redrawing off, and EndUpdate turns it back on and invalidates the
 * form with all its children, so the two calls must be paired.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Addons
{
    internal class clsFormOptimations
    {

        private const int WM_SETREDRAW = 11;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        public static void BeginUpdate(Form formCtrl)
        {
            // wParam 0 stops the window from redrawing. Reading Handle creates the window handle
            // if none exists yet.
            SendMessage(formCtrl.Handle, WM_SETREDRAW, new IntPtr(0), new IntPtr(0));
        }

        public static void EndUpdate(Form formCtrl)
        {

            SendMessage(formCtrl.Handle, WM_SETREDRAW, new IntPtr(1), new IntPtr(0));
            // Invalidate(true) repaints the children too, since nothing was painted while redraw
            // was off.
            formCtrl.Invalidate(true);
        }
    }
}
