/*
 * Subclasses RichTextBox and adds no behavior; its constructor is empty.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoRichTextBox : RichTextBox
    {
        public LannenoRichTextBox()
        {
        }
    }
}
