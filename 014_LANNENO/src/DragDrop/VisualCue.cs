using System.Drawing;
using System.Windows.Forms;

namespace lanneno.DragDrop
{
    /// <summary>
    /// Draws an insertion marker over a ListBox by inverting screen pixels, so drawing the same
    /// spot again erases it.
    /// </summary>
    public class VisualCue
    {
        private readonly ListBox _listBox;

        /// <summary>
        /// Index value meaning no marker is currently shown.
        /// </summary>
        public const int NoVisualCue = -1;

        public int Index { get; private set; } = NoVisualCue;

        public VisualCue(ListBox listBox)
        {
            _listBox = listBox;
        }

        public void Clear()
        {
            if (Index != NoVisualCue)
            {
                // Redrawing the same position with R2_NOT restores the original pixels.
                Draw(Index);
                Index = NoVisualCue;
            }
        }

        public void Draw(int itemIndex)
        {
            // Calculate the coordinates of the start (bottom) 
            // and end (top) points of the line we'll draw.
            Rectangle itemRect;

            // lines which will be drawn
            Point start, end, start1, end1;
            // Sorted lists have no meaningful insertion point, so a two-pixel line along the left
            // edge is drawn instead.
            if (_listBox.Sorted)
            {
                // we are drawing along the entire left side of the control
                itemRect = _listBox.ClientRectangle;
                itemRect = _listBox.RectangleToScreen(itemRect);

                start = new Point(itemRect.Left, itemRect.Top);
                end = new Point(itemRect.Left, itemRect.Bottom);

                start1 = new Point(itemRect.Left + 1, itemRect.Top);
                end1 = new Point(itemRect.Left + 1, itemRect.Bottom);
            }
            else
            {
                // we are drawing along the entire top of the item
                if (_listBox.Items.Count == 0)
                {
                    // nothing in the listbox to do, so draw visual cue
                    // along the top of the listbox
                    itemRect = _listBox.ClientRectangle;
                }
                else if (itemIndex < _listBox.Items.Count)
                {
                    itemRect = _listBox.GetItemRectangle(itemIndex);
                }
                else
                {
                    // we are drawing past the end of the listbox contents
                    itemRect = _listBox.GetItemRectangle(_listBox.Items.Count - 1);

                    // move rectangle top and bottom down by the height of the item
                    itemRect.Y += itemRect.Height;
                }

                // Moves the line one pixel up to sit between items; clamped so it never leaves the
                // client area.
                itemRect.Y -= 1;

                if (itemRect.Y < _listBox.ClientRectangle.Y)
                {
                    itemRect.Y = _listBox.ClientRectangle.Y;
                }

                // convert client coordinates to screen coordinates
                itemRect = _listBox.RectangleToScreen(itemRect);

                start = new Point(itemRect.Left, itemRect.Top);
                end = new Point(itemRect.Right, itemRect.Top);

                start1 = new Point(itemRect.Left, itemRect.Top + 1);
                end1 = new Point(itemRect.Right, itemRect.Top + 1);
            }

            // get device context, set the rasterop mode, then draw the line.
            nint hdc = Win32.GetDC(System.IntPtr.Zero);

            // R2_NOT inverts destination pixels, which makes the line visible on any background
            // and reversible.
            Win32.SetROP2(hdc, Win32.R2_NOT);

            Win32.MoveToEx(hdc, start.X, start.Y, System.IntPtr.Zero);
            Win32.LineTo(hdc, end.X, end.Y);

            Win32.MoveToEx(hdc, start1.X, start1.Y, System.IntPtr.Zero);
            Win32.LineTo(hdc, end1.X, end1.Y);
            // Draws directly on the screen DC, so the marker ignores window clipping until it is
            // cleared.
            Win32.ReleaseDC(System.IntPtr.Zero, hdc);

            Index = itemIndex;
        }
    }
}
