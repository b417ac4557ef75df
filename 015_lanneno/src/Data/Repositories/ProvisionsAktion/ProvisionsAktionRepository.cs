/*
 * Reads commission campaigns for a product from the table-valued function f_getProvisionsAktionen,
 * always passing the product enum as its integer value. The second argument is either an explicit
 * asid or the SQL keyword DEFAULT. The current-campaigns method adds a date filter on top of the
 * DEFAULT call. Access goes through one lazily created instance.
 */
using lanneno.Data.Entities.ProvisionsAktion;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.ProvisionsAktion
{

    public class ProvisionsAktionRepository
    {
        private static ProvisionsAktionRepository _current = null;

        private ProvisionsAktionRepository()
        {
        }

        public static ProvisionsAktionRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new ProvisionsAktionRepository();
                }

                return _current;
            }
        }

        public List<ProvisionsAktionEntity> Get(enumProduct produkt)
        {
            // DEFAULT makes the function use its own default for the second parameter instead of a
            // specific asid.
            return SqlAccessor.GetList<ProvisionsAktionEntity>(string.Format("SELECT * FROM [dbo].[f_getProvisionsAktionen]({0}, DEFAULT)", (int)produkt));
        }

        public List<ProvisionsAktionEntity> Get(enumProduct produkt, long asid)
        {
            // For product value 2 and asid 500, this yields "f_getProvisionsAktionen(2, 500)".
            return SqlAccessor.GetList<ProvisionsAktionEntity>(string.Format("SELECT * FROM [dbo].[f_getProvisionsAktionen]({0}, {1})", (int)produkt, asid));
        }

        /// <summary>
        /// Keeps only campaigns whose GueltigBis is at or after dbo.getactdate().
        /// </summary>
        public List<ProvisionsAktionEntity> GetAktuelleProvisionsAktionen(enumProduct produkt)
        {
            return SqlAccessor.GetList<ProvisionsAktionEntity>(string.Format("SELECT * FROM [dbo].[f_getProvisionsAktionen]({0}, DEFAULT) WHERE [GueltigBis] >= dbo.getactdate()", (int)produkt));
        }
    }

}
