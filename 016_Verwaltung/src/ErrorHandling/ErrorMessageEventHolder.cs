using Verwaltung.Classes;

namespace Verwaltung.ErrorHandling
{
    /// <summary>
    /// Klasse speichert die ErrorMessage für einen Event
    /// </summary>
    class ErrorMessageEventHolder
    {
        /// <summary>
        /// Declared here so handlers can subscribe to error messages raised by this holder.
        /// </summary>
        public event ErrorMessageEvent ErrorMessageRaised;
    }
}
