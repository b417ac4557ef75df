/*
 * Builds transaction-wrapped SQL script text for roles, keyed by ID. Deleting a role also emits
 * deletes for its rows in the UserGroupRolle, UserRolle and FachbereichRolle tables, looked up
 * through EntityManager by type, ahead of the role row itself. Inserts are guarded by a check that
 * the ID does not exist yet. Updates run under an IF EXISTS that uses the same WHERE clause as the
 * UPDATE.
 */
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Services.SqlScript.Interfaces;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace lanneno.Data.Services.SqlScript
{
    public class RolleSqlScriptService : SqlScriptService, ISqlScriptGenerator<Rolle>
    {
        private readonly string tableName;
        private readonly string primaryColumnName;
        private readonly string[] columnNames;

        public RolleSqlScriptService()
        {
            // The values arrays in the insert and update methods list the same eight properties in
            // this order, and the ID column is written explicitly.
            columnNames = new string[] { "ID", "Beschreibung", "LangBeschreibung", "Inaktiv", "AngelegtAm", "AngelegtVon", "BearbeitetAm", "BearbeitetVon" };
            System.Type type = (typeof(Rolle));
            tableName = EntityManager.GetTableName(type);
            primaryColumnName = EntityManager.GetPrimaryKeyName(type);
        }

        public string GenerateDeleteScript(ICollection<Rolle> entities)
        {
            StringBuilder deleteScript = BeginWithTransaction();

            // Only the IDs are needed here. Each role contributes a block of four DELETE
            // statements followed by a blank line.
            foreach (int rolleId in entities.Select(x => x.ID))
            {
                // Link rows go first and the role row last, so each block removes every RolleID
                // reference in these three tables before the role itself. The link table names are
                // looked up again on every iteration.
                Delete(deleteScript, EntityManager.GetTableName(typeof(UserGroupRolle)), "RolleID", rolleId);
                Delete(deleteScript, EntityManager.GetTableName(typeof(UserRolle)), "RolleID", rolleId);
                Delete(deleteScript, EntityManager.GetTableName(typeof(FachbereichRolle)), "RolleID", rolleId);
                Delete(deleteScript, tableName, primaryColumnName, rolleId);
                deleteScript.AppendLine();
            }

            EndWithCommit(deleteScript);
            return deleteScript.ToString();
        }

        public string GenerateInsertScript(ICollection<Rolle> entities)
        {
            StringBuilder insertScript = BeginWithTransaction();
            foreach (Rolle entity in entities)
            {
                var values = new object[] { entity.ID, entity.Beschreibung, entity.LangBeschreibung, entity.Inaktiv, entity.AngelegtAm, entity.AngelegtVon, entity.BearbeitetAm, entity.BearbeitetVon };

                // The ID is written without quotes, so ID 12 yields WHERE key = 12.
                string ifNotExists = string.Format("IF NOT EXISTS (SELECT 1 FROM {0} WHERE {1} = {2})", tableName, primaryColumnName, entity.ID);

                InsertWithIf(insertScript, ifNotExists, tableName, columnNames, values);
            }

            EndWithCommit(insertScript);
            return insertScript.ToString();
        }

        /// <summary>
        /// Same as the update script, but each block's WHERE uses the {0} placeholder instead of
        /// the role's ID.
        /// </summary>
        public string GenerateUpdateNamingScript(ICollection<Rolle> entities)
        {
            return GenerateUpdateScript(entities, true);
        }

        public string GenerateUpdateScript(ICollection<Rolle> entities, bool replaceWhereValue = false)
        {
            StringBuilder updateScript = BeginWithTransaction();

            foreach (Rolle entity in entities)
            {
                var values = new object[] { entity.ID, entity.Beschreibung, entity.LangBeschreibung, entity.Inaktiv, entity.AngelegtAm, entity.AngelegtVon, entity.BearbeitetAm, entity.BearbeitetVon };

                // With replaceWhereValue every block's guard and UPDATE read key = {0}, so all
                // blocks share one placeholder.
                var value = replaceWhereValue ? "{0}" : entity.ID.ToString();
                var whereBedingung = primaryColumnName + " = " + value;
                var ifExists = "IF EXISTS (SELECT 1 FROM " + tableName + " WHERE " + whereBedingung + ")";

                UpdateWithIf(updateScript, ifExists, tableName, columnNames, values, whereBedingung);
            }

            EndWithCommit(updateScript);
            return updateScript.ToString();
        }
    }
}
