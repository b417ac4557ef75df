using System.Collections.Generic;
using lanneno.SQL;
using SQLHelpers = lanneno.SQL.SQLHelpers;
using lanneno.Data.Entities.Rights;

namespace lanneno.Data.Repositories.Rights
{
    /// <summary>
    /// Base class for assignment repositories. A subclass must set TableName and
    /// ZuweisungElementIDName in its constructor before any delete method is called.
    /// </summary>
    public abstract class ZuweisungRightsRepository
    {
        /// <summary>
        /// Name des zugehörigen Zuweisungelements in der Databank
        /// </summary>
        protected string TableName { get; set; }

        /// <summary>
        /// Tabellenname des zu verwendeten Zuweisungselement
        /// </summary>
        protected string ZuweisungElementIDName { get; set; }

        /// <summary>
        /// Setzt Standardwerte aus der Entity bei Datensätzen auf null bzw 0 zurück bei der DBTable
        /// </summary>
        /// <param name="entfernen">Zu löschendes IZuweisungsRight. Wird diese Liste übergeben loescht er diese</param>
        public void Delete<TZuweisungRights>(IEnumerable<TZuweisungRights> entfernen)
            where TZuweisungRights : IZuweisungRight
        {
            // Each entry gets its own delete, targeting the table named TableName plus "_" plus
            // ZuweisungElementIDName. If one delete fails, the earlier deletions stay in place.
            // The row is matched on the element ID and on the user, group and department values.
            foreach (
                var zuweisungRight in entfernen)
            {
                SqlAccessor.Execute(string.Format(
                    @"delete from [{0}_{1}]
                    where
                        {1} = {2}
                        and (UserID = {3} or ({3} is null and UserID is null))
                        and (UserGroupID = {4} or ({4} is null and UserGroupID is null))
                        and (FachbereichID = {5} or ({5} is null and FachbereichID is null))",
                    TableName, ZuweisungElementIDName, zuweisungRight.ZuweisungID,                      
                    SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(zuweisungRight.UserID),
                    SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(zuweisungRight.UserGroupID),
                    SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(zuweisungRight.FachbereichID)));
            } // foreach zuweisungRight in entfernen
        } // Delete

        /// <summary>
        /// Removes every row of this user from TableName, whatever the element, group or
        /// department.
        /// </summary>
        public void DeleteUser(long userId)
        {
            SqlAccessor.Execute(string.Format(
                    @"delete
                    from {0}
                    where
                        UserID = {1}",
                TableName, userId));
        }

        /// <summary>
        /// Löscht für alle ___rights_______ träger bzw. alle betroffene zuweisungen.
        /// </summary>
        /// <param name="fachbereichID">Identifier für den betreffende Fachbereich.</param>
        public void DeleteFachbereich(int fachbereichID)
        {
            // Removes every assignment row of the department from TableName.
            SqlAccessor.Execute(string.Format(
                    @"delete from {0}
                    where
                        FachbereichID = {1}",
                TableName, fachbereichID));
        }

        /// <summary>
        /// Removes every assignment row of the user group from TableName.
        /// </summary>
        public void DeleteUserGroup(long userGroupID)
        {
            SqlAccessor.Execute(string.Format(
                    @"delete from {0}
                    where
                        UserGroupID = {1}",
                TableName, userGroupID));
        }
    } // class ZuweisungRightsRepository
}
