/*
 * Builds SQL script text that inserts, updates or deletes system variables, identified by their
 * Name. Each script is wrapped between BeginWithTransaction and EndWithCommit from
 * SqlScriptService. Inserts copy the stored VariablenWert rows of each variable through
 * VariablenWertRepository. Deletes remove those child rows before the variable row. Table and key
 * names come from EntityManager for the Variable type.
 */
using lanneno.Data.Entities.Variablen;
using lanneno.Data.Repositories.Variablen;
using lanneno.Data.Services.SqlScript.Interfaces;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace lanneno.Data.Services.SqlScript
{
    public class SystemvariableSqlScriptService : SqlScriptService, ISqlScriptGenerator<Variable>
    {
        private readonly string _tableName;
        private readonly string _primaryKeyName;
        private readonly VariablenWertRepository _variablenWertRepository;
        /// <summary>
        /// Column order here must match the query arrays built in the insert and update scripts:
        /// Name, Beschreibung, Inaktiv.
        /// </summary>
        private readonly string[] _fieldNamesToSet = new string[]
        {
            "Name",
            "Beschreibung",
            "Inaktiv"
        };

        /// <summary>
        /// Sets only the table and key names; _variablenWertRepository stays unset here.
        /// </summary>
        public SystemvariableSqlScriptService()
        {
            Type entityType = typeof(Variable);
            _tableName = EntityManager.GetTableName(entityType);
            _primaryKeyName = EntityManager.GetPrimaryKeyName(entityType);
        }

        /// <summary>
        /// Chains to the parameterless constructor for the names, then adds the repository that
        /// GenerateInsertScript reads value rows from.
        /// </summary>
        public SystemvariableSqlScriptService(VariablenWertRepository variablenWertRepository) : this()
        {
            _variablenWertRepository = variablenWertRepository ?? throw new ArgumentNullException(nameof(variablenWertRepository));
        }

        public string GenerateDeleteScript(ICollection<Variable> entities)
        {
            StringBuilder sb = BeginWithTransaction();

            sb.AppendLine("-- Systemvariablen");
            sb.AppendLine("DECLARE @_VariableID INT");

            foreach (Variable item in entities)
            {
                sb.AppendLine("--" + _primaryKeyName + ": " + _tableName + " : " + item.Name);
                // Each variable's ID is looked up by its Name, quoted through SqlStr, into
                // @_VariableID. The script therefore relies on names, not on IDs from the source
                // database.
                sb.AppendLine("SET @_VariableID = (SELECT " + _primaryKeyName + " FROM " + _tableName + " WHERE Name = " + item.Name.SqlStr() + ")");
                // VariablenWert rows are deleted before the Variable row, so child rows go first.
                Delete(sb, EntityManager.GetTableName(typeof(VariablenWert)), "VariableID", "@_VariableID", true);
                Delete(sb, _tableName, _primaryKeyName, "@_VariableID", true);

                sb.AppendLine();
            }

            EndWithCommit(sb);
            return sb.ToString();
        }

        public string GenerateInsertScript(ICollection<Variable> entities)
        {
            StringBuilder sb = BeginWithTransaction();

            sb.AppendLine("-- Systemvariablen");

            foreach (Variable item in entities)
            {
                object[] query = new object[] { item.Name, item.Beschreibung, item.Inaktiv };

                // The insert is guarded by a NOT EXISTS check on Name, so a variable whose name
                // already exists in the target table is not inserted again.
                string ifCondition = "NOT EXISTS (SELECT 1 FROM " + _tableName + " WHERE Name = " + (item.Name.SqlStr()) + ")";

                InsertWithIf(sb, ifCondition, _tableName, _fieldNamesToSet, query, false);
                sb.AppendLine();

                // Optional Part: Wertebereiche einfügen
                InsertOptionalVariablenWertScriptPart(sb, item);

                EndIfClause(sb);
            }

            EndWithCommit(sb);
            return sb.ToString();
        }

        public string GenerateUpdateNamingScript(ICollection<Variable> entities)
        {
            return GenerateUpdateScript(entities, true);
        }

        public string GenerateUpdateScript(ICollection<Variable> entities, bool replaceWhereValue = false)
        {
            StringBuilder sb = BeginWithTransaction();
            foreach (Variable item in entities)
            {
                object[] query = new object[] { item.Name, item.Beschreibung, item.Inaktiv };

                // With replaceWhereValue true, which GenerateUpdateNamingScript passes, the WHERE
                // clause contains the literal @where instead of the quoted variable name.
                string whereValue = replaceWhereValue ? "@where" : item.Name.SqlStr();
                string whereQuery = " WHERE Name = " + whereValue;
                string updateQuery = "UPDATE " + _tableName + " SET " + whereQuery;

                UpdateWithIf(sb, updateQuery.ToString(), _tableName, _fieldNamesToSet, query, whereQuery.ToString());
            }

            EndWithCommit(sb);
            return sb.ToString();
        }

        private void InsertOptionalVariablenWertScriptPart(StringBuilder sb, Variable variable)
        {
            // Value rows are read by the variable's ID in the current database. If none exist, or
            // the repository returns null, no VariablenWert section is written.
            List<VariablenWert> variablenWerts = _variablenWertRepository.Get(variable.VariableID);
            if (variablenWerts == null || !variablenWerts.Any())
            {
                return;
            }

            sb.AppendLine("-- VariablenWertbereich");
            sb.AppendLine();

            string tableName = EntityManager.GetTableName(typeof(VariablenWert));
            string[] fieldNames = new string[] { "VariableID", "GueltigAb", "GueltigBis", "WertJSON" };

            foreach (VariablenWert variablenWert in variablenWerts)
            {
                // The query array holds only GueltigAb, GueltigBis and WertJson. The first column,
                // VariableID, is filled with the @_VariableID reference passed to Insert.
                object[] query = new object[] { variablenWert.GueltigAb, variablenWert.GueltigBis, variablenWert.WertJson };

                Insert(sb, tableName, fieldNames, query, "@_VariableID");
                sb.AppendLine();
            }
        }
    }
}
