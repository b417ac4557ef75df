/*
 * Internal exception type for printing failures, visible only inside its assembly. The
 * constructors pass the message and inner exception straight to Exception.
 */
using System;

namespace lanneno.ErrorHandling
{
    [Serializable]
    internal class LannenoPrintingException : Exception
    {
        public LannenoPrintingException()
        {
        }

        public LannenoPrintingException(string message) : base(message)
        {
        }

        public LannenoPrintingException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
