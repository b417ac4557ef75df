/*
 * Lists tblRahmenvertragPos rows for one parent record. The single shared instance is reached
 * through Current.
 */
using lanneno.Data.Entities.Provision.Sonderkondition;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Gutschrift
{
    public class RahmenvertragPosRepository
    {
        private static RahmenvertragPosRepository instance;

        public static RahmenvertragPosRepository Current
        {
            get
            {
                return instance ?? (instance = new RahmenvertragPosRepository());
            }
        }

        private RahmenvertragPosRepository()
        {
        }

        public List<RahmenvertragPos> Get(long idGutschrift)
        {
            // The idGutschrift argument is compared with the
            // tblFirmaZugangInformationProduktVertrag_ID column, not with a credit-note id column.
            return SqlAccessor.GetList<RahmenvertragPos>(string.Format("SELECT * FROM tblRahmenvertragPos WHERE tblFirmaZugangInformationProduktVertrag_ID = {0}", idGutschrift));
        }
    }
}
