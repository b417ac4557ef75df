using Verwaltung.Services;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// The forgotten-password steps frmPasswortVergessen runs; each step is one
    /// call of the server's PasswortVergessen operation (REST api/Authentication/PasswortVergessen),
    /// told apart by typ in the order of the dialog: 1 checks user and address (answer: the user
    /// number, 0 or less when they do not match), 2 sends the code to the address (answer: empty
    /// text when sent, else the reason), 3 checks the code (answer as for 1).
    /// </summary>
    internal static class PasswortVergessenSchritte
    {
        internal static string CheckUser(string emailAdresse, string userID)
        {
            return ServerConnection.MelnorioClient.Authentication_PasswortVergessen(emailAdresse, userID, null, null, 1);
        }

        internal static string SendeCode(string emailAdresse, int idUser)
        {
            return ServerConnection.MelnorioClient.Authentication_PasswortVergessen(emailAdresse, null, idUser, null, 2);
        }

        internal static string CheckUser(string emailAdresse, string userID, string code)
        {
            return ServerConnection.MelnorioClient.Authentication_PasswortVergessen(emailAdresse, userID, null, code, 3);
        }
    }
}
