namespace lanneno.DragDrop
{
    /// <summary>
    /// Lists with the same DragDropGroup can exchange items; the Move and Copy flags decide which
    /// operations this source allows.
    /// </summary>
    public interface IDragDropSource
    {
        //things that are used by both, target and source:
        string DragDropGroup { get; }

        //things that I use as the source of a D&D operation:
        bool IsDragDropMoveSource { get; }
        bool IsDragDropCopySource { get; }

        //I need to know which selection to drag
        object[] GetSelectedItems();
        //I need to remove what was D&D
        void RemoveSelectedItems(ref int rowIndexToAjust);
        /// <summary>
        /// RemoveSelectedItems takes the row index by ref, since removing rows above the drop point
        /// shifts it.
        /// </summary>
        void OnDropped(DroppedEventArgs e);
    }
}
