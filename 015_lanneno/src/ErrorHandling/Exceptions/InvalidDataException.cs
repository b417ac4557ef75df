/*
 * Declares a serializable exception type with no members of its own; each constructor forwards to
 * Exception, including the protected one that restores an instance from SerializationInfo.
 */
namespace lanneno.ErrorHandling.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class InvalidDataException : Exception
    {
        public InvalidDataException() { }

        public InvalidDataException(string message) : base(message) { }

        public InvalidDataException(string message, Exception innerException) : base(message, innerException) { }

        protected InvalidDataException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
