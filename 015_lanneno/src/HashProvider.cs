using System;
using System.Security.Cryptography;
using System.Text;

namespace lanneno
{
    /// <summary>
    /// Hash function provider class
    /// </summary>
    public class HashProvider
    {
        /// <summary>
        /// Create MD5 hash
        /// </summary>
        /// <param name="text">Text to hash</param>
        /// <returns>Hashed text</returns>
        public static string MakeMD5(string text)
        {
            // Null and empty input both return null rather than the hash of an empty string.
            if (text == null || text.Length == 0) return null;
            return MakeMD5(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// Create MD5 hash
        /// </summary>
        /// <param name="bytes">Bytes to hash</param>
        /// <returns>Hashed bytes</returns>
        public static string MakeMD5(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            var mdsp = new MD5CryptoServiceProvider();
            // Gives 32 uppercase hex characters without dashes. The provider is not disposed here.
            return BitConverter.ToString(mdsp.ComputeHash(bytes)).Replace("-", null);
        }
    }
}
