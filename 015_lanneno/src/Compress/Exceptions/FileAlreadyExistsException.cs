/*
 * Exception type that FileCompressor and FileDecompressor throw when the file they would write
 * already exists and overwriting is off; each constructor forwards to the matching Exception
 * constructor.
 */
using System;
using System.Runtime.Serialization;

namespace lanneno.Compress.Exceptions
{
    public class FileAlreadyExistsException : Exception
    {
        public FileAlreadyExistsException()
        {
        }

        public FileAlreadyExistsException(string message)
            : base(message)
        {
        }

        public FileAlreadyExistsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected FileAlreadyExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
