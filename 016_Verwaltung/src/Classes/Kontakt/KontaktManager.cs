/*
 * Decides whether the user from Globals.GetIDUser may use a contact Bereich. It runs up to two
 * queries through SqlAccessor and grants access when either returns a row. Any exception is logged
 * and counts as no permission.
 */
using System;
using System.Windows.Forms;
using lanneno;
using lanneno.SQL;
using Verwaltung.Clients.Geschaeftspartner;
using Microsoft.Extensions.Logging;

namespace Verwaltung.Classes.Kontakt
{
    public class KontaktManager
    {
		private static readonly ILogger Logger = ServiceFactory.LoggerFactory.CreateLogger<KontaktManager>();

		public static bool Berechtigung(long idKontaktart)
        {
            try
            {
                // Matches contacts with the given Bereich, this user as Mitarbeiter and the fixed
                // LoeschZeitpunkt value; any row is enough.
                var sql = @"SELECT DISTINCT K.ID FROM [dbo].[LANNENO_Kontakte] AS [K] WITH(NOLOCK) 
                       WHERE [K].[Bereich] = " + idKontaktart + @" AND [K].[Mitarbeiter] = '" + Globals.GetIDUser() + @"' AND [K].[LoeschZeitpunkt] = '1753-01-01 00:00:00.000' ORDER BY [K].[ID]";

                if (SqlAccessor.GetDataTable(sql).Rows.Count > 0)
                    return true;

                // Runs only when the first query found nothing. It looks the Bereich up in the
                // Bereich table under the same contact conditions.
                sql = @"SELECT [ID] 
                        FROM [dbo].[LANNENO_Kontakte_Bereich] 
                        WHERE [ID] IN (
                            SELECT [K].[Bereich] 
                            FROM [dbo].[LANNENO_Kontakte] AS [K] WITH(NOLOCK) 
                            WHERE [K].[Mitarbeiter] = '" + Globals.GetIDUser() + @"' AND [K].[Bereich] = " + idKontaktart + @" AND [K].[LoeschZeitpunkt] = N'1753-01-01 00:00:00.000')";

                if (SqlAccessor.GetDataTable(sql).Rows.Count > 0)
                    return true;


                return false;
            }
            catch (Exception ex)
            {
                // After logging, false is returned, so callers cannot tell a failed query from a
                // denied permission.
                Logger.LogError(ex, "Fehler beim Laden der KontakterfassungBerechtigungen in {Methode}: {Meldung}", nameof(Berechtigung), ex.Message);
                return false;
            }
        }

       
    }
}
