/*
 * Reads and writes risk assessments per Geschaeftspartner in lanneno_RisikoBewertung through
 * SqlAccessor, behind one shared instance reached through Current. GetUebersicht turns a filter
 * object into one UNION query of two branches. Each branch joins partner, Einzel or Sonder,
 * Abnahmestelle, product, supplier and partner data tables, then ANDs together the conditions
 * built by clsSQLGen. Validity periods are compared with a missing Bis treated as open-ended
 * through a COALESCE fallback. Batch lookups split ID lists into chunks of 5000, and deletion
 * loads the entities first, then passes them to BulkDelete.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Data.Repositories.Risikomanagement.Filter;
using lanneno.Extensions;
using lanneno.SQL;
using SQLHelpers = lanneno.SQL.SQLHelpers;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Risikomanagement
{
    public class RisikoBewertungGeschaeftspartnerRepository : IRisikoBewertungRepository<RisikoBewertungGeschaeftspartner>
    {
        /// <summary>
        /// Created on the first read of Current and reused afterwards; the private constructor
        /// leaves Current as the only way to get an instance.
        /// </summary>
        private static RisikoBewertungGeschaeftspartnerRepository instance;

        private RisikoBewertungGeschaeftspartnerRepository() { }

        public static RisikoBewertungGeschaeftspartnerRepository Current
        {
            get { return instance ?? (instance = new RisikoBewertungGeschaeftspartnerRepository()); }
        }

        public List<RisikoBewertungGeschaeftspartner> Get()
        {
            return SqlAccessor.GetList<RisikoBewertungGeschaeftspartner>("SELECT * FROM lanneno_RisikoBewertung");
        }

        /// <summary>
        /// gueltigBedingung is appended verbatim after AND and must be a complete SQL boolean
        /// expression; id is matched against GeschaeftspartnerID.
        /// </summary>
        public List<RisikoBewertungGeschaeftspartner> GetBewertungImZeitraum(long id, string gueltigBedingung)
        {
            return SqlAccessor.GetList<RisikoBewertungGeschaeftspartner>(
                string.Format("SELECT * FROM lanneno_RisikoBewertung WHERE lanneno_RisikoBewertung.GeschaeftspartnerID = {0} AND {1}", id, gueltigBedingung));
        }

        public RisikoBewertungGeschaeftspartner Insert(RisikoBewertungGeschaeftspartner risikoBewertung)
        {
            SqlAccessor.Insert(risikoBewertung);

            return risikoBewertung;
        }

        public RisikoBewertungGeschaeftspartner Update(RisikoBewertungGeschaeftspartner risikoBewertung)
        {
            SqlAccessor.Update(risikoBewertung);

            return risikoBewertung;
        }

        /// <summary>
        /// The filter must not be null, since its properties are read at once. Only the first UNION
        /// branch applies the RisikoVon/RisikoBis period.
        /// </summary>
        public List<RisikoBewertungGeschaeftspartner> GetUebersicht(RisikoBewertungGeschaeftspartnerFilter filter)
        {
            // Built by the helper at the end of the class as an overlap test on the grb alias, so
            // it is only valid inside the first branch of the query below.
            var gueltigkeitsZeitraum = GetGueltigkeitsZeitraumBedingung(filter.RisikoVon, filter.RisikoBis);

            // Each helper gets "1 = 1" as its last argument, an always-true SQL expression, so
            // wherever a helper returns it the AND chain in the query stays valid without that
            // criterion.
            var kundenstatusCondition = clsSQLGen.GetInCondition(new[] { "gpe.Kundenstatus_ID", "gps.Kundenstatus_ID" }, filter.KundenStatus, "1 = 1");

            var produkteCondition = clsSQLGen.GetInCondition(new[] { "af.Produkt_ID", "lzung.Produkt_ID" }, filter.Produkte, "1 = 1");

            var geschaeftspartnerIDCondition = clsSQLGen.GetIsEqualToCondition(new[] { "gp.GeschaeftspartnerID" }, filter.GeschaeftspartnerID, "1 = 1");

            var firmaIDCondition = clsSQLGen.GetIsEqualToCondition(new[] { "gpe.Firma_ID", "lkdfi.Firma_ID" }, filter.FirmaID, "1 = 1");

            var mitgliedsnummerCondition = clsSQLGen.GetIsEqualToCondition(new[] { "gp.Mitgliedsnummer", "gps.Mitgliedsnummer" }, filter.Mitgliedsnummer, "1 = 1");

            var asidCondition = clsSQLGen.GetIsEqualToCondition(new[] { "gps.Abnahmestellengruppen_ID", "gs.Abnahmestellengruppen_ID" }, filter.ASID, "1 = 1");

            // A single search text from filter.Name is matched against all these
            // GeschaeftspartnerDaten columns at once.
            var searchNameCondition = clsSQLGen.GetLikeCondition(new[]
            {
                                "gd.Kundennummer",
                                "gd.Vorname",
                                "gd.AkadTitel",
                                "gd.Name",
                                "gd.Firmenname",
                                "gd.Firmenzusatz",
                                "gd.Strasse",
                                "gd.Hausnummer",
                                "gd.Postleitzahl",
                                "gd.Ort",
                                "gd.GeschaeftsartBezeichnung",
                                "gd.Geburtsort",
                                "gd.Geburtstag",
                                "gd.EMail",
                                "gd.VatID",
                            }, filter.Name, "1 = 1");

            // With Inaktiv set, partner rows whose Von..Bis covers the current time are kept;
            // otherwise only rows without Bis are kept. A partner row whose Bis is next month
            // therefore appears only with Inaktiv, and one whose Bis was yesterday appears in
            // neither case.
            var gueltigenEintrag = filter.Inaktiv ? "GETDATE() >= gp.Von AND GETDATE() < COALESCE(gp.Bis, '20990101')" : "gp.Bis IS NULL";

            // The first branch restricts Einzel rows to those valid today and requires the
            // assessment to overlap the filter period. The second branch instead restricts Sonder
            // rows to today and takes only open-ended assessments (grb.Bis IS NULL), with no
            // period test. Open-ended assessments are thus returned even when they start after
            // RisikoBis. UNION removes assessments that both branches find. The remaining
            // conditions appear in both branches, so a change to one branch usually needs the same
            // change in the other.
            return SqlAccessor.GetList<RisikoBewertungGeschaeftspartner>(string.Concat(
                "SELECT DISTINCT grb.* FROM lanneno_RisikoBewertung grb" +
                " JOIN lanneno_Geschaeftspartner gp ON gp.GeschaeftspartnerID = grb.GeschaeftspartnerID" +
                " LEFT JOIN lanneno_Geschaeftspartner_Einzel gpe ON gpe.Geschaeftspartner_ID = gp.ID AND ",
                clsConvertor.SqlDateFromParts(DateTime.Now),
                " BETWEEN gpe.Von AND COALESCE(gpe.Bis, '20990101')" +
                " LEFT JOIN lanneno_Geschaeftspartner_Sonder gps ON gps.Geschaeftspartner_ID = gp.ID" +
                " LEFT JOIN lanneno_Abnahmestelle gs ON gs.Geschaeftspartner_ID = gp.ID" +
                " LEFT JOIN lanneno_aa_Anlage af ON af.Abnahmestelle_ID = gs.ID" +
                " LEFT JOIN lanneno_LieferbeziehungUNG lzung ON lzung.Abnahmestelle_ID = gs.ID" +
                " LEFT JOIN lanneno_Kunde_indirekt ki ON ki.Geschaeftspartner_ID = gp.ID" +
                " LEFT JOIN lanneno_Lieferant lkdfi ON lkdfi.Kunde_ID = ki.Kunde_ID" +
                " LEFT JOIN lanneno_GeschaeftspartnerDaten gd ON gd.Geschaeftspartner_ID = gp.ID" +
                " WHERE ",
                gueltigenEintrag,
                " AND (",
                gueltigkeitsZeitraum,
                ") AND (",
                kundenstatusCondition,
                ") AND (",
                produkteCondition,
                ") AND (",
                firmaIDCondition,
                ") AND (",
                mitgliedsnummerCondition,
                ") AND (",
                asidCondition,
                ") AND (",
                searchNameCondition,
                ") AND (",
                geschaeftspartnerIDCondition,
                ") UNION SELECT DISTINCT grb.* FROM lanneno_RisikoBewertung grb" +
                " JOIN lanneno_Geschaeftspartner gp ON gp.GeschaeftspartnerID = grb.GeschaeftspartnerID" +
                " LEFT JOIN lanneno_Geschaeftspartner_Sonder gps ON gps.Geschaeftspartner_ID = gp.ID AND ",
                clsConvertor.SqlDateFromParts(DateTime.Now),
                " BETWEEN gps.Von AND COALESCE(gps.Bis, '20990101')" +
                " LEFT JOIN lanneno_Geschaeftspartner_Einzel gpe ON gpe.Geschaeftspartner_ID = gp.ID" +
                " LEFT JOIN lanneno_Abnahmestelle gs ON gs.Geschaeftspartner_ID = gp.ID" +
                " LEFT JOIN lanneno_aa_Anlage af ON af.Abnahmestelle_ID = gs.ID" +
                " LEFT JOIN lanneno_LieferbeziehungUNG lzung ON lzung.Abnahmestelle_ID = gs.ID" +
                " LEFT JOIN lanneno_Kunde_indirekt ki ON ki.Geschaeftspartner_ID = gp.ID" +
                " LEFT JOIN lanneno_Lieferant lkdfi ON lkdfi.Kunde_ID = ki.Kunde_ID" +
                " LEFT JOIN lanneno_GeschaeftspartnerDaten gd ON gd.Geschaeftspartner_ID = gp.ID" +
                " WHERE ",
                gueltigenEintrag,
                " AND grb.Bis IS NULL AND (",
                kundenstatusCondition,
                ") AND (",
                produkteCondition,
                ") AND (",
                firmaIDCondition,
                ") AND (",
                mitgliedsnummerCondition,
                ") AND (",
                asidCondition,
                ") AND (",
                searchNameCondition,
                ") AND (",
                geschaeftspartnerIDCondition,
                ")"
            ));
        }

        /// <summary>
        /// Returns every assessment of the given partners, whatever their status or period; null
        /// gives an empty list.
        /// </summary>
        public List<RisikoBewertungGeschaeftspartner> GetByGeschaeftspartnerIDs(IEnumerable<int> geschaeftspartnerIds)
        {
            var result = new List<RisikoBewertungGeschaeftspartner>();

            if (geschaeftspartnerIds == null)
            {
                return result;
            }

            foreach (var partialGPList in geschaeftspartnerIds.SplitList(5000))
            {
                var query = "SELECT * FROM lanneno_RisikoBewertung" +
                            "  WHERE " + SQLHelpers.clsSQLGen.CreateSplittedInList(partialGPList, "lanneno_RisikoBewertung.GeschaeftspartnerID", 1000, false, false);

                result.AddRange(SqlAccessor.GetList<RisikoBewertungGeschaeftspartner>(query));
            }

            return result;
        }

        /// <summary>
        /// Removes all assessment rows of the partner, current and past, after loading them through
        /// GetByGeschaeftspartnerIDs.
        /// </summary>
        public void DeleteByGeschaeftspartnerID(int geschaeftspartnerID)
        {
            var risikoBewertungGeschaeftspartner = GetByGeschaeftspartnerIDs(new List<int>() { geschaeftspartnerID });

            SqlAccessor.BulkDelete(risikoBewertungGeschaeftspartner);
        }

        /// <summary>
        /// Reads only the RisikoKategorie column of an assessment with AktuellerStatus = 1 whose
        /// Von..Bis, with a missing Bis counted as open-ended, contains the current date.
        /// </summary>
        public RisikoKategorie GetAktuelleRisikoKategorie(int geschaeftspartnerID)
        {
            return SqlAccessor.GetEntity<RisikoKategorie>(string.Format(
                "SELECT TOP 1 lanneno_RisikoBewertung.RisikoKategorie FROM lanneno_RisikoBewertung WHERE lanneno_RisikoBewertung.GeschaeftspartnerID = {0} AND lanneno_RisikoBewertung.AktuellerStatus = 1 AND {1} BETWEEN lanneno_RisikoBewertung.Von AND COALESCE(lanneno_RisikoBewertung.Bis, '20990101')",
                geschaeftspartnerID,
                clsConvertor.SqlDateFromParts(DateTime.Now)));
        }

        /// <summary>
        /// Two periods overlap when each starts no later than the other ends. For example, an
        /// assessment running from day 10 to day 20 matches a filter of days 15 to 30 because 10
        /// &lt;= 30 and 20 &gt;= 15, but not days 21 to 30, since 20 &lt; 21.
        /// </summary>
        private string GetGueltigkeitsZeitraumBedingung(DateTime von, DateTime bis)
        {
            return "grb.Von <= " + clsConvertor.SqlDateFromParts(bis) + " AND COALESCE(grb.Bis, '20990101') >= " + clsConvertor.SqlDateFromParts(von);
        }
    }
}
