/*
 * Subclasses ListBox with no added behavior; the constructor only calls base.
 */
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoListBox : ListBox
    {
        public LannenoListBox() : base() { }
    }
}
