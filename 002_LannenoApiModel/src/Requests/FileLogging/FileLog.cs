using Lanneno.Api.Model.Enums.FileLogging;

namespace Lanneno.Api.Model.Requests.FileLogging
{
    /// <summary>
    /// An exported file to be logged on the server.
    /// </summary>
    public class FileLog
    {
        public string DateiName { get; set; }
        public byte[] DateiBytes { get; set; }
        public FileLoggingType DateiLoggingType { get; set; }
    }
}
