/*
 * Gives a timestamp added to a file name its own warning exception type. Each constructor only
 * forwards to FileNameWarningException and adds no state.
 */
using System;

namespace lanneno.ErrorHandling.Warning
{
    [Serializable]
    public class FileNameTimestampAddedWarningException : FileNameWarningException
    {
        public FileNameTimestampAddedWarningException()
        {
        }

        public FileNameTimestampAddedWarningException(string message) : base(message)
        {

        }

        public FileNameTimestampAddedWarningException(string message, Exception inner) : base(message, inner)
        {

        }
    }
}
