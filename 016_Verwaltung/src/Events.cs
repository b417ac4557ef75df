using System;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Application-wide error notice: the main window subscribes and shows its error menu entry
    /// with the reported text.
    /// </summary>
    public static class Events
    {
        public static event EventHandler<string> ErrorOccured;
    }
}
