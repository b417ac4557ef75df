/*
 * Builds and runs the lookups that find which network numbers apply to a street address.
 * NetzbetreiberRepositoryHelper turns a voltage level into column names.
 * NetzeHausnummernRepository.Get places the netznummer column name and the quoted address values
 * between fixed SQL fragments from DefaultSql, then hands the text to SqlAccessor.
 * GetMaxGueltigSeit builds a second query the same way and reads a single date. The repository
 * keeps no state beyond its one lazily created instance.
 */
using lanneno.Data.Models.Netzbetreiber;
using lanneno.enums;
using System.Collections.Generic;
using System;
using lanneno.Extensions;
using lanneno.SQL.SQLHelpers;
using lanneno.Valberel;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Netzbetreiber
{
    public static class NetzbetreiberRepositoryHelper
    {
        /// <summary>
        /// Only MS and HS get level-specific columns, and every other level falls back to the
        /// unsuffixed pair. For example, HS gives NETZNUMMER_HS_EXE and BILANZKREIS_HS_EXE, while
        /// any other level gives NETZNUMMER_EXE and BILANZKREIS_EXE.
        /// </summary>
        public static (string netznummer, string bilanzkreis) GetColumnNames( lanneno.enums.Netztyp.Spannungsebene spannung)
        {
            var spannungColumnPostfix = GetSpannungColumnPostfix(spannung);

            string netznummerCol;
            string bilanzkreisCol;
            if (spannung == lanneno.enums.Netztyp.Spannungsebene.MS || spannung == lanneno.enums.Netztyp.Spannungsebene.HS)
            {
                netznummerCol = "NETZNUMMER_" + spannungColumnPostfix + "_EXE";
                bilanzkreisCol = "BILANZKREIS_" + spannungColumnPostfix + "_EXE";
            }
            else
            {
                netznummerCol = "NETZNUMMER_EXE";
                bilanzkreisCol = "BILANZKREIS_EXE";
            }

            return (netznummerCol, bilanzkreisCol);
        }

        /// <summary>
        /// Returns the part placed between the prefix and _EXE. GetColumnNames never uses the empty
        /// result for other levels, because it takes its else branch for them.
        /// </summary>
        public static string GetSpannungColumnPostfix( lanneno.enums.Netztyp.Spannungsebene spannung)
        {
            switch (spannung)
            {
                case lanneno.enums.Netztyp.Spannungsebene.MS:
                    return "MS";
                case lanneno.enums.Netztyp.Spannungsebene.HS:
                    return "HS";
                default:
                    return "";
            }
        }
    }

    /// <summary>
    /// Netznummerhandling
    /// </summary>
    public class NetzeHausnummernRepository
    {

        private NetzeHausnummernRepository() { }

        /// <summary>
        /// Holds the instance handed out by Current; it is created on the first access and reused
        /// afterwards, and the private constructor keeps other code from making more.
        /// </summary>
        private static NetzeHausnummernRepository _current;

        public static NetzeHausnummernRepository Current
        {
            get
            {
                return _current ?? (_current = new NetzeHausnummernRepository());
            }
        }

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="plz">plz der Hausnummer</param>
        /// <param name="strasse">Strasse der Hausnummer</param>
        /// <param name="gueltigSeit">Gültig Seit der Hausnummer</param>
        /// <param name="hausnummer">Hausnummer</param>
        /// <param name="useMudolo">damit in der DB nur Zahlen verglichen werden, die diesen Teiler haben</param>
        /// <returns></returns>
        public List<Netznummern> Get(lanneno.enums.Netztyp.Spannungsebene spannung, string plz, string strasse, DateTime? gueltigSeit, string hausnummer, bool useMudolo)
        {
            var columnNames = NetzbetreiberRepositoryHelper.GetColumnNames(spannung);
            var netznummerColumnName = columnNames.netznummer;

            // Stays empty unless useMudolo is set, so by default the query is not narrowed to odd
            // or even house numbers.
            string hausnummerWhereClaus = "";
            if (useMudolo)
            {
                // Parity is taken from the number as converted by ToInt, and that digit is
                // formatted into WHERE_HAUSNR_MODUL. For example, "12" gives 0 and "7" gives 1. A
                // negative odd value yields -1 here, which is not 0, so it also selects 1.
                bool isEvenHausnummer = hausnummer.ToInt() % 2 == 0;
                hausnummerWhereClaus = String.Format(lanneno.Valberel.DefaultSql.WHERE_HAUSNR_MODUL, isEvenHausnummer ? 0 : 1);
            }

            // Only the netznummer column of the pair is selected. The same hausnummer value is
            // spliced in three times: after the gueltigSeit fragments and around the min and max
            // number fragments. The parity filter is appended last, so it follows the range
            // conditions in the SQL text.
            return SqlAccessor.GetList<Netznummern>(lanneno.Valberel.DefaultSql.Netze_GetHausnummern +
                netznummerColumnName + lanneno.Valberel.DefaultSql.Netze_GetHausnummern_From +
                lanneno.Valberel.DefaultSql.Netze_GetHausnummern_Where +
                clsConvertor.SqlStr(plz) +
                lanneno.Valberel.DefaultSql.AND_HNRSTRASSE +
                clsConvertor.SqlStr(strasse) +
                lanneno.Valberel.DefaultSql.AND_HNRGUELTIGSEIT +
                clsConvertor.SqlDateFromParts(gueltigSeit) +
                lanneno.Valberel.DefaultSql.AND_HNRGUELTIGSEIT_DQ +
                clsConvertor.SqlStr(hausnummer) +
                lanneno.Valberel.DefaultSql.AND_HNRMINNR +
                clsConvertor.SqlStr(hausnummer) +
                lanneno.Valberel.DefaultSql.AND_HNRMAXNR +
                hausnummerWhereClaus);


        }

        public DateTime? GetMaxGueltigSeit(string plz, string strasse, DateTime? stichtag, string hausnummer)
        {
            // Stichtag is inserted twice, once after the validity fragment and once after
            // MAXGUELTIG_GUELTIG, and hausnummer twice around the MINNR fragments. The single
            // result is read as a nullable date.
            return SqlAccessor.GetValue<DateTime?>(lanneno.Valberel.DefaultSql.Netze_GetMaxG +
                clsConvertor.SqlStr(plz) +
                lanneno.Valberel.DefaultSql.AND_HNRSTRASSE +
                clsConvertor.SqlStr(strasse) +
                lanneno.Valberel.DefaultSql.AND_HNRGUELTIGSEIT +
                clsConvertor.SqlDateFromParts(stichtag) +
                lanneno.Valberel.DefaultSql.MAXGUELTIG_GUELTIG +
                clsConvertor.SqlDateFromParts(stichtag) +
                lanneno.Valberel.DefaultSql.AND_MINNRSTR +
                clsConvertor.SqlStr(hausnummer) +
                lanneno.Valberel.DefaultSql.AND_MINNRBIS +
                clsConvertor.SqlStr(hausnummer));
        }
    }
}
