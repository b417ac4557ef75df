/*
 * Binds the generic data-handler base to DocumentNameingDS and DocumentNamingDbHandler, adding
 * nothing.
 */
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.DocumentNaming
{
    public class DocumentNamingDataHandler : DataHandlerBase<DocumentNameingDS, DocumentNamingDbHandler>
    {
    }
}
