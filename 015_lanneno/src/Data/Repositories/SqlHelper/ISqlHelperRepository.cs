/*
 * Declares generic insert, update and delete for any reference type, plus reading a TableSchema by
 * table name.
 */
namespace lanneno.Data.Repositories.SqlHelper
{
    using global::lanneno.SQL.Entities;

    public interface ISqlHelperRepository
    {
        void Delete<T>(T entity)
            where T : class;

        TableSchema GetSchema(string tableName);

        T Insert<T>(T entity)
            where T : class;

        T Update<T>(T entity)
            where T : class;
    }
}
