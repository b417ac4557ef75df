/*
 * Exception type whose constructors each forward to the matching Exception constructor; the
 * protected one restores an instance from SerializationInfo during deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace lanneno.Compress.Exceptions
{
    public class FileNotExistsException : Exception
    {
        public FileNotExistsException()
        {
        }

        public FileNotExistsException(string message)
            : base(message)
        {
        }

        public FileNotExistsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected FileNotExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
