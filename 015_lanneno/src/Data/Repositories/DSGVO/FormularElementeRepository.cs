/*
 * Handles the elements of a DSGVO form in DSGVO_Formularelement and their content rows in separate
 * element-type tables. Elements point to their content through Content_ID, and Content_ID = 0
 * marks an element without content. Several methods take table and column names as plain strings
 * and splice them into the SQL, so callers decide which content table is targeted. Deleting a
 * form's elements must remove the content rows first, because those rows are found through the
 * elements.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.DSGVO;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.DSGVO
{
    public class FormularElementeRepository
    {
        private static FormularElementeRepository _currentStatic;
        /// <summary>
        /// These are the content tables cleared by Delete(int). Each row in them is matched through
        /// an element's Content_ID.
        /// </summary>
        private readonly List<string> _tablesWichtHaveAContentMasterId;
        private FormularElementeRepository()
        {
            _tablesWichtHaveAContentMasterId = new List<string>
            {
                "dsgvo_formularelement_checkbox", "dsgvo_formularelement_radiobutton",
                "dsgvo_formularelement_select"
            };
        }

        public static FormularElementeRepository Current
        {
            get { return _currentStatic ?? (_currentStatic = new FormularElementeRepository()); }
        }

        /// <summary>
        /// A generic bulk delete: the table name and its key column are inserted verbatim. For
        /// example, ("t", "t_ID", [4, 9]) runs "DELETE FROM t WHERE t_ID IN (4,9)".
        /// </summary>
        public void Delete(List<int> entfernen, string tableName, string primaryKey)
        {
            if (!entfernen.Any())
            {
                return;
            }
            SqlAccessor.Execute(
                "DELETE FROM " + tableName + 
                " WHERE " + primaryKey + " IN (" + 
                string.Join(",", entfernen) + ") ");
        }

        /// <summary>
        /// Returns the elements of a form whose ID is not among excludeList. For form 5 and
        /// excluded IDs 3 and 7, the filter becomes "WHERE Formular_ID = 5 AND ID NOT IN (3,7)". An
        /// empty excludeList returns every element of the form.
        /// </summary>
        public List<FormularElement> GetElementIDsWhereIdNotInList(List<FormularElement> excludeList, int idFormular)
        {
            string elementIdListSql = $@"
                WHERE
                    Formular_ID = {idFormular}";
            if (excludeList.Any())
            {
                elementIdListSql = elementIdListSql +
                                   " AND ID NOT IN (" + string.Join(",", excludeList.Select(row => row.ID).ToList()) + ")";
            }
            return SqlAccessor.GetList<FormularElement>(@"
                SELECT * 
                FROM DSGVO_Formularelement" + elementIdListSql);
        }

        public List<FormularElement> GetFormularElementeByFormID(int idFormular)
        {
            return SqlAccessor.GetList<FormularElement>(
                $@"
                    SELECT * 
                     FROM 
                        dsgvo_formularelement 
                    WHERE 
                        Formular_ID = { idFormular }
                ");
        }

        /// <summary>
        /// tableName fills both {0} and {1}, so it names the content table and, with an "_ID"
        /// suffix, its key column. An element is returned when its content row has Sichtbar = 1 or
        /// when it has no content (Content_ID = 0).
        /// </summary>
        public List<FormularElement> GetSichtbareElemente(int idFormular, string tableName)
        {
                return SqlAccessor.GetList<FormularElement>(string.Format(@"
    SELECT * FROM dsgvo_formularelement
    WHERE
    Formular_ID = {2}
    AND
    ((SELECT Sichtbar FROM {0} WHERE {1}_ID = Content_ID) = 1
    OR Content_ID = 0)", tableName, tableName, idFormular));
        }

        public List<FormularElement> GetSichtbareElementeForMultipleTables(int formularId, IEnumerable<string> tableNames)
        {

            string tableNames2 = "";
            // Each table adds one visibility test ending in "OR". The fixed, never-true "1 = 2"
            // after the loop closes the last OR. Tables A and B give "(Content_ID = 0 OR ((…A…) =
            // 1) OR ((…B…) = 1) OR 1 = 2)". No tables gives only the elements without content.
            foreach (var tableName in tableNames)
            {
                tableNames2 = tableNames2 + @" ((SELECT Sichtbar FROM " + tableName + " WHERE " + tableName +
                              @"_ID = Content_ID) = 1) OR";
            }
            return SqlAccessor.GetList<FormularElement>(string.Format(@"
            SELECT * FROM dsgvo_formularelement
            WHERE
            (Content_ID = 0 OR {0} 1 = 2) AND
            Formular_ID = {1}", tableNames2, formularId));
        }

        public List<FormularElementView> Get(int idFormular)
        {
            return SqlAccessor.GetList<FormularElementView>(
                $@"
                    SELECT * 
                    FROM 
                        vw_DSGVO_Formularelemente 
                    WHERE 
                        FormularId = {idFormular}
                ");
        }

        public FormularElement Get(string elementName, int idFormular, int? parentId)
        {
            // A null parent needs "IS NULL", because "= NULL" never matches in SQL. This selects
            // the top-level element with that name.
            string parentIdFilter = parentId == null ? "ParentElementId IS NULL" : $@"ParentElementId = {parentId}";

            return SqlAccessor.GetEntity<FormularElement>(
                $@"
                SELECT
                    *
                FROM
                    DSGVO_FormularElement
                 WHERE
	                ElementName = {elementName.SqlStr()}
	                AND {parentIdFilter}
                    AND Formular_ID = {idFormular}
            ");
        }

        /// <summary>
        /// Each ID becomes its own one-value row, so [1, 2] runs "INSERT INTO t VALUES (1),(2)".
        /// The target table must accept a single value per row.
        /// </summary>
        public void Insert(List<int> einfuegen, string tableName)
        {
            if (!einfuegen.Any())
            {
                return;
            }
            var valuesStrings = einfuegen.Select( id => $@"({id})").ToList();

            SqlAccessor.Execute(
                "INSERT INTO " + tableName +
                " VALUES " + string.Join(",", valuesStrings) + " ");
        }

        /// <summary>
        /// Löscht alle Formularelemente eines Formulars inkl. der zugehörigen Inhalte.
        /// </summary>
        public void Delete(int formularId)
        {
            // The subquery reads Content_ID from DSGVO_Formularelement. Content rows therefore
            // have to be deleted while the element rows still exist, so the element delete comes
            // last.
            foreach (string table in _tablesWichtHaveAContentMasterId)
            {
                string deleteSql = $@"DELETE FROM {table} 
                                  WHERE ID in (
                                       SELECT
                                          Content_ID
                                       FROM DSGVO_Formularelement
                                       WHERE formular_id = {formularId})
                ";
                SqlAccessor.ExecuteSQL(deleteSql);
            }

            string deleteFormularElementsSql = $@"DELETE FROM DSGVO_Formularelement where formular_ID = {formularId}";
            SqlAccessor.ExecuteSQL(deleteFormularElementsSql);
        }
    }
}
