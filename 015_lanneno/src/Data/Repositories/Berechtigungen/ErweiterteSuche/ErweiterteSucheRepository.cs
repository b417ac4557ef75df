/*
 * Holds the assignment queries shared by the user, group and Fachbereich repositories, each of
 * which only sets TableName and ZuweisungIDName in its constructor. Every method splices those two
 * values into its SQL, so both must be set before any call. Each row links a query through IDErwSu
 * to one assigned ID.
 */
using lanneno.Data.Entities.Berechtigungen.Interfaces;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Repositories.Berechtigungen.Interfaces;
using lanneno.Extensions;
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche
{
    public abstract class ErweiterteSucheRepository : ISupportsAssignmentRepository<AbfrageSpeziell>
    {
        protected string TableName { get; set; }
        protected string ZuweisungIDName { get; set; }

        /// <summary>
        /// Removes every query link of one user, group or Fachbereich; DeleteAbfrage below removes
        /// every link of one query instead.
        /// </summary>
        public void Delete(long zuweisungId)
        {
            SqlAccessor.Execute($@"delete from {TableName} where {ZuweisungIDName} = {zuweisungId}");
        }

        public void DeleteAbfrage(long abfrageId)
        {
            SqlAccessor.Execute($@"delete from {TableName} where IDErwSu = {abfrageId}");
        }

        public List<AbfrageSpeziell> GetErweiterteSuchen(long id)
        {
            return SqlAccessor.GetList<AbfrageSpeziell>($@"select * from {TableName}
                                        inner join tbl_ErweiterteSuche on {TableName}.IDErwSu = tbl_ErweiterteSuche.ID
                                        where {ZuweisungIDName} = {id}");
        }

        public List<TErweiterteSucheZuweisung> Get<TErweiterteSucheZuweisung> (int id) where TErweiterteSucheZuweisung : IAssignment
        {
            return SqlAccessor.GetList<TErweiterteSucheZuweisung>($"select * from {TableName} where {ZuweisungIDName} = {id}");
        }

        public void Delete<TErweiterteSucheZuweisung>(IEnumerable<TErweiterteSucheZuweisung> entfernen) where TErweiterteSucheZuweisung : IAssignment
        {
            // Builds one delete per entry that matches both the query and the assigned ID, and
            // runs the deletes one at a time.
            var dels = entfernen.Select(ez => $"delete from {TableName} where IDErwSu = {ez.IDForeignKey} and {ZuweisungIDName} = {ez.IDAssignment}");

            foreach (var entry in dels)
            {
                SqlAccessor.Execute(entry);
            }
        }

        public List<AbfrageSpeziell> GetAssignedElements(IEnumerable<int> ids)
        {
            // Keeps only the queries linked to all of the given IDs. For ids 3, 5, 5 the distinct
            // count is 2, so a query linked to both 3 and 5 qualifies and one linked only to 3
            // does not.
            return SqlAccessor.GetList<AbfrageSpeziell>($"select * from tbl_ErweiterteSuche where ID in (select IDErwSu from {TableName} where {ZuweisungIDName} in ({string.Join(",", ids)}) group by IDErwSu having count(distinct {ZuweisungIDName}) = {ids.Distinct().Count()})");
        }

        public List<AbfrageSpeziell> GetUnassignedElements(IEnumerable<int> ids)
        {
            // Returns the complement of GetAssignedElements, including queries that have no link
            // at all.
            return SqlAccessor.GetList<AbfrageSpeziell>($"select * from tbl_ErweiterteSuche where ID not in (select IDErwSu from {TableName} where {ZuweisungIDName} in ({string.Join(",", ids)}) group by IDErwSu having count(distinct {ZuweisungIDName}) = {ids.Distinct().Count()})");
        }
    }
}
