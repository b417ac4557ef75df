using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.Repositories.Zusatzadressen;
using lanneno.SQL.SQLHelpers;

namespace Verwaltung.KundenHelper
{
    /// <summary>
    /// Finds the contract partner the power delivery point form hands to the contract partner
    /// window (the power twin of the gas form's VertragspartnerLoader).
    /// </summary>
    public class VertragspartnerSuche
    {
        /// <summary>
        /// The contract partner stored for the given ID and the power product; the repository
        /// reads the ID as the delivery point's.
        /// </summary>
        public Vertragspartner GetVertragspartnerID(string id)
        {
            return VertragspartnerRepository.GetVertragspartner(clsConvertor.ADOLong(id), enumProduct.Strom);
        }
    }
}
