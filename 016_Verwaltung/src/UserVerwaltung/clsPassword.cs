using System;
using System.Security.Cryptography;

namespace Verwaltung
{
    /// <summary>
    /// Password helper of the user form (reset) and the password dialog (frmPasswort). The code holds
    /// no password rule, so ValidatePassword lets every entry pass and the server decides.
    /// </summary>
    public class clsPassword
    {
        /// <summary>
        /// A new random password: 8 random bytes as 16 lowercase hex characters (the way the web
        /// password verification makes its codes).
        /// </summary>
        public string Generate()
        {
            byte[] randomBytes = new byte[8];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomBytes);
            }
            return BitConverter.ToString(randomBytes).Replace("-", string.Empty).ToLowerInvariant();
        }

        /// <summary>
        /// No rule is known from the code, so every password passes with an empty message.
        /// </summary>
        public bool ValidatePassword(string password, out string errorMessage)
        {
            errorMessage = "";
            return true;
        }
    }
}
