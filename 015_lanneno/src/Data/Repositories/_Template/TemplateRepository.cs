/*
 * Provides a lazily created shared instance whose Delete passes a fixed statement to
 * SqlAccessor.Execute and whose Get maps the rows of a fixed query to TemplateEntity.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using lanneno.Data.Entities._Template;
using lanneno.SQL;

namespace lanneno.Data.Repositories._Template
{
    /// <summary>
    /// Repository
    /// </summary>
    public class TemplateRepository
    {
        private static TemplateRepository _current;

        private TemplateRepository()
        {
        }

        public static TemplateRepository Current
        {
            // The instance is created on the first read of Current, since the constructor is
            // private.
            get { return _current ?? (_current = new TemplateRepository()); }
        }

        public void Delete(int id)
        {
            SqlAccessor.Execute("%q%");
        }

        public List<TemplateEntity> Get()
        {
            return SqlAccessor.GetList<TemplateEntity>("%q%");
        }
    }
}
