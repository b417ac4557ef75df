/*
 * Binds DbHandlerBase to PortfolioDs without adding any members.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.Validation;

namespace lanneno.Data.Portfolio
{
    internal class PortfolioDbHandler : DbHandlerBase<PortfolioDs>
    {}
}
