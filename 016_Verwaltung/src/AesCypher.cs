using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Verwaltung
{
    /// <summary>
    /// AES encryption of a text with a key and an initialisation vector given as text (their UTF-8
    /// bytes); frmSpezielleSuchen turns the result into hex for the link column of its results.
    /// </summary>
    internal static class AesCypher
    {
        public static byte[] EncryptString(string plainText, string key, string iv)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = Encoding.UTF8.GetBytes(iv);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                using (MemoryStream stream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(stream, encryptor, CryptoStreamMode.Write))
                    using (StreamWriter writer = new StreamWriter(cryptoStream))
                    {
                        writer.Write(plainText);
                    }

                    return stream.ToArray();
                }
            }
        }
    }
}
