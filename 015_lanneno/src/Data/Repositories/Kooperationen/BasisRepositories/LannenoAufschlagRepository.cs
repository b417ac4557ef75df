/*
 * Shared base for surcharge tables that hang off a Sonderkonditionen parent table. A subclass sets
 * the four names in its constructor, and each method splices them into SQL run through
 * SqlAccessor. Deletes and loads by Sonderkondition go through a subquery on the parent table.
 */
using lanneno.Data.Entities.Kooperationen.Interfaces;
using lanneno.enums.Sonderkonditionen;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Kooperationen.BasisRepositories
{
    public abstract class LannenoAufschlagRepository
    {
        protected string TableName { get; set; }
        protected string PrimaryKey { get; set; }
        /// <summary>
        /// Parent table and key. The key name is also the link column inside TableName.
        /// </summary>
        protected string SonderkonditionenAufschlagTableName { get; set; }
        protected string SonderkonditionenAufschlagPrimaryKey { get; set; }

        public void Delete(int sonderkonditionID)
        {
            // Parent rows must still exist when this runs, because the subquery finds their keys
            // by SonderkonditionenID.
            SqlAccessor.Execute($"DELETE  FROM {TableName} WHERE {TableName}.{SonderkonditionenAufschlagPrimaryKey} IN(SELECT {SonderkonditionenAufschlagPrimaryKey} FROM {SonderkonditionenAufschlagTableName} WHERE SonderkonditionenID = {sonderkonditionID})");
        }

        public void Delete(List<int> entfernen)
        {
            // An empty list is skipped, since IN () is invalid SQL.
            if (entfernen.Any())
                SqlAccessor.Execute("DELETE FROM " + TableName + " WHERE " + PrimaryKey + " IN (" +
                                      string.Join(", ", entfernen) + ")");
        }
        
        public void DeleteBySonderkonditionAufschlagID(int sonderkonditionAufschlagID, string columnName)
        {
            SqlAccessor.Execute($"DELETE FROM {TableName} WHERE {columnName} = {sonderkonditionAufschlagID}");
        }

        public List<LannenoAufschlag> GetLannenoAufschlaegeWhereID<LannenoAufschlag>(int sonderkonditionId, int sonderkonditionenAufschlagID, Aufschlagswert werteLaden)
                                                                        where LannenoAufschlag: ILannenoAufschlag
        {
            // Standard loads the rows of sonderkonditionenAufschlagID; for example, 17 gives IN
            // (17). Any other value is cast to int and used as the SonderkonditionenID whose rows
            // are loaded instead.
            var wheres = sonderkonditionenAufschlagID.ToString();

            if (werteLaden != Aufschlagswert.Standard)
            {
                wheres = $"{SonderkonditionenAufschlagPrimaryKey} IN (SELECT {SonderkonditionenAufschlagPrimaryKey} FROM {SonderkonditionenAufschlagTableName} WHERE SonderkonditionenID = {(int)werteLaden})";
            }

            var aufschlaege = SqlAccessor.GetList<LannenoAufschlag>("SELECT * FROM " + TableName + " WHERE " + SonderkonditionenAufschlagPrimaryKey+" IN ("+ wheres + ")");

            if (werteLaden != Aufschlagswert.Standard)
            {
                // Rows copied from another Sonderkondition get id 0, and their link fields are set
                // to sonderkonditionenAufschlagID and sonderkonditionId.
                foreach (var lannenoAufschlag in aufschlaege)
                {
                    //Neu anlegen
                    lannenoAufschlag.LannenoAufschlagID = 0;
                    lannenoAufschlag.SonderkonditionenProduktID = sonderkonditionenAufschlagID;
                    lannenoAufschlag.IDKategorie = sonderkonditionId;
                }
            }


            return aufschlaege;
        }

        public TLannenoAufschlag GetAufschlagKategorieVerbrauch<TLannenoAufschlag>(int? kategorieId, long? summeJahresVerbrauch)
                                    where TLannenoAufschlag : ILannenoAufschlag 
        {
            // A null consumption becomes the literal NULL, which makes NULL IS NULL true, so every
            // row of the category qualifies.
            var verbrauch = summeJahresVerbrauch?.ToString() ?? "NULL";

            // Bis = 0 leaves a band open at the top. For 12000 with bands 0-10000 and 10000-0,
            // only the second matches. ORDER BY Von DESC then picks the row with the highest Von.
            return SqlAccessor.GetEntity<TLannenoAufschlag>($"SELECT TOP(1) * FROM {TableName} WHERE IDKategorie = {kategorieId} AND ({verbrauch} IS NULL OR ({verbrauch} >= Von AND ({verbrauch} <= Bis OR Bis = 0))) ORDER BY Von DESC");

        }

    }

}
