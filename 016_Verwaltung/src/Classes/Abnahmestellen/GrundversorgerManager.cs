/*
 * Looks up the single market role ID of the default supplier for an address and product. Every
 * failure is shown to the user in a message box and returns -1. Before the lookup, the house
 * number is reduced to its digits and parsed as an integer. The lookup itself uses postcode, town,
 * street and number through GrundversorgerEnetStromDataHandler. Only exactly one result row that
 * carries a market role ID yields a real ID.
 */
using lanneno.Data.GrundversorgerEnetStrom;
using lanneno.Manager;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace Verwaltung.Classes.Abnahmestellen
{
    public class GrundversorgerManager
    {
        /// <summary>
        /// Ruft MarktrollenID ab.
        /// </summary>
        public int GetGrundversorger(int produktId, string ort, string plz, string hausnummer, string strasse)
        {
            // -1 marks every failure path, so callers must check for it rather than expect an
            // exception.
            int marktrolleID = -1;

            if (string.IsNullOrEmpty(hausnummer))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine Hausnummer ein!");

                return marktrolleID;
            }

            GrundversorgerEnetStromDataHandler grundversorgerDataHandle = new();
            string hausnummerConverted = HausnrBereinigen(hausnummer);
            // Parses the digits only: "12a" becomes "12" and parses, "12-14" becomes "1214", and
            // "a" becomes empty and fails here.
            if (!int.TryParse(hausnummerConverted, out int hausnummerZahl))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine gültige Hausnummer ein!");

                return marktrolleID;
            }
            GrundversorgerEnetStrom? grundversorger = grundversorgerDataHandle.LoadByPLZ(produktId, plz, ort, strasse, hausnummerZahl);

            // A missing result, a missing table or zero rows all count as not found.
            if (grundversorger is null || grundversorger.Marktrolle is null || grundversorger.Marktrolle.Rows.Count == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es konnte kein Grundversorger gefunden werden! Bitte prüfen Sie, ob PLZ und Ort richtig geschrieben sind");

                return marktrolleID;
            }

            // More than one row is ambiguous, so no ID is picked and the user has to choose
            // manually.
            if (grundversorger.Marktrolle.Rows.Count > 1)
            {
                MessageBoxLanneno.ShowExclamationMessage("Zu diesem PLZ-Ort gibt es mehrere Grundversorger! Bitte wählen sie manuell einen aus!");

                return marktrolleID;
            }

            if (grundversorger.Marktrolle.Rows.Count == 1)
            {
                GrundversorgerEnetStrom.MarktrolleRow marktrolleRow = (GrundversorgerEnetStrom.MarktrolleRow)grundversorger.Marktrolle.Rows[0];

                // The single row can still have an empty ID column, so this is tested before
                // Marktrolle_ID is read.
                if (marktrolleRow.IsMarktrolle_IDNull())
                {
                    MessageBoxLanneno.ShowExclamationMessage("Für den gefundenen Grundversorger ist keine Marktrolle hinterlegt!");

                    return marktrolleID;
                }

                marktrolleID = marktrolleRow.Marktrolle_ID;
            }

            return marktrolleID;
        }

        public string HausnrBereinigen(string hausnr)
        {
            // Keeps only the runs of digits and joins them; input without any digit gives an empty
            // string.
            Regex regex = new(@"\d+");
            var matches = regex.Matches(hausnr).Cast<Match>();
            return string.Join("", matches.Select(m => m.Value));
        }
    }
}
