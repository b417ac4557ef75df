/*
 * Checks for, lists, reads and deletes the entries of the Variablen table through a shared
 * instance created on first access. Listing reads the ActiveVariablen view, while the existence
 * check and the lookup by id read Variablen itself.
 */
using lanneno.Data.Entities.Variablen;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;
using System.Data;

namespace lanneno.Data.Repositories.Variablen
{
    public class VariableRepository
    {
        private static VariableRepository theInstance;

        private VariableRepository() { }

        public static VariableRepository Current => theInstance ?? (theInstance = new VariableRepository());

        public bool Exists(string name)
        {
            // True when at least one row has that name, so a duplicated name also counts as
            // existing.
            return SqlAccessor.GetValue<int>(
                       @"SELECT COUNT(ID) FROM dbo.Variablen WHERE VariableName = " + clsConvertor.SqlStr(name)) > 0;
        }

        public List<Variable> Get()
        {
            return SqlAccessor.GetList<Variable>(@"SELECT * FROM dbo.ActiveVariablen");
        }

        public Variable Get(int id)
        {
            return SqlAccessor.GetEntity<Variable>(string.Format(
                @"SELECT * FROM dbo.Variablen WHERE ID = {0}", id));
        }

        public void Delete(int variableID)
        {
            // The variable's values are removed before the variable row they reference through
            // VariableID. The two deletes run as separate statements.
            VariablenWertRepository.Current.Delete(variableID);

            string sql = string.Format(@"DELETE FROM [dbo].[Variablen] WHERE [ID]={0}", variableID);

            SqlAccessor.ExecuteSQL(sql);
        }


    }
}
