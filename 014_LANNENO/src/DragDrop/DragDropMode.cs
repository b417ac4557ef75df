namespace lanneno.DragDrop
{
    /// <summary>
    /// Chooses whether a drag carries files from the file system or items between controls.
    /// </summary>
    public enum DragDropMode
    {
        FileSystem,
        Controls,
        // added: used by 016 VertragsDokumentEditForm, value not known
        None = 2
    }
}
