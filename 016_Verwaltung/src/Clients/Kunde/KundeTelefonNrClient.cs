using lanneno.Services;

namespace Verwaltung.Clients.Kunde
{
    public class KundeTelefonNrClient
    {
        /// <summary>
        /// Ermittlung einer vollständigen Telefonnummer anhand der mitgelieferten Landesvorwahl und der Telefonnummer
        /// </summary>
        /// <param name="landesvorwahlID">ID der gewünschten Landesvorwahl</param>
        /// <param name="number">Nummer zur gewünschten Landesvorwahl</param>
        /// <returns>Vollständige Telefonnummer in der Form /LV/Nr.</returns>
        public string GetFullNumber(long? landesvorwahlID, string number)
        {
            // A null landesvorwahlID is passed through unchanged to the service.
            return LannenoApplication.Instance.GeschaeftslogikService.GetFullNumber(landesvorwahlID, number);
        }
    }
}
