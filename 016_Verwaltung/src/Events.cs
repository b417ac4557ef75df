using System;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Application-wide error notice: the main window subscribes and shows its error menu entry
    /// with the reported text. Program's handler of unhandled UI-thread exceptions reports each one.
    /// </summary>
    public static class Events
    {
        public static event EventHandler<string> ErrorOccured;

        public static void RaiseErrorOccured(object sender, string message) => ErrorOccured?.Invoke(sender, message);
    }
}
