/*
 * Ties DbHandlerBase to the WebClickOnceCodesDs dataset for the data handler.
 */
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.WebClickOnceCodes
{
    public class WebClickOnceCodesDbHandler : DbHandlerBase<WebClickOnceCodesDs>
    {
    }
}
