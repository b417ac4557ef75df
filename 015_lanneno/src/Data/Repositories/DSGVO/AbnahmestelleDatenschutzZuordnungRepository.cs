/*
 * Reads and deletes rows of the DSGVO_Datenschutz_Vertragsstrafe_Zuordnung_Abnahmestelle table
 * through SqlAccessor, keyed either by the Vertragsstrafe record id or by the assignment row ids.
 * One shared instance is reached through Current. Each query interpolates its integer arguments
 * directly into the SQL text.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.DSGVO;
using lanneno.SQL;

namespace lanneno.Data.Repositories.DSGVO
{
    public class AbnahmestelleDatenschutzZuordnungRepository
    {
        private static AbnahmestelleDatenschutzZuordnungRepository _currentStatic;
        private AbnahmestelleDatenschutzZuordnungRepository() { }

        public static AbnahmestelleDatenschutzZuordnungRepository Current
        {
            // The instance is created on the first read of Current and reused afterwards.
            get { return _currentStatic ?? (_currentStatic = new AbnahmestelleDatenschutzZuordnungRepository()); }
        }

        public List<DatenschutzVertragsstrafeZuordnungAbnahmestelle> Get(int vertragsstrafeId)
        {
            return SqlAccessor.GetList<DatenschutzVertragsstrafeZuordnungAbnahmestelle>($@"
                SELECT *
                FROM DSGVO_Datenschutz_Vertragsstrafe_Zuordnung_Abnahmestelle
                WHERE DSGVO_Datenschutz_Vertragsstrafe_Datensatz_ID = {vertragsstrafeId}
            ");
        }

        public List<DatenschutzVertragsstrafeZuordnungAbnahmestelle> Get(int vertragsstrafeId, enumProduct produkt)
        {
            string produktSql = "";
            // enumProduct.Invalid means no product filter, so the query then returns the same rows
            // as Get(int).
            if (produkt != enumProduct.Invalid)
            {
                produktSql = $@" AND Erfasst_Produkt_ID = {(int)produkt}";
            }
            return SqlAccessor.GetList<DatenschutzVertragsstrafeZuordnungAbnahmestelle>($@"
                SELECT *
                FROM DSGVO_Datenschutz_Vertragsstrafe_Zuordnung_Abnahmestelle
                WHERE
                    DSGVO_Datenschutz_Vertragsstrafe_Datensatz_ID = {vertragsstrafeId}
                    {produktSql}
            ");
        }

        /// <summary>
        /// Removes every assignment of that record, whatever its product.
        /// </summary>
        public void Delete(int vertragsstrafeId)
        {
            SqlAccessor.Execute($@"
                DELETE FROM DSGVO_Datenschutz_Vertragsstrafe_Zuordnung_Abnahmestelle
                WHERE DSGVO_Datenschutz_Vertragsstrafe_Datensatz_ID = {vertragsstrafeId}
            ");
        }

        public void Delete(List<int> zuordnungIds)
        {
            // An empty list returns without a query, since "IN ()" would not be valid SQL.
            if (!zuordnungIds.Any())
            {
                return;
            }
            // For ids [4, 7] the condition becomes IN (4,7).
            SqlAccessor.Execute(
                @" DELETE FROM DSGVO_Datenschutz_Vertragsstrafe_Zuordnung_Abnahmestelle 
                WHERE DSGVO_Datenschutz_Vertragsstrafe_Zuordnung_Abnahmestelle_ID IN ("
                + string.Join(",", zuordnungIds) +
                ") ");
        }
    }
}
