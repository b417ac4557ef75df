/*
 * Holds the dropped items, the drop operation, and the drop's source and target.
 */
namespace lanneno.DragDrop
{
    public class DroppedEventArgs
    {
        public object[] DroppedItems { get; set; }
        public DropOperation Operation { get; set; }
        public IDragDropSource Source { get; set; }
        public IDragDropSource Target { get; set; }
    }
}
