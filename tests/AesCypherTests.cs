using System.IO;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Lanneno.Tests
{
    public class AesCypherTests
    {
        [Fact]
        public void EncryptString_gives_the_AES_cipher_of_the_text_under_the_given_key_and_iv()
        {
            const string key = "0123456789abcdef";
            const string iv = "fedcba9876543210";
            var method = typeof(Verwaltung.frmSpezielleSuchen).Assembly.GetType("Verwaltung.AesCypher").GetMethod("EncryptString");

            var cipher = (byte[])method.Invoke(null, new object[] { "4711", key, iv });

            using (var aes = Aes.Create())
            using (var decryptor = aes.CreateDecryptor(Encoding.UTF8.GetBytes(key), Encoding.UTF8.GetBytes(iv)))
            using (var reader = new StreamReader(new CryptoStream(new MemoryStream(cipher), decryptor, CryptoStreamMode.Read)))
            {
                Assert.Equal(16, cipher.Length);
                Assert.Equal("4711", reader.ReadToEnd());
            }
        }
    }
}
