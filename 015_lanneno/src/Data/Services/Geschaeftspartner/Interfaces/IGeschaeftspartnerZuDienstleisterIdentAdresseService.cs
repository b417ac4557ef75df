/*
 * Declares reading a partner's address, updating a partner-to-address link, and finding a link by
 * partner ID and address ID.
 */
namespace lanneno.Data.Services.Geschaeftspartner.Interfaces
{
    using lanneno.Data.Entities.Adresse;
    using lanneno.Data.Entities.Geschaeftspartner;

    public interface IGeschaeftspartnerZuDienstleisterIdentAdresseService
    {
        /// <summary>
        /// Declared nullable, so callers must handle a partner without an address.
        /// </summary>
        LannenoDienstleisterIdentAdresse? GeschaeftspartnerAdresseErmitteln(
            int geschaeftspartnerID);

        void GeschaeftspartnerZuDienstleisterIdentAdresseAktualisieren(
            LannenoGeschaeftspartnerZuDienstleisterIdentAdresse zuordnung);

        LannenoGeschaeftspartnerZuDienstleisterIdentAdresse? ZuordnungErmitteln(
            int geschaeftspartnerID,
            int dienstleisterIdentAdresseID);
    }
}
