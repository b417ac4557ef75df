/*
 * Reads the FirmaProdukt rows for one company through a single shared repository instance that
 * runs a plain SELECT via SqlAccessor.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Kunden;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kunden
{
    public class FirmaProduktRepository
    {
        #region static

        private static FirmaProduktRepository _current;

        /// <summary>
        /// The instance is created on first access and reused after that.
        /// </summary>
        public static FirmaProduktRepository Current => _current ?? (_current = new FirmaProduktRepository());

        #endregion

        #region ctor

        private FirmaProduktRepository()
        {
        }

        #endregion

        public List<FirmaProdukt> Get(long idFirma)
        {
            return SqlAccessor.GetList<FirmaProdukt>($"SELECT * FROM FirmaProdukt WHERE FirmaID = {idFirma}");
        }
    }
}
