/*
 * Reads and writes tblUser by building SQL text, running it through SqlAccessor, and merging the
 * result into a UserDs. Each method first calls SqlAccessor.isInitialized(true), then names the
 * returned table DS.TBL_USER before merging it. String values are embedded through
 * clsConvertor.DbString, while numeric IDs are concatenated directly. SetPassword hashes the
 * password with BCrypt before the update, and reports validation or database errors in its
 * SaveResult instead of throwing.
 */
using BCrypt.Net;
using lanneno.Data.Components.DbHandler;
using lanneno.ErrorHandling.Exceptions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DS = lanneno.Data.User.UserDs;

namespace lanneno.Data.User
{
    /// <summary>
    /// TypeDataHandler definiert den Datenzugriff für die Tabelle tblUser
    /// </summary>
    public class UserDbHandler : DbHandlerBase<UserDs>
    {
        #region fields

        /// <summary>
        /// A static logger shared by all instances; only SetPassword writes to it.
        /// </summary>
        static ILogger logger = ServiceFactory.LoggerFactory.CreateLogger<UserDbHandler>(); 

        #endregion

        #region constructors
        /// <summary>
        /// erzeugt den TypeDataHandler
        /// </summary>
        public UserDbHandler()
        {
        }

        #endregion

        #region load

        /// <summary>
        /// loads all users
        /// </summary>
        /// <returns>dSet with tblUsers</returns>
        public UserDs LoadAllUsers()
        {
            // Returns every tblUser row ordered by ID in a new dataset.
            SqlAccessor.isInitialized(true);

            UserDs dSet = new UserDs();

            StringBuilder commandSQL = new StringBuilder();
            commandSQL.AppendLine("SELECT tblUser.*").AppendLine("FROM dbo.tblUser").AppendFormat("ORDER BY ID");
            DataTable dTab = SqlAccessor.GetDataTable(commandSQL.ToString());
            dTab.TableName = DS.TBL_USER;
            MergeTable(dSet, dTab);

            return dSet;
        }

        /// <summary>
        /// loads users by list
        /// </summary>
        /// <param name="userIDs"></param>
        /// <returns></returns>
        public UserDs LoadUsers(List<long> userIDs)
        {
            // A null or empty list returns an empty dataset without querying the database.
            // Otherwise IDs 4 and 9 give "WHERE ID in (4,9)", with the rows ordered by ID.
            if (userIDs == null || !userIDs.Any())
            {
                return new UserDs();
            }

            SqlAccessor.isInitialized(true);

            UserDs dSet = new UserDs();
            string commandSQL = "SELECT tblUser.*"
            + "\nFROM dbo.tblUser" + "\nWHERE ID in ("
                + string.Join(",", userIDs)
                + ")"
            + "\nORDER BY ID";

            DataTable dTab = SqlAccessor.GetDataTable(commandSQL);
            dTab.TableName = DS.TBL_USER;
            MergeTable(dSet, dTab);

            return dSet;
        }



        public UserDs LoadUsersExcept(List<long> userIDs)
        {
            // A null or empty list excludes nothing, so all users are returned through
            // LoadAllUsers.
            if (userIDs == null || !userIDs.Any())
            {
                return LoadAllUsers();
            }

            SqlAccessor.isInitialized(true);

            UserDs dSet = new UserDs();
            string commandSQL = "SELECT tblUser.*"
            + "\nFROM dbo.tblUser"
            + "\nWHERE ID not in ("
                + string.Join(",", userIDs)
                + ")"
            + "\nORDER BY ID";
            DataTable dTab = SqlAccessor.GetDataTable(commandSQL);
            dTab.TableName = DS.TBL_USER;
            MergeTable(dSet, dTab);

            return dSet;
        }


        /// <summary>
        /// merge the data with an existing Dataset
        /// </summary>
        /// <param name="dSet">an existing Dataset</param>
        /// <param name="userId">user id</param>
        /// <returns></returns>
        public void MergeUserById(UserDs dSet, long userId)
        {
            // Adds the row with this ID to the caller's dataset; when no row matches, the merged
            // table is empty.
            SqlAccessor.isInitialized(true);

            StringBuilder commandSQL = new StringBuilder();
            commandSQL.AppendLine("SELECT tblUser.*").AppendLine("FROM dbo.tblUser").Append("WHERE ID = ").Append(userId);
            DataTable dTab = SqlAccessor.GetDataTable(commandSQL.ToString());
            dTab.TableName = DS.TBL_USER;
            MergeTable(dSet, dTab);
        }

