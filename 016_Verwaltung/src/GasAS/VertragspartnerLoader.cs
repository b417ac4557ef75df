using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.Repositories.Zusatzadressen;
using lanneno.Extensions;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Reads the contract partner of a gas delivery point (VertragspartnerRepository).
    /// </summary>
    public class VertragspartnerLoader
    {
        public Vertragspartner Lade(string asId)
            => VertragspartnerRepository.GetVertragspartner(asId.ToLong(), enumProduct.Gas);
    }
}
