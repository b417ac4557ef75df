/*
 * Chart palette of ten fixed colours, in the order they are handed to series. The trackball text
 * in LineReportingChart and VertriebscenterBarReportingChart indexes GlobalEntries by position to
 * colour its bullets. Changing the order or count here therefore also changes those bullets.
 */
using System.Drawing;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Charts
{
    public class LanvedexPalette : ChartPalette
    {
        public LanvedexPalette()
        {
            //yellow
            AddEntry(Color.FromArgb(253, 196, 81));

            //Dark Gray
            AddEntry(Color.FromArgb(134, 134, 134));

            // light green
            AddEntry(Color.FromArgb(215, 228, 189));

            // Blue
            AddEntry(Color.FromArgb(185, 205, 229));

            // light yerllow
            AddEntry(Color.FromArgb(196, 189, 151));

            //Light Gray
            AddEntry(Color.FromArgb(189, 193, 187));

            // Red
            AddEntry(Color.FromArgb(187, 28, 53));

            //Olive
            AddEntry(Color.FromArgb(145, 190, 30));

            // dark blue
            AddEntry(Color.FromArgb(79, 129, 189));

            //Brown
            AddEntry(Color.FromArgb(153, 102, 0));
        }

        private void AddEntry(Color color)
        {
            // The same colour is used for fill and stroke, so outlines match the fill.
            GlobalEntries.Add(color, color);
        }
    }
}
