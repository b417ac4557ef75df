/*
 * Holds the role-assignment queries shared by the user, user-group and Fachbereich repositories,
 * which only set TableName and IDZuweisungName in their constructors. Each row links a role
 * through IDRolle to one assigned ID, and every method splices both names into its SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Berechtigungen.Interfaces;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Repositories.Berechtigungen.Interfaces;
using lanneno.Extensions;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Berechtigungen.Rollen
{
    public abstract class RollenZuweisungRepository : ISupportsAssignmentRepository<Rolle>
    {
        protected string TableName { get; set; }
        protected string IDZuweisungName { get; set; }

        /// <summary>
        /// Drops every link of one role; DeleteZuweisung does the same for one user, group or
        /// Fachbereich.
        /// </summary>
        public void DeleteRolle(int idRolle)
        {
            SqlAccessor.Execute($@"delete from {TableName} where IDRolle = {idRolle}");
        }

        public void DeleteZuweisung(int idZuweisung)
        {
            SqlAccessor.Execute($@"delete from {TableName} where {IDZuweisungName} = {idZuweisung}");
        }

        public List<TRollenZuweisung> Get<TRollenZuweisung>(int id) where TRollenZuweisung : IAssignment
        {
            return SqlAccessor.GetList<TRollenZuweisung>($"select * from {TableName} where {IDZuweisungName} = {id.ToInt()}");
        }
        
        public void Delete<TRollenZuweisung>(IEnumerable<TRollenZuweisung> entfernen) where TRollenZuweisung : IAssignment
        {
            // Each entry produces its own delete on role and assigned ID, and the deletes run in
            // order.
            var dels = entfernen.Select(ez => $"delete from {TableName} where IDRolle = {ez.IDForeignKey} and {IDZuweisungName} = {ez.IDAssignment}");

            foreach (var entry in dels)
            {
                SqlAccessor.Execute(entry);
            }
        }

        public List<Rolle> GetAssignedElements (IEnumerable<int> ids)
        {
            // Returns the roles linked to every given ID. Because the count is distinct, ids 2, 2,
            // 9 require links to both 2 and 9, not three links.
            return SqlAccessor.GetList<Rolle>($"select * from tbl_Rollen where ID in (select IDRolle from {TableName} where {IDZuweisungName} in ({string.Join(",", ids)}) group by IDRolle having count(distinct {IDZuweisungName}) = {ids.Distinct().Count()})");
        }

        public List<Rolle> GetUnassignedElements(IEnumerable<int> ids)
        {
            // Returns every role not linked to all of the given IDs, including roles with no link
            // at all.
            return SqlAccessor.GetList<Rolle>($"select * from tbl_Rollen where ID not in (select IDRolle from {TableName} where {IDZuweisungName} in ({string.Join(",", ids)}) group by IDRolle having count(distinct {IDZuweisungName}) = {ids.Distinct().Count()})");
        }
    }
}
