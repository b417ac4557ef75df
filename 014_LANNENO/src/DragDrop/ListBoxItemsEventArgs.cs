/*
 * Event data holding a list of file strings in Files.
 */
using System;
using System.Collections.Generic;

namespace lanneno.DragDrop
{
    public class ListBoxItemsEventArgs : EventArgs
    {
        public List<string> Files { get; set; }
    }
}
