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

        /// <summary>
        /// Whether the delivery point may be edited in its status by the given user or user group
        /// (frmSmartmeterAS turns saving off or refuses when not). Handed on to DatenPruefung.
        /// </summary>
        public bool EditAbnahmestelleVPAllowed(int? asStatus, long idUserOderGruppe)
        {
            return DatenPruefung.EditAbnahmestelleVPAllowed(asStatus, idUserOderGruppe);
        }

        /// <summary>
        /// Whether a delivery point may be created for the given id (frmSmartmeterAS refuses the
        /// action when not). Handed on to DatenPruefung.
        /// </summary>
        public bool DarfAbnahmestelleAnlegen(long id)
        {
            return DatenPruefung.DarfAbnahmestelleAnlegen(id);
        }

        /// <summary>
        /// Hint about the bank account before saving (null: no hint). Handed on to DatenPruefung.
        /// </summary>
        public string BankverbindungPruefen(bool einzugsermaechtigung, int? asStatus, long asId)
        {
            return DatenPruefung.BankverbindungPruefen(einzugsermaechtigung, asStatus, asId);
        }
    }
}
