/*
 * Offers generic insert, update, delete and schema lookup by passing each call straight to the
 * injected ISqlHelperRepository and returning its result unchanged. Apart from that repository,
 * the service holds no state.
 */
using lanneno.Data.Repositories.SqlHelper;
using lanneno.SQL.Entities;
using System;

namespace lanneno.Data.Services.SqlScript
{
    public class SqlHelperService : ISqlHelperService
    {
        private readonly ISqlHelperRepository _sqlHelperRepository;

        public SqlHelperService(ISqlHelperRepository sqlHelperRepository)
        {
            // A missing repository fails at construction rather than on the first call.
            _sqlHelperRepository = sqlHelperRepository ?? throw new ArgumentNullException(nameof(sqlHelperRepository));
        }

        public T Update<T>(T entity) where T : class
        {
            return _sqlHelperRepository.Update(entity);
        }

        public T Insert<T>(T entity) where T : class
        {
            return _sqlHelperRepository.Insert(entity);
        }

        public void Delete<T>(T entity) where T : class
        {
            _sqlHelperRepository.Delete(entity);
        }

        public TableSchema GetSchema(string tableName)
        {
            return _sqlHelperRepository.GetSchema(tableName);
        }
    }
}
