using System.Data;
using System.Globalization;

namespace MelnorioServer;

// The REST operations of the session jobs: the forgotten password (frmPasswortVergessen: the user and his e-mail
// address, a code sent by mail, the code checked) and setting a new password (frmPasswort).
public static class SessionRoutes
{
    public static void MapSession(this WebApplication app)
    {
        // typ 1: the user's number when UserID and address belong to one active user, else 0; typ 2: a new code for the
        // user, valid for an hour, written as a mail into the mail folder (Mail__Ablageordner), answer ""; typ 3: the
        // user's number when the code is his and still valid, else 0.
        app.MapGet("/api/Authentication/PasswortVergessen", (string emailAdresse, string userID, long? iDUser, string code, int? typ, Database database) =>
        {
            switch (typ)
            {
                case 1:
                    return Results.Json(Nummer(database.Query("SELECT ID FROM tblUser WHERE UserID = $1 AND lower(email) = lower($2) AND Aktiv = 1", userID ?? "", emailAdresse ?? "")));
                case 2:
                    string neuerCode = Guid.NewGuid().ToString();
                    database.Query("INSERT INTO tblPasswortCode (IDUser, Code, GueltigBis) VALUES ($1, $2, LOCALTIMESTAMP + interval '1 hour')", iDUser ?? 0, neuerCode);
                    MelnorioSoapService.MailAblegen("To: " + emailAdresse + "\r\nSubject: Passwort vergessen\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nCode: "
                        + neuerCode + "\r\n");
                    return Results.Json("");
                case 3:
                    return Results.Json(Nummer(database.Query("SELECT u.ID FROM tblUser u JOIN tblPasswortCode c ON c.IDUser = u.ID WHERE u.UserID = $1 "
                        + "AND lower(u.email) = lower($2) AND c.Code = $3 AND c.GueltigBis >= LOCALTIMESTAMP", userID ?? "", emailAdresse ?? "", code ?? "")));
                default:
                    return Results.Json("0");
            }
        });

        // The new password replaces the user's (bcrypt, as the sign-in checks it).
        app.MapPost("/api/Authentication/SetzePasswort", (long userId, SetzePasswortRequest request, Database database) =>
        {
            database.Query("UPDATE tblUser SET PasswordHash = crypt($1, gen_salt('bf')) WHERE ID = $2", request.NeuesPasswort ?? "", userId);
            return Results.Ok();
        });
    }

    private static string Nummer(DataTable table) => table.Rows.Count > 0 ? Convert.ToString(table.Rows[0][0], CultureInfo.InvariantCulture) : "0";
}

public record SetzePasswortRequest(string AltesPasswort, string NeuesPasswort);
