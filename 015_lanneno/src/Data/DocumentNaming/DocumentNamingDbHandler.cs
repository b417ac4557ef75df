/*
 * Specializes the generic database-handler base for DocumentNameingDS, adding no members of its
 * own.
 */
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.DocumentNaming
{
    public class DocumentNamingDbHandler : DbHandlerBase<DocumentNameingDS>
    {
    }
}
