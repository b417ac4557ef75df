/*
 * Builds SQL script text for a collection of TEntity: delete, insert, update and a naming update.
 * A caller that omits replaceWhereValue passes false.
 */
using System.Collections.Generic;

namespace lanneno.Data.Services.SqlScript.Interfaces
{
    public interface ISqlScriptGenerator<TEntity> where TEntity : class
    {
        string GenerateDeleteScript(ICollection<TEntity> entities);

        string GenerateInsertScript(ICollection<TEntity> entities);

        string GenerateUpdateNamingScript(ICollection<TEntity> entities);

        string GenerateUpdateScript(ICollection<TEntity> entities, bool replaceWhereValue = false);
    }
}
