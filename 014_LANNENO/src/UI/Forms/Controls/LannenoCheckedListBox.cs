/*
 * Plain CheckedListBox subclass that adds nothing beyond the base constructor.
 */
using System.Windows.Forms;


namespace lanneno.UI.Forms.Controls
{
    public class LannenoCheckedListBox : CheckedListBox
    {
        public LannenoCheckedListBox() : base()
        {

        }
    }
}
