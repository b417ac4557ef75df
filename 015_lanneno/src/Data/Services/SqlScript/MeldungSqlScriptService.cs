/*
 * Builds transaction-wrapped SQL script text for Meldung rows, keyed by MeldungID in delete,
 * insert and update alike. The constructor resolves the table and key names from EntityManager.
 * Each generator starts with BeginWithTransaction, appends one block per entity through the base
 * helpers and finishes with EndWithCommit.
 */
using lanneno.Data.Entities.Meldung;
using lanneno.Data.Services.SqlScript.Interfaces;
using lanneno.SQL;
using System.Collections.Generic;
using System.Text;

namespace lanneno.Data.Services.SqlScript
{
    public class MeldungSqlScriptService : SqlScriptService, ISqlScriptGenerator<Meldung>
    {
        private readonly string tableName;
        private readonly string primaryColumnName;
        /// <summary>
        /// MeldungID is in the column list, so inserts and updates write the key explicitly. The
        /// values arrays follow this order.
        /// </summary>
        private readonly string[] columnNames;

        public MeldungSqlScriptService()
        {
            columnNames = new string[] { "MeldungID", "Titel", "Beschreibung" };
            System.Type type = (typeof(Meldung));
            tableName = EntityManager.GetTableName(type);
            primaryColumnName = EntityManager.GetPrimaryKeyName(type);
        }

        public string GenerateDeleteScript(ICollection<Meldung> entities)
        {
            StringBuilder deleteScript = BeginWithTransaction();

            foreach (Meldung entity in entities)
            {
                Delete(deleteScript, tableName, primaryColumnName, entity.MeldungID);
                deleteScript.AppendLine();
            }

            EndWithCommit(deleteScript);
            return deleteScript.ToString();
        }

        public string GenerateInsertScript(ICollection<Meldung> entities)
        {
            StringBuilder insertScript = BeginWithTransaction();

            foreach (Meldung entity in entities)
            {
                var values = new object[] { entity.MeldungID, entity.Titel, entity.Beschreibung };

                // Here the ID is wrapped in single quotes, so ID 7 gives WHERE key = '7'. The
                // update guard writes the ID without quotes.
                string ifNotExists = string.Format("IF NOT EXISTS (SELECT 1 FROM {0} WHERE {1} = '{2}')", tableName, primaryColumnName, entity.MeldungID);

                InsertWithIf(insertScript, ifNotExists, tableName, columnNames, values);
            }

            EndWithCommit(insertScript);
            return insertScript.ToString();
        }

        /// <summary>
        /// Same as the update script, but each block's WHERE uses the {0} placeholder instead of
        /// the entity's ID.
        /// </summary>
        public string GenerateUpdateNamingScript(ICollection<Meldung> entities)
        {
            return GenerateUpdateScript(entities, true);
        }

        public string GenerateUpdateScript(ICollection<Meldung> entities, bool replaceWhereValue = false)
        {
            StringBuilder updateScript = BeginWithTransaction();

            foreach (Meldung entity in entities)
            {
                var values = new object[] { entity.MeldungID, entity.Titel, entity.Beschreibung };

                // With replaceWhereValue the guard and the UPDATE both read WHERE key = {0}, so
                // every block carries the same placeholder.
                var value = replaceWhereValue ? "{0}" : entity.MeldungID.ToString();
                var whereBedingung = primaryColumnName + " = " + value;
                var ifExists = "IF EXISTS (SELECT 1 FROM " + tableName + " WHERE " + whereBedingung + ")";

                UpdateWithIf(updateScript, ifExists, tableName, columnNames, values, whereBedingung);
            }

            EndWithCommit(updateScript);
            return updateScript.ToString();
        }
    }
}
