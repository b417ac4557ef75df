/*
 * Immutable pair of an error text and its header; both are set once in the constructor and exposed
 * read-only.
 */
namespace Verwaltung.Classes
{
    /// <summary>
    /// Datenklasse für ein Fehlermeldung.
    /// </summary>
    public class ErrorMessage
    {
        private readonly string _Message;
        private readonly string _MessageHeader;

        public string Message => _Message;
        public string MessageHeader => _MessageHeader;

        public ErrorMessage(string sMessage, string sMessageHeader)
        {
            _Message = sMessage;
            _MessageHeader = sMessageHeader;
        
        }
    }
}
