/*
 * Captures the whole screen that shows a given control, not just the control, into a bitmap
 * exposed as Image; a null control leaves Image null, and Dispose releases the bitmap when one
 * exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace lanneno.Graphics;

public class Screenshot : IDisposable
{
    public Screenshot(Control control)
    {
        GenerateBitmap(control);
    }

    public Image Image { get; private set; }

    private void GenerateBitmap(Control control)
    {
        if (control is null) return;

        var screen = Screen.FromControl(control);
        var bitmap = new Bitmap(screen.Bounds.Width, screen.Bounds.Height);
        using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
        {
            graphics.CopyFromScreen(screen.Bounds.X, screen.Bounds.Y, 0, 0, bitmap.Size);
        }

        Image = bitmap;
    }

    public void Dispose()
    {
        if (Image is null) return;
        Image.Dispose();
    }
}
