/*
 * Declares reads of LadeProdukt records: one, all, or by an ID list. Also declares reads of a
 * product's price history and current price, and deletion of a product by ID.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.LadeAS;

namespace lanneno.Data.Repositories.LadeAS
{
    public interface ILadeASRepository
    {
        void DeleteProdukt(long idProdukt);

        LadeProdukt GetLadeProdukt(long produktId);

        List<LadeProdukt> GetLadeProdukte();

        List<LadeProdukt> GetLadeProdukte(List<long> produktIds);

        LadeProduktPreis? GetLadeProduktPreisAktuell(long idLadeProdukt);

        List<LadeProduktPreis> GetLadeProduktPreise(long idLadeProdukt);
    }
}
