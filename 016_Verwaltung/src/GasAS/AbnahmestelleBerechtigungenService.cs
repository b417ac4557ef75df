using Microsoft.Extensions.Logging;
using lanneno.Tarifzusatz;

namespace Verwaltung
{
    /// <summary>
    /// Rights service of a delivery point form (Strom, Gas and Smartmeter AS build one per form).
    /// The forms only create it; it keeps the product, the tariff add-on client and the logger
    /// it was built with.
    /// </summary>
    public class AbnahmestelleBerechtigungenService
    {
        private readonly enumProduct product;

        private readonly ITarifzusatzClient tarifzusatzClient;

        private readonly ILogger logger;

        public AbnahmestelleBerechtigungenService(enumProduct product, ITarifzusatzClient tarifzusatzClient, ILogger logger)
        {
            this.product = product;
            this.tarifzusatzClient = tarifzusatzClient;
            this.logger = logger;
        }
    }
}
