/*
 * Data access for BEARBEITUNGSPAUSCHALEN rows through a shared singleton. It covers listing,
 * active entries, lookup by id, saving and deleting, and also finds rows with the same
 * Beschreibung whose validity periods come before, after or overlap a given row. Values are
 * written into the SQL text through clsConvertor formatting or interpolation. Most comparison
 * queries leave out the row's own BEARBEITUNGSPAUSCHALE_ID, so a row being edited never matches
 * itself. A usage check counts references in other tables.
 */
using System.Collections.Generic;
using System.Linq;

using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.SQL;
using lanneno.SQL.Entities;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Bearbeitungspauschalen
{
    public class BearbeitungspauschaleRepository : IBearbeitungspauschaleRepository<Bearbeitungspauschale>
    {
        private BearbeitungspauschaleRepository()
        {
        }

        private static BearbeitungspauschaleRepository _instance;

        public static BearbeitungspauschaleRepository Current => _instance ?? (_instance = new BearbeitungspauschaleRepository());

        public List<Bearbeitungspauschale> Get()
        {
            return SqlAccessor.GetList<Bearbeitungspauschale>("SELECT * FROM BEARBEITUNGSPAUSCHALEN ORDER BY BEARBEITUNGSPAUSCHALE_ID");
        }

        public List<Bearbeitungspauschale> GetAktiveBearbeitungspauschalen(int selectedID)
        {
            // The selected id is returned whatever its dates are, together with every row valid
            // today. For example, with selectedID 7 whose GUELTIG_BIS has passed, row 7 is still
            // in the list.
            return SqlAccessor.GetList<Bearbeitungspauschale>($"SELECT * FROM BEARBEITUNGSPAUSCHALEN WHERE (BEARBEITUNGSPAUSCHALE_ID = {selectedID} OR (GUELTIG_VON <= GETDATE() AND GUELTIG_BIS >= GETDATE())) ORDER BY Beschreibung ASC");
        }

        public Bearbeitungspauschale GetBearbeitungspauschale(int bearbeitungspauschaleID)
        {
            return SqlAccessor.GetEntity<Bearbeitungspauschale>($"SELECT * FROM BEARBEITUNGSPAUSCHALEN WHERE BEARBEITUNGSPAUSCHALE_ID = {bearbeitungspauschaleID}");
        }

        public void Save(Bearbeitungspauschale bearbeitungspauschale)
        {
            SqlAccessor.Save(bearbeitungspauschale);
        }

        public TableSchema GetTableSchema()
        {
            // The table name comes from the entity type through EntityManager, so the schema
            // follows whatever table Bearbeitungspauschale maps to.
            return SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(Bearbeitungspauschale)));
        }

        public bool EntityVorhanden(Bearbeitungspauschale bearbeitungspauschale)
        {
            const string sql = @"
            SELECT COUNT(*) FROM dbo.[BEARBEITUNGSPAUSCHALEN]
            WHERE Beschreibung = {0} AND FSBeschreibung = {1} AND GUELTIG_VON = {2} AND NOT(BEARBEITUNGSPAUSCHALE_ID = {3})";

            // True when another row already has the same Beschreibung, FSBeschreibung and
            // GUELTIG_VON.
            return SqlAccessor.GetValue<int>(string.Format(sql, clsConvertor.SqlStr(bearbeitungspauschale.Beschreibung), 
                clsConvertor.SqlStr(bearbeitungspauschale.FSBeschreibung), clsConvertor.SqlDateTime2(bearbeitungspauschale.GueltigVon), 
                bearbeitungspauschale.BearbeitungspauschaleID)) > 0;
        }

        public List<Bearbeitungspauschale> GetBetweenDates(Bearbeitungspauschale bearbeitungspauschale)
        {
            const string sql = 
                @"SELECT * FROM dbo.[BEARBEITUNGSPAUSCHALEN]
                WHERE Beschreibung = {0} AND NOT(BEARBEITUNGSPAUSCHALE_ID = {1}) AND 
                (({2} > GUELTIG_VON AND {3} < GUELTIG_BIS) OR ({4} > GUELTIG_VON And {4} < GUELTIG_BIS And {5} > GUELTIG_BIS))";

            // Arguments {2} and {4} are both GueltigVon, and {3} and {5} are both GueltigBis.
            // Given an existing row from day 10 to day 20, a new period from 12 to 15 matches the
            // first branch (inside it), and 15 to 25 matches the second (starts inside, ends
            // after). A period from 5 to 15 matches neither, and because all comparisons are
            // strict, one starting exactly on day 10 does not match either.
            return SqlAccessor.GetList<Bearbeitungspauschale>(string.Format(sql, clsConvertor.SqlStr( bearbeitungspauschale.Beschreibung), 
                bearbeitungspauschale.BearbeitungspauschaleID, clsConvertor.SqlDateTime2(bearbeitungspauschale.GueltigVon), 
                clsConvertor.SqlDateTime2(bearbeitungspauschale.GueltigBis), clsConvertor.SqlDateTime2(bearbeitungspauschale.GueltigVon), 
                clsConvertor.SqlDateTime2(bearbeitungspauschale.GueltigBis)));
        }

        public List<Bearbeitungspauschale> GetExcept(Bearbeitungspauschale bearbeitungspauschale)
        {
            const string sql =
                @"SELECT * FROM dbo.[BEARBEITUNGSPAUSCHALEN] WHERE Beschreibung = {0} AND NOT(BEARBEITUNGSPAUSCHALE_ID = {1})";

            // Every other row with the same Beschreibung, whatever its dates.
            return SqlAccessor.GetList<Bearbeitungspauschale>(string.Format(sql, 
                clsConvertor.SqlStr(bearbeitungspauschale.Beschreibung), bearbeitungspauschale.BearbeitungspauschaleID));
        }

        /// <summary>
        /// Ordered by GUELTIG_VON descending, so this is the nearest row starting before the given
        /// GueltigVon.
        /// </summary>
        public Bearbeitungspauschale GetVorherige(Bearbeitungspauschale bearbeitungspauschale)
        {
            // The comparison is strict, so a row starting on exactly the same GueltigVon is not
            // treated as the previous one.
            const string sql = @"SELECT TOP(1) * FROM [BEARBEITUNGSPAUSCHALEN] 
                WHERE {0} > GUELTIG_VON AND Beschreibung = {1} AND NOT(BEARBEITUNGSPAUSCHALE_ID = {2}) ORDER BY GUELTIG_VON DESC";

            return SqlAccessor.GetEntity<Bearbeitungspauschale>(string.Format(sql, clsConvertor.SqlDateTime2(bearbeitungspauschale.GueltigVon), 
                clsConvertor.SqlStr(bearbeitungspauschale.Beschreibung), bearbeitungspauschale.BearbeitungspauschaleID));
        }

        public Bearbeitungspauschale GetNachfolgende(Bearbeitungspauschale bearbeitungspauschale)
        {
            // This mirrors GetVorherige: it takes the earliest row with the same Beschreibung that
            // starts strictly after GueltigVon.
            const string sql = @"SELECT TOP(1) * FROM [BEARBEITUNGSPAUSCHALEN] 
                WHERE {0} < GUELTIG_VON AND Beschreibung = {1} AND NOT(BEARBEITUNGSPAUSCHALE_ID = {2}) ORDER BY GUELTIG_VON ASC";

            return SqlAccessor.GetEntity<Bearbeitungspauschale>(string.Format(sql, clsConvertor.SqlDateTime2(bearbeitungspauschale.GueltigVon), 
                clsConvertor.SqlStr(bearbeitungspauschale.Beschreibung), bearbeitungspauschale.BearbeitungspauschaleID));
        }

        public void Delete(Bearbeitungspauschale bearbeitungspauschale)
        {
            // The table name is passed to SqlAccessor.Delete explicitly instead of being taken
            // from the entity type.
            SqlAccessor.Delete(bearbeitungspauschale, "BEARBEITUNGSPAUSCHALEN");
        }

        public List<Bearbeitungspauschale> SearchBearbeitungspauschale(int sucheNachID, string beschreibung)
        {
            // Wraps the arguments in a filter limited to active rows (IstInaktiv false);
            // GueltigAbHeute keeps the filter's own value.
            var filter = new BearbeitungspauschaleFilter()
            {
                Id = sucheNachID,
                Beschreibung = beschreibung,
                IstInaktiv = false
            };

            return SearchBearbeitungspauschale(filter);
        }

        public List<Bearbeitungspauschale> SearchBearbeitungspauschale(BearbeitungspauschaleFilter filter)
        {
            var sqlCommand = new System.Text.StringBuilder();

            sqlCommand.Append("SELECT *");
            sqlCommand.Append(" FROM [BEARBEITUNGSPAUSCHALEN]");

            var where = new List<string>();

            if (filter.IstInaktiv != null)
            {
                // A null IstInaktiv adds no condition; true and false become 1 and 0 in the SQL.
                var istInaktiv = (filter.IstInaktiv.Value == true) ? 1 : 0;

                where.Add(string.Format("IstInaktiv = {0}", istInaktiv));
            }

            // Exactly one of the two GueltigBis conditions is always added, so the list joined
            // after WHERE is never empty.
            if (filter.GueltigAbHeute)
                where.Add("GueltigBis > GETDATE()");
            else
                where.Add("GueltigBis < GETDATE()");

            // The conditions are appended after a WHERE keyword as text.
            sqlCommand.Append(" WHERE ");
            sqlCommand.Append(string.Join(" AND ", where));

            if (filter.Beschreibung != null)
            {
                // The extra Beschreibung and id text is added only when Beschreibung is not null
                // and Id is positive.
                if (filter.Id > 0)
                {
                    sqlCommand.Append(" OR");
                    sqlCommand.Append(clsSQLGen.GetLikeCondition(new[] { "Beschreibung" }, filter.Beschreibung));
                    sqlCommand.Append(clsSQLGen.GetIsEqualToCondition(new[] { "Bearbeitungspauschale_Id" }, filter.Id));
                    sqlCommand.Append(")");
                }
            }

            sqlCommand.Append(" ORDER BY Beschreibung");

            return SqlAccessor.GetList<Bearbeitungspauschale>(sqlCommand.ToString());
        }

        public bool BearbeitungspauschaleVerwendet(int bearbeitungspauschaleID)
        {
            // Each CASE adds 1 if the id is referenced in one table: MESSWERTPARAMETER,
            // NOMINIERUNGEN through the settings join, CONFIG, KUNDEN_BEARBEITUNGSPAUSCHALEN and
            // the FLAT_V3 settings. The sum therefore runs from 0 to 5. For example, references in
            // CONFIG and KUNDEN_BEARBEITUNGSPAUSCHALEN give 2.
            const string sql =
                @"SELECT CASE WHEN (SELECT COUNT(*) FROM MESSWERTPARAMETER WHERE BEARBEITUNGSPAUSCHALE_ID = {0}) > 0 
	                THEN +1  ELSE 0  END +
                CASE WHEN (SELECT COUNT(*) FROM NOMINIERUNGEN SP INNER JOIN [BEARBEITUNGSPAUSCHALEN_SETTINGS] BPS ON SP.SETTINGS_ID = BPS.ID  WHERE BEARBEITUNGSPAUSCHALE_ID = {1}) > 0
	                THEN +1  ELSE 0 END +
                CASE WHEN (SELECT COUNT(*) FROM CONFIG WHERE BEARBEITUNGSPAUSCHALE_ID = {2}) > 0
	                THEN +1  ELSE 0 END +
                CASE WHEN (SELECT COUNT(*) FROM KUNDEN_BEARBEITUNGSPAUSCHALEN WHERE BEARBEITUNGSPAUSCHALE_ID = {3}) > 0 
	                THEN +1  ELSE 0 END +
                CASE WHEN (SELECT COUNT(*) FROM [FLAT_V3_BEARBEITUNGSPAUSCHALEN_SETTINGS] BPS WHERE BEARBEITUNGSPAUSCHALE_ID = {3}) > 0 
	                THEN +1  ELSE 0 END";

            // The last two subqueries both use {3}; all four arguments are the same id, so every
            // subquery checks the same value. Any total above zero counts as in use.
            return SqlAccessor.GetValue<int>(string.Format(sql, bearbeitungspauschaleID, bearbeitungspauschaleID, bearbeitungspauschaleID, bearbeitungspauschaleID)) > 0;
        }
    }
}
