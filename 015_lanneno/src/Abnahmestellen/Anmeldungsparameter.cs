/*
 * Loads the status ID to name pairs from the database into a dictionary. It also decides, from a
 * parameter ID and the two optional dates, which of the dates, if any, should be cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.Extensions;
using lanneno.SQL;

namespace lanneno.Abnahmestellen {
    public class Anmeldungsparameter
    {
        public static Dictionary<int, string> GetAnmeldungsparameter()
        {
            // Each row must carry AbnahmestellenStatusID and StatusName. A repeated ID makes
            // Dictionary.Add throw.
            DataTable dataTable = SqlAccessor.GetDataTable("GetAnmeldungsparameter");
            Dictionary<int, string> anmeldungsparameter = new Dictionary<int, string>();
            foreach (DataRow row in dataTable.Rows) {
                int key = row["AbnahmestellenStatusID"].ToInt();
                string value = row["StatusName"].ToStringNullableAware();
                anmeldungsparameter.Add(key, value);
            }
            return anmeldungsparameter;
        }
    }

    public class AnmeldungsparameterManager {
        /// <summary>
        /// IDs 1 and 2 check the registration date, and IDs 3, 4 and 5 check the switch date. For
        /// example, ID 4 with a switch date gives WechseldatumLöschen, and ID 4 without one gives
        /// Keine.
        /// </summary>
        public static Anmeldungsaktion GetAnmeldungsaktion(int anmeldungsparameterID, DateTime? anmeldeDatum, DateTime? wechselDatum) {
            int[] anmeldedaten = { 1, 2 };
            int[] wechseldaten = { 3, 4, 5 };

            if (anmeldedaten.Contains(anmeldungsparameterID)) {
                if (!anmeldeDatum.HasValue) {
                    return Anmeldungsaktion.Keine;
                }
                return Anmeldungsaktion.AnmeldedatumLöschen;
            }

            if (wechseldaten.Contains(anmeldungsparameterID)) {
                if (!wechselDatum.HasValue) {
                    return Anmeldungsaktion.Keine;
                }
                return Anmeldungsaktion.WechseldatumLöschen;
            }

            // Any ID outside both groups, for example 6, throws rather than returning Keine.
            throw new InvalidOperationException($"Unbekannter AnmeldungsparameterID {anmeldungsparameterID}!");
        }
    }
}
