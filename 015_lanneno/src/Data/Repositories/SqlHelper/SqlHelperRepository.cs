using lanneno.SQL;
using lanneno.SQL.Entities;
using System.Data;

namespace lanneno.Data.Repositories.SqlHelper
{
    public class SqlHelperRepository : ISqlHelperRepository
    {
        private SqlHelperRepository()
        {
        }

        private static SqlHelperRepository _Current;
        public static SqlHelperRepository Current
        {
            get { return _Current ?? (_Current = new SqlHelperRepository()); }
        }

        /// <summary>
        /// Ein vorhandenes Model in der Datenbank ändern.
        /// </summary>
        /// <typeparam name="T">Entität, für die das Update durchgeführt werden soll.</typeparam>
        /// <param name="entity">Das Model, welches in der Datenbank geändert werden soll. (Auch per reflection wird geprüft, ob es sich um eine Entität handelt)</param>
        /// <returns>Das veränderte Model.</returns>
        /// <exception cref="DBConcurrencyException">
        ///         Wenn eine Exception abgefangen und danach der rowversion wert aus der datenbank gelesen hat und sich dieser vom eher gelesenen unterscheidet.
        ///         Dann wird eine DBConcurrencyException geworfen, welche auf mutliuser konflikt hinweißt.
        /// </exception>
        public T Update<T>(T entity) where T : class
        {
            // The same instance is returned, so callers can chain the call; SqlAccessor may set
            // values on it while saving.
            SqlAccessor.Update(entity);
            return entity;
        }

        /// <summary>
        /// Führt ein SQL-Insert-Command auf dem aktuellen Context aus
        /// </summary>
        /// <typeparam name="T">Entität, für die der Insert durchgeführt werden soll</typeparam>
        /// <param name="entity">Das Model, welches in der Datenbank erstellt werden soll. (Auch per reflection wird geprüft, ob es sich um eine Entität handelt)</param>
        /// <returns>Das erstellte Model.</returns>
        public T Insert<T>(T entity) where T : class
        {
            // Returns the passed instance, which SqlAccessor may have filled, for example with
            // generated keys.
            SqlAccessor.Insert(entity);
            return entity;
        }

        /// <summary>
        /// Löschen eines Models in der datenbank
        /// </summary>
        /// <typeparam name="T">Entität, für die das Löschen durchgeführt werden soll</typeparam>
        /// <param name="entity">Das Model, welches in der Datenbank gelöscht werden soll. (Auch per reflection wird geprüft, ob es sich um eine Entität handelt)</param>
        public void Delete<T>(T entity) where T : class
        {
            // The second argument is passed to SqlAccessor.Delete as the fixed string "1".
            SqlAccessor.Delete(entity, "1");
        }

        public TableSchema GetSchema(string tableName)
        {
            return SqlAccessor.GetSchema(tableName);
        }

    }
}
