/*
 * Reads and deletes the values of variables in VariablenWert. Each value is tied to a variable by
 * VariableID and is valid between GueltigAb and GueltigBis. GetWertAktuell resolves a variable
 * name to its current JSON value and uses VariableRepository to check the Inaktiv flag.
 * VariableRepository.Delete calls Delete here before it removes the variable itself.
 */
using lanneno.Data.Entities.Variablen;
using lanneno.Exceptions.Variablen;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Variablen
{
    public class VariablenWertRepository : IVariablenWertRepository
    {
        private static VariablenWertRepository theInstance;

        private VariablenWertRepository() { }

        public static VariablenWertRepository Current => theInstance ??
            (theInstance = new VariablenWertRepository());

        public List<VariablenWert> Get(int variableID)
        {
            // Returns every value of the variable across all validity periods, not only the one
            // that is current today.
            string sql = string.Format(
                @"SELECT * FROM dbo.VariablenWert WHERE VariableID = {0}", variableID);

            return SqlAccessor.GetList<VariablenWert>(sql);
        }

        public string GetWertAktuell(string variablenName)
        {
            // Looks up the variable by name and reads its value valid today. A variable without one
            // throws, and so does an inactive variable, so callers never receive a value of an
            // inactive variable.
            VariablenWert wert = SqlAccessor.GetEntity<VariablenWert>(
                @"SELECT dbo.VariablenWert.* FROM dbo.VariablenWert INNER JOIN dbo.Variablen ON VariablenWert.VariableID = Variablen.ID WHERE Variablen.VariableName = " + clsConvertor.SqlStr(variablenName)
                + " AND GETDATE() BETWEEN VariablenWert.GueltigAb AND VariablenWert.GueltigBis");

            // BETWEEN includes both bounds, so a value whose GueltigBis equals the current moment
            // still counts. The inactive check runs only after a value was found, which means a
            // second query by VariableID.
            if (wert == null)
                throw new MissingVariableException(
                    $@"Die Variable ""{variablenName}"" konnte nicht gefunden werden");

            if (VariableRepository.Current.Get(wert.VariableID).Inaktiv)
                throw new MissingVariableException($@"Die Variable ""{variablenName}"" ist inaktiv");

            return wert.WertJson;
        }
        public void Delete(int variableID)
        {
            // Removes all values of the variable in one statement. An id that has no values
            // deletes nothing.
            string sql = string.Format(@"DELETE FROM [dbo].[VariablenWert] WHERE [VariableID]={0}", variableID);

            SqlAccessor.ExecuteSQL(sql);
        }
    }
}