        /// <summary>
        /// loads a specific user by his id into the Dataset
        /// </summary>
        /// <param name="UserId">The user's ID</param>
        public void MergeUserByUserId(UserDs dSet, string UserId, bool CheckAdFlag = false)
        {
            SqlAccessor.isInitialized(true);

            StringBuilder commandSQL = new StringBuilder();
            // Compares UserID with the value formatted by DbString. CheckAdFlag appends a filter
            // so that only rows with INTRANET_USER = 1 match.
            commandSQL.AppendLine("SELECT tblUser.*").AppendLine("FROM dbo.tblUser").Append("WHERE UserID = ").Append(clsConvertor.DbString(UserId));
            if (CheckAdFlag)
            {
                commandSQL.Append(" AND INTRANET_USER = 1 ");
            }

            DataTable dTab = SqlAccessor.GetDataTable(commandSQL.ToString());
            dTab.TableName = DS.TBL_USER;
            MergeTable(dSet, dTab);
        }

        /// <summary>
        /// merge the data by vp id with an existing Dataset
        /// </summary>
        /// <param name="dSet">an existing Dataset</param>
        /// <param name="VpId">user vp id</param>
        /// <returns></returns>
        public void MergeUserByVpId(UserDs dSet, string VpId)
        {
            SqlAccessor.isInitialized(true);

            DataTable dTab = new DataTable();

            // A query runs only when VpId has 5 or 11 characters, and it compares the ID column
            // with VpId formatted as a string. Any other length merges an empty DataTable with no
            // columns. VpId must not be null, because its Length is read first.
            if (VpId.Length == 5 || VpId.Length == 11)
            {
                StringBuilder commandSQL = new StringBuilder();
                commandSQL.AppendLine("SELECT tblUser.*").AppendLine("FROM dbo.tblUser").Append("WHERE ID = ").Append(clsConvertor.DbString(VpId));
                dTab = SqlAccessor.GetDataTable(commandSQL.ToString());
            }

            dTab.TableName = DS.TBL_USER;
            MergeTable(dSet, dTab);
        }

        /// <summary>
        /// saves the password hash for the specified user
        /// </summary>
        /// <param name="userId">The user's ID</param>
        /// <param name="password">Password in clear text</param>
        /// <returns>SaveResult</returns>
        public SaveResult SetPassword(long userId, string password)
        {
            SqlAccessor.isInitialized(true);

            var res = new SaveResult() { Success = false };
            // The user ID must be positive and the password must not be null or whitespace.
            // Otherwise nothing is written, and the result carries Success false with an
            // InvalidDataException naming the field.
            if (userId <= 0)
            {
                res.Error = new InvalidDataException("userId");
                return res;
            }
            if (String.IsNullOrWhiteSpace(password))
            {
                res.Error = new InvalidDataException("password");
                return res;
            }

            // hashen und schreiben
            string hashValue = BCrypt.Net.BCrypt.HashPassword(password);
            // BCrypt.HashPassword generates a new salt on each call, so the same password gives a
            // different stored hash each time. Login checks it with BCrypt.Verify.
            string commandSQL = "UPDATE tblUser SET PasswordHash ="
            + clsConvertor.DbString(hashValue) +
            " WHERE ID = " + userId.ToString();
            try
            {
                // The UPDATE runs through GetDataTable and the returned table is ignored; success
                // only means that no exception was thrown.
                var x = SqlAccessor.GetDataTable(commandSQL);
                res.Success = true;
            }
            catch (Exception ex)
            {
                // The exception is logged and handed back in res.Error, with Success false.
                logger.LogError(ex, "UserDataHandler/Exception", "commandSQL: {0}", ex.Message);
                res.Error = ex;
                res.Success = false;
                return res;
            }
            return res;
        }

        #endregion

        public void LoadByVPID(String vpID)
        {

        }

    }
}
