/*
 * Shared base for Ladetechnik discount tables whose rows belong to a parent Ladetechnik row. A
 * subclass sets the four public name properties, and each method splices them into SQL through
 * SqlAccessor. Rows are read or deleted by parent key, by their own key, or by Sonderkondition via
 * the parent table.
 */
using lanneno.Data.Entities.Kooperationen.Interfaces;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Kooperationen.BasisRepositories
{
    public abstract class SonderkonditionenLadetechnikRabattRepository
    {
        public string TableName { get; set; }
        public string PrimaryKey { get; set; }
        /// <summary>
        /// Name of the parent's primary key, also used as the link column in TableName.
        /// </summary>
        public string SonderkonditionenLadetechnikID { get; set; }
        public string SonderkonditionenLadetechnikTable { get; set; }

        public List<SonderkonditionRabatt> Get<SonderkonditionRabatt>(int sonderkonditionenLadetechnikID)
                                                 where SonderkonditionRabatt: ISonderkonditionLadetechnikRabatt
        {
            return SqlAccessor.GetList<SonderkonditionRabatt>(
                $"SELECT * FROM {TableName} WHERE {SonderkonditionenLadetechnikID} = {sonderkonditionenLadetechnikID} ");
        }

        public SonderkonditionRabatt GetSingle<SonderkonditionRabatt>(int sonderkonditionenLadeRabattID)
                                                    where SonderkonditionRabatt: ISonderkonditionLadetechnikRabatt
        {
            return SqlAccessor.GetEntity<SonderkonditionRabatt>(
                $"SELECT * FROM {TableName} WHERE {PrimaryKey} = {sonderkonditionenLadeRabattID}");
        }

        public void Delete(int sonderkonditionLadetechnikID)
        {
            SqlAccessor.Execute(
                $"DELETE FROM {TableName} WHERE {SonderkonditionenLadetechnikID} = {sonderkonditionLadetechnikID}");
        }

        public void DeleteAll(int sonderkonditionID)
        {
            // The subquery reads the parent table, so this must run before the parent rows of that
            // Sonderkondition are removed.
            SqlAccessor.Execute(
                $"DELETE FROM {TableName} WHERE {TableName}.{SonderkonditionenLadetechnikID} IN(SELECT {SonderkonditionenLadetechnikID} FROM {SonderkonditionenLadetechnikTable} WHERE SonderkonditionID = {sonderkonditionID})");
        }

        public void DeleteMultiple(List<int> entfernen)
        {
            // An empty list is skipped, as IN () would be invalid SQL.
            if(entfernen.Count > 0)
                 SqlAccessor.Execute($"DELETE FROM {TableName} WHERE {PrimaryKey} IN ("+string.Join(", ", entfernen)+ ")");
        }
    }
}
