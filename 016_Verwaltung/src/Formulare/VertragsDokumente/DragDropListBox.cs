using System.Windows.Forms;
using lanneno.DragDrop;

namespace lanneno.UI.Forms.Controls.DragDrop
{
    /// <summary>
    /// A list box with the drag-and-drop settings the contract document dialog sets (group, mode, whether it is a
    /// drop target). The dialog handles the drag events itself.
    /// </summary>
    public class DragDropListBox : ListBox
    {
        public string DragDropGroup { get; set; }

        public DragDropMode DragDropMode { get; set; }

        public bool IsDragDropTarget { get; set; }
    }
}
