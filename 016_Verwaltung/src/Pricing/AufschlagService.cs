namespace Verwaltung.Pricing
{
    /// <summary>
    /// Ends the running surcharges of a company before a product is added: hands on to
    /// Verwaltung.Controller.Classes.clsFunctions.AufschlagSetzen.
    /// </summary>
    public class AufschlagService
    {
        /// <summary>
        /// False (after a message) while the company has open acquisition stages.
        /// </summary>
        public bool AufschlagSetzen(int idProdukt, string idFirma) => new Controller.Classes.clsFunctions().AufschlagSetzen(idProdukt, idFirma);
    }
}
