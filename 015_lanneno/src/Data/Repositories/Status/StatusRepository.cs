/*
 * Reads Status rows by building SQL text from IDs, table names and exclusion lists and passing it
 * to SqlAccessor. Every query method is static except Get, which has to be called through the
 * Current instance. No state is shared between calls.
 */
using lanneno.Data.Entities.Status;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Status
{
    public class StatusRepository
    {
        private StatusRepository()
        {
        }

        /// <summary>
        /// Created on first read of Current. The private constructor makes this the only instance,
        /// and only Get needs one.
        /// </summary>
        private static StatusRepository _Current;
        public static StatusRepository Current
        {
            get { return _Current ?? (_Current = new StatusRepository()); }
        }

        public static short? GetOnlineStatus(int statusID)
        {
            // The ID is written straight into the text. For example, statusID 7 gives "SELECT
            // Online FROM Status WHERE [ID] = 7".
            string sql = $" WHERE [ID] = {statusID}";
            return SqlAccessor.GetEntity<short>("SELECT Online FROM Status" + sql);
        }

        public static List<Entities.Status.Status> GetSichtbarenStatusForMultipleTables(long idKontaktart, List<string> tableNames)
        {
            string query = "";
            // Each table name adds one OR term, and the KontaktartID condition on the next
            // statement completes the trailing OR. For ["Kunde"] and Kontaktart 5 the filter reads
            // "[Kunde_Status].[KundeID] = [Status].[ID] OR [Status].[KontaktartID] = 5". An empty
            // list leaves only the Kontaktart condition.
            foreach (string tableName in tableNames)
            {
                query = query + "[" + tableName + "_Status].[" + tableName + "ID] = [Status].[ID] OR ";
            }
            return SqlAccessor.GetList<Entities.Status.Status>($"SELECT * FROM Status WHERE {query}  [Status].[KontaktartID] = {idKontaktart}");
        }

        public static List<Entities.Status.Status> GetStatus()
        {
            return SqlAccessor.GetList<Entities.Status.Status>("SELECT * FROM Status");
        }

        public static List<Entities.Status.Status> GetStatus(long idKontaktart)
        {
            // Besides the Kontaktart match, rows whose BereichTyp is 'Buchhaltungsdaten' are left
            // out.
            return SqlAccessor.GetList<Entities.Status.Status>("SELECT * FROM Status WHERE KontaktartID = " + idKontaktart + " AND BereichTyp != 'Buchhaltungsdaten'");
        }

        public static List<Entities.Status.Status> GetStatusAusgeblendet(long idKontaktart, List<Entities.Status.Status> excludeList)
        {
            string query = "";
            // The LIVP_STATUSSEL and NOT IN filters are added only when excludeList has entries.
            // For IDs 3 and 4 the text becomes " AND LIVP_STATUSSEL = 0 AND ID not in (3,4) ". An
            // empty list returns every status of the Kontaktart.
            if (excludeList.Any())
                query = " AND LIVP_STATUSSEL = 0 AND ID not in (" + string.Join(",", excludeList.Select(row => row.ID).ToList()) + ") ";
            
            return SqlAccessor.GetList<Entities.Status.Status>($"SELECT * FROM Status WHERE KontaktartID = {idKontaktart}{query}");
        }

        public static List<Entities.Status.Status> GetStatusSichtbar(long idKontaktart, string tableName)
        {
            // Placeholder {2} is used both as the ID in the subquery and as the KontaktartID. For
            // tableName "Kunde" and 5, the query drops statuses found by "SELECT IDStatus FROM
            // [Kunde_Status] WHERE KundeID = 5 AND LIVP_STATUSSEL = 0".
            return SqlAccessor.GetList<Entities.Status.Status>(string.Format(@"SELECT * FROM Status
                WHERE([Status].[ID] NOT IN(
                    SELECT IDStatus FROM [{0}_Status] WHERE {1}ID = {2} AND LIVP_STATUSSEL = 0))
                  AND ([Status].[KontaktartID] = {2})
            ", tableName, tableName, idKontaktart));
        }

        public Entities.Status.Status Get(long statusID)
        {
            return SqlAccessor.GetEntity<Entities.Status.Status>("SELECT * FROM Status WHERE ID = " + statusID);
        }
    }
}
