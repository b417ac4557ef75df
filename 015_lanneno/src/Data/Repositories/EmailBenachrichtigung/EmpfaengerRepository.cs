/*
 * Static helpers for the Empfaenger table: an existence check, a delete by ID, a column-length
 * lookup from the table schema and a list of every recipient with its address.
 */
using lanneno.Data.Entities.EmailBenachrichtigung;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.EmailBenachrichtigung
{
    public class EmpfaengerRepository
    {
        #region Public

        /// <summary>
        /// Counts the rows with the ID and reports true for any count above zero.
        /// </summary>
        public static bool CheckEmpfaengerExists(int idEmpfaenger)
        {
            int anzahl = SqlAccessor.GetValue<int>(
                string.Format
                (
                    @"
                        SELECT
                            Count('X') 
                        FROM 
                            Empfaenger
                        WHERE 
                            ID = {0}", idEmpfaenger));

            return anzahl > 0;
        }

        public static void Delete(int id)
        {
            SqlAccessor.Execute(string.Format("DELETE FROM  Empfaenger WHERE ID = {0}", id));
        }

        /// <summary>
        /// Reads the maximum character length of a column from the table schema. Accessing .Value
        /// on an empty Nullable throws InvalidOperationException, so columns that report no length
        /// throw.
        /// </summary>
        public static int GetCharacterMaxLength(string columnName)
        {
            return SqlAccessor.GetSchema("Empfaenger").ColumnSchema(columnName).CharacterMaxLength.Value;
        }

        public static List<Empfaenger> GetEmpfaenger()
        {
            return SqlAccessor.GetList<Empfaenger>(@"SELECT Id,EmailAdresse FROM Empfaenger");
        }

        #endregion Public
    }
}
