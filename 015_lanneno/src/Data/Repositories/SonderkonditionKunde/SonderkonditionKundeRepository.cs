/*
 * Reads and deletes the SonderkonditionKunde rows of a firm and finds which of the firm's KD-type
 * IDs still lack an assignment. GetForIDFirma builds SQL for the firm's Abnahmestelle and
 * Abnahmeadresse IDs. GetASIDsOhneSonderkonditionZuordnung then subtracts the assigned IDs with
 * EXCEPT. GetGueltigeSonderkondition picks the row whose validity range covers a given date.
 */
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.SonderkonditionKunde
{
    public class SonderkonditionKundeRepository
    {
        private static SonderkonditionKundeRepository _current;
        public static SonderkonditionKundeRepository Current => _current ?? (_current = new SonderkonditionKundeRepository());

        private SonderkonditionKundeRepository()
        {
        }

        /// <summary>
        /// The type is qualified with Entities because, inside this namespace, the bare name
        /// SonderkonditionKunde would resolve to the namespace rather than the entity.
        /// </summary>
        public Entities.SonderkonditionKunde.SonderkonditionKunde Get(int sonderkonditionKundeID)
        {
            return SqlAccessor.GetEntity<Entities.SonderkonditionKunde.SonderkonditionKunde>($@"
SELECT * FROM SonderkonditionKunde WHERE SonderkonditionKundeID = {sonderkonditionKundeID}
");
        }

        public List<Entities.SonderkonditionKunde.SonderkonditionKunde> Get(long idFirma)
        {
            return SqlAccessor.GetList<Entities.SonderkonditionKunde.SonderkonditionKunde>($@"
SELECT * FROM SonderkonditionKunde WHERE IDFirma = {idFirma}
");
        }

        /// <summary>
        /// Supply points of type KD for the company minus those assigned to one of its special
        /// conditions; EXCEPT also removes duplicates from the result.
        /// </summary>
        public List<long> GetASIDsOhneSonderkonditionZuordnung(long idFirma)
        {
            // Both sides of EXCEPT return a single ID column, as EXCEPT requires matching columns.
            // Assignments are limited to the firm through skk.IDFirma.
            return SqlAccessor.GetList<long>(GetForIDFirma("KD", idFirma) +
            " EXCEPT " +
            $@"
SELECT sk.AbnahmestellenID FROM SonderkonditionKundeASZuordnung sk
JOIN SonderkonditionKunde skk ON sk.SonderkonditionKundeID = skk.SonderkonditionKundeID
WHERE skk.IDFirma = {idFirma}");
        }

        public Entities.SonderkonditionKunde.SonderkonditionKunde GetGueltigeSonderkondition(long idFirma, DateTime zeitpunkt)
        {
            // Both bounds are inclusive, so a row valid until that day still matches on that day.
            // The query has no ORDER BY, so overlapping ranges leave open which row comes back.
            return SqlAccessor.GetEntity<Entities.SonderkonditionKunde.SonderkonditionKunde>($@"
SELECT * FROM SonderkonditionKunde WHERE IDFirma = {idFirma}
AND GueltigVon <= {clsConvertor.SqlDateFromParts(zeitpunkt)}
AND GueltigBis >= {clsConvertor.SqlDateFromParts(zeitpunkt)}
");
        }

        /// <summary>
        /// Returns SQL text, not results. The text selects Abnahmestellen of type asTyp for the
        /// firm, united with the Abnahmeadresse IDs that belong to them, and asTyp is embedded as a
        /// quoted string literal.
        /// </summary>
        private string GetForIDFirma(string asTyp, long idFirma)
        {
            return $@"
SELECT vall.IDAbnahmestelle FROM AbnahmestelleValidatorListe_v vall
JOIN Abnahmestelle aus ON vall.IDAbnahmestelle = aus.IDAbnahmestelle
WHERE vall.ASTypID = '{asTyp}' AND vall.IDFirma = {idFirma}
UNION
SELECT ad.IDAbnahmeadresse FROM AbnahmeadresseValidatorListe_v ad
JOIN AbnahmestelleValidatorListe_v vall ON vall.IDAbnahmestelle = ad.AbnahmestelleID
JOIN Abnahmestelle aus ON vall.IDAbnahmestelle = aus.IDAbnahmestelle
WHERE vall.ASTypID = '{asTyp}' AND vall.IDFirma = {idFirma}";
        }

        public bool SonderkonditionenVorhanden(long idFirma)
        {
            // COUNT(1) always yields exactly one row, so comparing it with 0 is a plain existence
            // check.
            return SqlAccessor.GetValue<int>($@"
SELECT COUNT(1) FROM SonderkonditionKunde WHERE IDFirma = {idFirma}
") > 0;
        }

        public void Delete(Entities.SonderkonditionKunde.SonderkonditionKunde sonderkonditionKunde)
        {
            SqlAccessor.Delete(sonderkonditionKunde, "SonderkonditionKunde");
        }
    }
}
