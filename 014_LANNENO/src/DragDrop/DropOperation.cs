/*
 * Drop actions: reordering, or moving or copying items to or from here.
 */
namespace lanneno.DragDrop
{
    public enum DropOperation
    {
        Reorder,
        MoveToHere,
        CopyToHere,
        MoveFromHere,
        CopyFromHere
    }
}
