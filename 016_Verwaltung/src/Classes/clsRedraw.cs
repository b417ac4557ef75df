/*
 * Suspends and resumes painting of a form by sending WM_SETREDRAW to its window handle. Each
 * SuspendDrawing needs a matching ResumeDrawing, which turns redraw back on and invalidates the
 * form so it repaints.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Verwaltung.Classes
{
    internal class clsRedraw
    {
        private const int WM_SETREDRAW = 11;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public static void SuspendDrawing(Form frm)
        {
            // wParam 0 switches redraw off; reading Handle creates the window handle if it does
            // not exist yet.
            SendMessage(frm.Handle, WM_SETREDRAW, new IntPtr(0), new IntPtr(0));
        }

        public static void ResumeDrawing(Form frm)
        {
            SendMessage(frm.Handle, WM_SETREDRAW, new IntPtr(1), new IntPtr(0));
            // Repaints the form and, when it has one, its parent.
            frm.Invalidate(true);
            if (frm.Parent != null)
                frm.Parent.Invalidate(true);
        }
    }
}
