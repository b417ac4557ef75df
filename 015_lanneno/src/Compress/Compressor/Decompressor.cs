/*
 * Reverses Compressor: the stream overload reads sourceStream through a DeflateStream or
 * GZipStream and copies the inflated bytes to targetStream, and the byte array overload runs it
 * between two MemoryStreams.
 */
using System.IO;
using System.IO.Compression;

namespace lanneno.Compress.Compressor
{
    public class Decompressor
    {
        public static void Decompress(Stream sourceStream, Stream targetStream,
            Algorithm algorithm = Algorithm.Zip)
        {
            // Values other than Zip and Gz write nothing.
            switch (algorithm)
            {
                case Algorithm.Zip:
                    // The algorithm must match the one used to compress; disposing this stream
                    // also closes sourceStream, while targetStream stays open.
                    using (var compressionStream = new DeflateStream(sourceStream, CompressionMode.Decompress))
                    {
                        compressionStream.CopyTo(targetStream);
                    }

                    break;

                case Algorithm.Gz:
                    using (var compressionStream = new GZipStream(sourceStream, CompressionMode.Decompress))
                    {
                        compressionStream.CopyTo(targetStream);
                    }
                    
                    break;
            }
        }

        public static byte[] Decompress(byte[] data, Algorithm algorithm = Algorithm.Zip)
        {
            using (var inMemoryStream = new MemoryStream(data))
            {
                using (var outMemoryStream = new MemoryStream())
                {
                    Decompress(inMemoryStream, outMemoryStream, algorithm);
                    // For data from Compressor.Compress(x, a) with the same a, this returns x.
                    return outMemoryStream.ToArray();
                }
            }
        }
    }
}
