/*
 * Builds SQL Server script text for grid layout rows. Deletes are keyed by GridLayoutID, while
 * inserts are guarded by a check for an existing FormName/GridName pair. Updates match either on
 * that pair or on a primary-key placeholder. Each generator opens a transaction through the base
 * class helpers, appends one block per entity, closes with a commit and returns the whole script
 * as a string without running it. The table name and primary key column are resolved from
 * EntityManager once, in the constructor, and every generator reads them.
 */
using lanneno.Data.Entities.GridLayout;
using lanneno.Data.Services.SqlScript.Interfaces;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;
using System.Text;

namespace lanneno.Data.Services.SqlScript
{
    using GridLayout = lanneno.Data.Entities.GridLayout.GridLayout;
    public class GridLayoutSqlScriptService : SqlScriptService, ISqlScriptGenerator<GridLayout>
    {
        private readonly string tableName;
        private readonly string primaryColumnName;
        /// <summary>
        /// The order here must match the order of the values arrays in the insert and update
        /// methods, because the base class pairs columns and values by position. GridLayoutID is
        /// not in the list, so neither inserts nor updates write it.
        /// </summary>
        private readonly string[] columnNames;

        public GridLayoutSqlScriptService()
        {
            columnNames = new string[] { "FormName", "GridName", "UserID", "LayoutXml", "Bezeichnung", "GridLayoutTypID", "InitialesUserLayout", "GeaendertVon", "GeaendertAm" };
            System.Type type = (typeof(GridLayout));
            tableName = EntityManager.GetTableName(type);
            primaryColumnName = EntityManager.GetPrimaryKeyName(type);
        }

        public string GenerateDeleteScript(ICollection<GridLayout> entities)
        {
            // For an empty collection the result holds only the BEGIN TRANSACTION header and the
            // COMMIT TRANSACTION line.
            StringBuilder deleteScript = BeginWithTransaction();

            foreach (GridLayout entity in entities)
            {
                Delete(deleteScript, tableName, primaryColumnName, entity.GridLayoutID);
                // The extra blank line separates one entity's DELETE from the next.
                deleteScript.AppendLine();
            }

            EndWithCommit(deleteScript);
            return deleteScript.ToString();
        }

        public string GenerateInsertScript(ICollection<GridLayout> entities)
        {
            StringBuilder insertScript = BeginWithTransaction();

            foreach (GridLayout entity in entities)
            {
                var values = new object[]
                {
                    entity.FormName,
                    entity.GridName,
                    entity.UserID,
                    entity.LayoutXml,
                    entity.Bezeichnung,
                    entity.GridLayoutTypID,
                    entity.InitialesUserLayout,
                    entity.GeaendertVon,
                    entity.GeaendertAm
                };

                // Any stored row with the same FormName and GridName suppresses this insert,
                // whatever its GridLayoutID. For example, a layout for form X and grid Y is
                // skipped if a row for X/Y already exists.
                var ifNotExists = "IF NOT EXISTS (SELECT 1 FROM " + tableName + " WHERE FormName = " + clsConvertor.SqlStr(entity.FormName) + " AND GridName = " + clsConvertor.SqlStr(entity.GridName) + ")";

                // InsertWithIf closes the IF block itself, because addEndForIf keeps its default
                // of true.
                InsertWithIf(insertScript, ifNotExists, tableName, columnNames, values);
            }

            EndWithCommit(insertScript);
            return insertScript.ToString();
        }

        /// <summary>
        /// Gives the update script with the primary-key placeholder in place of each entity's key.
        /// </summary>
        public string GenerateUpdateNamingScript(ICollection<GridLayout> entities)
        {
            return GenerateUpdateScript(entities, true);
        }

        public string GenerateUpdateScript(ICollection<GridLayout> entities, bool replaceWhereValue = false)
        {
            StringBuilder updateScript = BeginWithTransaction();

            foreach (GridLayout entity in entities)
            {
                var values = new object[]
{
                    entity.FormName,
                    entity.GridName,
                    entity.UserID,
                    entity.LayoutXml,
                    entity.Bezeichnung,
                    entity.GridLayoutTypID,
                    entity.InitialesUserLayout,
                    entity.GeaendertVon,
                    entity.GeaendertAm
};
                // With replaceWhereValue the WHERE value becomes the placeholder "{0}", so the
                // script must be passed through string.Format before it can run; otherwise the
                // row is matched on FormName plus GridName, as in the insert script.
                var value = replaceWhereValue ? "{0}" : entity.GridLayoutID.ToString();
                var whereBedingung = replaceWhereValue ? primaryColumnName + " = " + value : "FormName = " + clsConvertor.SqlStr(entity.FormName) + " AND GridName = " + clsConvertor.SqlStr(entity.GridName);
                // The guard and the UPDATE share the same WHERE text, so the update runs only when
                // a row matching that exact condition exists.
                var ifExists = "IF EXISTS (SELECT 1 FROM " + tableName + " WITH(NOLOCK) WHERE " + whereBedingung + ")";

                // The values array follows the order of columnNames, so every listed column,
                // FormName and GridName included, is overwritten.
                UpdateWithIf(updateScript, ifExists, tableName, columnNames, values, whereBedingung);
            }

            EndWithCommit(updateScript);
            return updateScript.ToString();
        }
    }
}
