/*
 * Finds network numbers for a postcode and short street name by joining distribution zones to the
 * postcode, place alias and fNetzMarktgebiete_v3 tables. NetzbetreiberRepositoryHelper picks the
 * balancing group and network number columns for the voltage level, and their names are spliced
 * into the select list. The second Get limits rows by a start date. GetNetzeStrassenGueltigSeit
 * returns the start of the period that contains a given date.
 */
using lanneno.Data.Models.Netzbetreiber;
using lanneno.enums;
using lanneno.SQL;

using System.Collections.Generic;
using static lanneno.SQL.SQLHelpers.clsConvertor;

namespace lanneno.Data.Repositories.Netzbetreiber
{
    public class NetzeStrassenRepository
    {
        #region SINGLETON
        private static NetzeStrassenRepository instance;
        private NetzeStrassenRepository()
        {
        }

        public static NetzeStrassenRepository Current
        {
            get
            {
                if (instance == null)
                {
                    instance = new NetzeStrassenRepository();
                }
                return instance;
            }
        }
        #endregion

        public List<Netznummern> Get(enums.Netztyp.Spannungsebene spannung, string plz, string strasse)
        {
            // The two names returned for the voltage level go into the select list as plain text,
            // so they must be column expressions that are valid in this query.
            var columnNames = NetzbetreiberRepositoryHelper.GetColumnNames(spannung);
            // The join to Name_PLZOrtAltname adds no columns, but it drops zones that have no
            // matching alias row.
            return SqlAccessor.GetList<Netznummern>(@"
SELECT
	b.BNetzAgNummer,
	b.IDBericht,
	b.Marktgebiete_ID,
	" + columnNames.bilanzkreis + @",
	b.Netzgebiete_ID,
	" + columnNames.netznummer + @"
FROM 
	Verteilzonen v
INNER JOIN
	Plz_Orte po ON v.PLZOrte_ID=po.IDPLZOrte
INNER JOIN
	Name_PLZOrtAltname pa ON v.Name_PLZOrtAltname_ID = pa.IDName_PLZOrtAltname
INNER JOIN
	fNetzMarktgebiete_v3 b ON v.IDVerteilzone = b.IDVerteilzone
WHERE 
	po.PLZ = " + SqlStr(plz) + @" AND
	b.StrassenKurz = " + SqlStr(strasse));
        }
        /// <summary>
        /// Unlike the first overload, this one selects no network number column. It keeps only rows
        /// whose GueltigkeitVon is on or before gueltigSeit.
        /// </summary>
        public List<Netznummern> Get(enums.Netztyp.Spannungsebene spannung, string plz, string strasse, System.DateTime? gueltigSeit)
        {
            var columnNames = NetzbetreiberRepositoryHelper.GetColumnNames(spannung);
            return SqlAccessor.GetList<Netznummern>(@"
SELECT
	b.BNetzAgNummer,
	b.IDBericht,
	b.Marktgebiete_ID,
	" + columnNames.bilanzkreis + @",
	b.Netzgebiete_ID
FROM 
	Verteilzonen v
INNER JOIN
	Plz_Orte po ON v.PLZOrte_ID=po.IDPLZOrte
INNER JOIN
	Name_PLZOrtAltname pa ON v.Name_PLZOrtAltname_ID = pa.IDName_PLZOrtAltname
INNER JOIN
	fNetzMarktgebiete_v3 b ON v.IDVerteilzone = b.IDVerteilzone
WHERE 
	po.PLZ = " + SqlStr(plz) + @" AND
	b.StrassenKurz = " + SqlStr(strasse) + " AND b.GueltigkeitVon <= " + SqlDateFromParts(gueltigSeit));
        }

        /// <summary>
        /// Returns the GueltigkeitVon of the row whose validity period contains gueltigkeitDatum,
        /// because it must be no later than that date.
        /// </summary>
        public System.DateTime? GetNetzeStrassenGueltigSeit(string plz, string strasse, System.DateTime? gueltigkeitDatum)
        {
            // BETWEEN includes both GueltigkeitVon and GueltigkeitBis, so a date equal to either
            // end still matches. This query does not join Name_PLZOrtAltname.
            return SqlAccessor.GetValue<System.DateTime?>(@"
SELECT
	GueltigkeitVon
FROM
	Verteilzonen v
INNER JOIN
	Plz_Orte po ON v.PLZOrte_ID=po.IDPLZOrte
INNER JOIN
	fNetzMarktgebiete_v3 b ON v.IDVerteilzone = b.IDVerteilzone
WHERE 
	po.PLZ = " + SqlStr(plz) + @" AND
	b.StrassenKurz = " + SqlStr(strasse) + $" AND {SqlDateFromParts(gueltigkeitDatum)} BETWEEN b.GueltigkeitVon AND b.GueltigkeitBis AND GueltigkeitVon <= {SqlDateFromParts(gueltigkeitDatum)}");
        }
    }
}
