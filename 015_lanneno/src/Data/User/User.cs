/*
 * Looks up rows in the Users table by vp_nummer or ID through SqlAccessor with SQL built inline,
 * checks that an ID is numeric once its hyphens are removed, and builds the access-data email body
 * from stored message 23 plus the email signature. LoginResult only holds a login outcome, and
 * each longer constructor calls the shorter one before it so that each overload sets one more
 * property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.Data.Repositories.Meldung;
using lanneno.Data.Services.Meldungen;
using lanneno.enums.Meldung;
using lanneno.SQL;

namespace lanneno.Data.User
{
    public class LoginResult
    {
        public LoginResult()
        {
        }

        public LoginResult(bool loginSuccess, string hashCode)
            : this()
        {
            LoginSuccess = loginSuccess;
            HashCode = hashCode;
        }

        public LoginResult(bool loginSuccess, string hashCode, string message)
            : this(loginSuccess, hashCode)
        {
            Message = message;
        }

        public LoginResult(bool loginSuccess, string hashCode, string message, long idUser)
            : this(loginSuccess, hashCode, message)
        {
            IdUser = idUser;
        }

        public string HashCode { get; set; }
        public bool LoginSuccess { get; set; }
        public string Message { get; set; }
        public long IdUser { get; set; }
        /// <summary>
        /// No constructor sets this, so it stays null unless assigned afterwards.
        /// </summary>
        public long? IdImpersonatedUser { get; set; }
        public override string ToString()
        {
            // A successful login with hash ab12 gives "True: ab12"; Message and the IDs are left
            // out.
            return LoginSuccess + ": " + HashCode;
        }
    }

    public class User
    {
        /// <summary>
        /// Hyphens are stripped first, so "123-456" is tested as "123456" and passes. vpID must not
        /// be null, and anything double.TryParse accepts under the current culture counts as valid.
        /// </summary>
        public static bool CheckVpID(string vpID)
        {
            if (vpID.Contains("-"))
            {
                vpID = vpID.Replace("-", "");
            }

            double v;
            return double.TryParse(vpID, out v);
        }

        public static long GetUserID(string vpid)
        {
            // Single quotes are doubled so the value stays inside the SQL string literal, and rows
            // flagged removed are skipped.
            return SqlAccessor.GetValue<long>(
                "SELECT ID FROM Users WHERE vp_nummer = '" + vpid?.Replace("'", "''") + "' AND removed=0");
        }

        public static DataTable GetUsers(string[] vpIDs)
        {
            // Each ID is quoted with its single quotes doubled, and a null entry becomes an empty
            // literal. Unlike GetUserID, removed users are not filtered out. Name comes out as
            // "VorName NachName (vp_nummer)".
            string sql = @"
SELECT   
	Users.ID as IdUser,
	Users.VorName + ' ' + Users.NachName + ' (' + Users.vp_nummer + ')'  as Name, 
	Users.eMail AS EMailAdresse
FROM Users 
WHERE Users.vp_nummer in (" + string.Join(",", vpIDs.Select(v => "'" + (v ?? string.Empty).Replace("'", "''") + "'")) + ")";

            return SqlAccessor.GetDataTable(sql);
        }

        public static DataTable GetUsers(long IDUSer)
        {
            // Returns the same columns as the array overload, selected by primary key.
            string sql = string.Format(
                @"
SELECT   
	Users.ID as IdUser,
	Users.VorName + ' ' + Users.NachName + ' (' + Users.vp_nummer + ')'  as Name, 
	Users.eMail AS EMailAdresse
FROM Users 
WHERE Users.ID = {0}", IDUSer);

            return SqlAccessor.GetDataTable(sql);
        }

        public static string GetVollerName(long userID)
        {
            return SqlAccessor.GetValue<string>(@"
SELECT VorName + ' ' + NachName AS voller_name FROM Users WHERE ID = " + userID);
        }

        public static string GetZugangsdatenEmailBody(string userID, string passwortKlartext)
        {
            Dictionary<string, object> ersetzen = new Dictionary<string, object>()
                                                      {
                                                          {"%User-ID/VP-Nummer%", userID},
                                                          {"%Passwort%", passwortKlartext}
                                                      };
            // The placeholders are replaced only when the template has a body, and each value goes
            // through ToString. The signature is appended even when the template is null.
            string body = MeldungRepository.Current.Get(23).Beschreibung;
            if (body != null)
                body = ersetzen.Aggregate(body, (current, keyValuePair) =>
                                                current.Replace(keyValuePair.Key, keyValuePair.Value.ToString()));
            var emailMeldungService = new MeldungenService(MeldungRepository.Current);
            body = body + emailMeldungService.GetMeldung(Meldung.EmailSignatur);
            return body;
        }
    }
}
