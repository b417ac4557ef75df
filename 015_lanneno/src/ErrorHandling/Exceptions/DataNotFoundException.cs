/*
 * Declares a serializable exception type with no members of its own; each constructor forwards to
 * Exception, including the protected one that restores an instance from SerializationInfo.
 */
namespace lanneno.ErrorHandling.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class DataNotFoundException : Exception
    {
        public DataNotFoundException() { }

        public DataNotFoundException(string message) : base(message) { }

        public DataNotFoundException(string message, Exception innerException) : base(message, innerException) { }

        protected DataNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
