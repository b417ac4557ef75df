/*
 * Compresses data with the framework's DeflateStream or GZipStream, picked by an Algorithm value;
 * the byte array overload wraps input and output in MemoryStreams and calls the stream overload.
 */
using System.IO;
using System.IO.Compression;

namespace lanneno.Compress.Compressor
{
    public class Compressor
    {
        public static void Compress(Stream sourceStream, Stream targetStream, Algorithm algorithm = Algorithm.Zip,
            CompressionLevel cl = CompressionLevel.Optimal)
        {
            // Only Zip and Gz are handled; any other Algorithm value leaves targetStream empty.
            switch (algorithm)
            {
                case Algorithm.Zip:
                    // Disposing the compression stream writes the final block and also closes
                    // targetStream.
                    using (var compressionStream = new DeflateStream(targetStream, cl))
                    {
                        sourceStream.CopyTo(compressionStream);
                    }

                    break;

                case Algorithm.Gz:
                    using (var compressionStream = new GZipStream(targetStream, cl))
                    {
                        sourceStream.CopyTo(compressionStream);
                    }
                    
                    break;
            }
        }

        public static byte[] Compress(byte[] data, Algorithm algorithm = Algorithm.Zip, CompressionLevel cl = CompressionLevel.Optimal)
        {
            using (var inMemoryStream = new MemoryStream(data))
            {
                using (var outMemoryStream = new MemoryStream())
                {
                    Compress(inMemoryStream, outMemoryStream, algorithm, cl);
                    // ToArray still works on a closed MemoryStream, which matters because the
                    // inner call already closed it.
                    return outMemoryStream.ToArray();
                }
            }
        }
    }
}
