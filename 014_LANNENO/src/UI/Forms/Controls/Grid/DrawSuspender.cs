using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Grid;

/// <summary>
/// Stops and restarts the repainting of one control (WM_SETREDRAW), as clsFormOptimations does for a form.
/// Every SuspendDrawing needs a matching ResumeDrawing.
/// </summary>
internal static class DrawSuspender
{
    private const int WM_SETREDRAW = 11;

    [DllImport("user32.dll")]
    private static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

    public static void SuspendDrawing(Control control)
    {
        // user32 exists only on Windows; elsewhere the control simply keeps painting.
        if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            return;

        SendMessage(control.Handle, WM_SETREDRAW, new IntPtr(0), new IntPtr(0));
    }

    public static void ResumeDrawing(Control control)
    {
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            SendMessage(control.Handle, WM_SETREDRAW, new IntPtr(1), new IntPtr(0));

        // Re-enabling redraw does not repaint by itself.
        control.Invalidate(true);
    }
}
