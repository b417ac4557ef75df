/*
 * Shared base for the Strom and Gas Sonderkonditionen parent tables, whose subclasses supply the
 * table and key names. Rows are found by SonderkonditionenID. Deleting one row first removes its
 * surcharge rows through a freshly created surcharge repository.
 */
using lanneno.Data.Entities.Kooperationen.Interfaces;
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace lanneno.Data.Repositories.Kooperationen.BasisRepositories
{
    public abstract class SonderkonditionenStromGasRepository
    {
        protected abstract string PrimaryKey { get; }
        protected abstract string TableName { get; }

        public void Delete<LannenoAufschlagRepo>(int sonderkonditionID, int sonderkonditionenAufschlagID) where LannenoAufschlagRepo : LannenoAufschlagRepository, new()
        {
            var repositoryLannenoAufschlag = new LannenoAufschlagRepo();
            // Child rows go first. The parent's key name is passed as the link column in the
            // surcharge table.
            repositoryLannenoAufschlag.DeleteBySonderkonditionAufschlagID(sonderkonditionenAufschlagID, PrimaryKey);

            SqlAccessor.Execute($"DELETE FROM {TableName} WHERE SonderkonditionenID = {sonderkonditionID} AND {PrimaryKey} = {sonderkonditionenAufschlagID}");
        }

        public List<SonderkonditionStromGas> Get<SonderkonditionStromGas>(int sonderkonditionId)
            where SonderkonditionStromGas : ISonderkonditionStromGas
        {
            return SqlAccessor.GetList<SonderkonditionStromGas>($"SELECT * FROM {TableName} WHERE SonderkonditionenID = {sonderkonditionId}");
        }

        public int ReturnPrimaryKey(int sonderkonditionID, DateTime gueltigAb)
        {
            // Only the calendar day counts: CONVERT(date, ...) drops the stored time, and the
            // yyyyMMdd format drops gueltigAb's time of day.
            return SqlAccessor.GetValue<int>($"SELECT {PrimaryKey} FROM {TableName} WHERE SonderkonditionenID = {sonderkonditionID} AND CONVERT(date,GueltigAb) = '{ gueltigAb.ToString("yyyyMMdd", CultureInfo.InvariantCulture) }' ");
        }

        protected void Delete(int sonderkonditionID)
        {
            // Removes parent rows only; the subclasses wrap this to delete the surcharges first.
            SqlAccessor.Execute($"DELETE FROM {TableName} WHERE SonderkonditionenID = {sonderkonditionID}");
        }
    }
}
