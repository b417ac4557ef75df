/*
 * Holds an error's message, stack trace and creation time in a nested serializable class. Its
 * parameterless constructor stamps the local time, and the message constructor chains to it.
 */
using System;

namespace lanneno.ErrorHandling
{
    public class SerializableException
    {
        [Serializable]
        public class Error
        {
            public string Message { get; set; }
            public string StackTrace { get; set; }
            public DateTime TimeStamp { get; set; }

            public Error()
            {
                TimeStamp = DateTime.Now;
            }

            public Error(String Message) : this()
            {
                this.Message = Message;
            }

            public override string ToString()
            {
                // Concatenates the two with no separator; a null part adds nothing, so an error
                // with neither set yields an empty string.
                return Message + StackTrace;
            }
        }
    }
}
