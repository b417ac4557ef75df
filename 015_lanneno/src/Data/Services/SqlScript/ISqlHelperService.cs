/*
 * Generic Delete, Insert and Update for any class entity, plus reading a TableSchema by table
 * name.
 */
using lanneno.SQL.Entities;

namespace lanneno.Data.Services.SqlScript
{
    public interface ISqlHelperService
    {
        void Delete<T>(T entity) where T : class;
        TableSchema GetSchema(string tableName);
        T Insert<T>(T entity) where T : class;
        T Update<T>(T entity) where T : class;
    }
}
