/*
 * Finds viewGrundversorgerStrom rows priced for a product at an address and narrows them step by
 * step. LoadByPLZ first runs the BuildSql query on product, postcode and place only. While more
 * than one row comes back, it repeats the query with a street-prefix filter and then with a
 * BuildHausnr filter. The last table it gets is merged into a new GrundversorgerEnetStrom.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.GrundversorgerEnetStrom
{
    public class GrundversorgerEnetStromDbHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<GrundversorgerEnetStrom>
    {
        public GrundversorgerEnetStrom LoadByPLZ(int produktId, string plz, string ort, string strasse, int hausnr)
        {
            SqlAccessor.isInitialized(true);
            GrundversorgerEnetStrom ds = new GrundversorgerEnetStrom();

            DataTable dTable = SqlAccessor.GetDataTable(BuildSql(produktId, plz, ort));

            // Zero or one row ends the search here. Each later query replaces dTable, so if a
            // narrower filter matches nothing, the empty table is returned instead of the earlier
            // matches.
            if (dTable.Rows.Count > 1)
            {
                // The street acts as a prefix, so "Haupt" matches "Hauptstraße". A null street
                // concatenates as empty and gives like '%', which matches any non-null street.
                dTable = SqlAccessor.GetDataTable(BuildSql(produktId, plz, ort, " and Strasse like '" + EscapeSqlValue(strasse) + "%'"));
                if (dTable.Rows.Count > 1)
                    dTable = SqlAccessor.GetDataTable(BuildSql(produktId, plz, ort, " and Strasse like '" + EscapeSqlValue(strasse) + "%'", BuildHausnr(hausnr)));
            }


            dTable.TableName = "GrundversorgerEnetStrom";

            MergeTable(ds, dTable);
            return ds;

        }

        /// <summary>
        /// Returns a filter fragment that starts with "and" so it can be appended to the WHERE
        /// clause. oddOrEven is 0 for even numbers and 1 for odd ones. For example, 12 gives 0 and
        /// 7 gives 1.
        /// </summary>
        private static string BuildHausnr(int hausnr) {
            var oddOrEven = hausnr % 2 == 0 ? 0 : 1;
            // hausnr is an int, so it goes in unquoted. For 7 with hausnrVon 3 and hausnrBis1 5,
            // the range test fails, but 7 > 3 and 3 % 2 = 1 match the odd parity, so the row is
            // kept.
            return string.Format("and (({0} between hausnrVon and hausnrBis1) or ({1} > hausnrVon and (hausnrVon % 2) = {2} ))", hausnr, hausnr, oddOrEven);
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubling single quotes keeps a value containing an apostrophe inside its quoted
            // literal. A null stays null, which string.Format writes as nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Both filters default to empty, so the first query matches on product, postcode and place
        /// only. The fragments follow the ort test in order, and rows come back sorted by hausnrVon
        /// and then hausnrBis1.
        /// </summary>
        private static string BuildSql(int produktId, string plz, string ort, string strasseFilter = "", string hausnrFilter = "")
        {
            return string.Format(@"
                SELECT DISTINCT t vertragsart,gst.ID grundversorgerId,gst.Vorname + ' ' + Nachname Kundenberater,gst.Nachname NBKundenberater,gst.Vorname VBKundenberater,o.Bezeichnung vorversorger,plz,
                ort,stadtteil,strasse,hausnrVon,

                hausnrBis1,
                ID1,
                hausnrVon1,
                hausnrBis2,
                ID2,
                hausnrVon2,
                hausnrBis3,
                ID3,
                hausnrVon3,
                hausnrBis4,
                ID4,
                hausnrVon4,
                hausnrBis5,
                ID5,
                hausnrVon5,
                hausnrBis6,
                ID6,
                hausnrVon6,
                hausnrBis7,
                ID7,
                hausnrVon7,
               hausnrBis8,
                ID8,
                hausnrVon8,
                hausnrBis9,
                ID9,
                hausnrVon9,
                hausnrBis10,
                ID10,
                hausnrVon10
                FROM viewGrundversorgerStrom gst
                INNER JOIN GrundversorgerPreis GP ON GP.GrundID = GST.ID
                INNER JOIN KundenKontakt KK ON KK.ID = GP.kundenkontaktId
                INNER JOIN Kunde K ON K.ID = KK.KundeID
                LEFT JOIN Gesellschaft gs ON gs.id = k.gesellschaftId
                JOIN Vorversorger o ON o.VorID = gst.VorID
                WHERE GP.NetzbetreiberID = 0
                AND GP.ProduktID = {0} AND plz = '{1}' and ort = '{2}' {3} {4} order by hausnrVon asc,hausnrBis1 asc;", new object[] { produktId, EscapeSqlValue(plz), EscapeSqlValue(ort), strasseFilter, hausnrFilter });
        }
    }
}
