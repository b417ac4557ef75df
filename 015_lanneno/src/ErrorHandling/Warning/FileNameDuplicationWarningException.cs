/*
 * Gives duplicated file names their own warning exception type. Each constructor only forwards to
 * FileNameWarningException and adds no state of its own.
 */
using System;

namespace lanneno.ErrorHandling.Warning
{
    [Serializable]
    public class FileNameDuplicationWarningException : FileNameWarningException
    {
        public FileNameDuplicationWarningException()
        {
        }

        public FileNameDuplicationWarningException(string message) : base(message)
        {

        }

        public FileNameDuplicationWarningException(string message, Exception inner) : base(message, inner)
        {

        }
    }
}
