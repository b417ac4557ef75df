/*
 * Manages the links between commission campaigns and an asid/product pair, stored in
 * provisionsaktion_zu_abnahmestelle, through one lazily created instance. Reads filter on both
 * keys, Save hands the entity to SqlAccessor, and Delete runs a named stored procedure.
 */
using lanneno.Data.Entities.ProvisionsAktion;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.ProvisionsAktion
{

    public class ProvisionsAktionZuAbnahmestelleRepository
    {
        private static ProvisionsAktionZuAbnahmestelleRepository _current = null;

        private ProvisionsAktionZuAbnahmestelleRepository()
        {
        }

        public static ProvisionsAktionZuAbnahmestelleRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new ProvisionsAktionZuAbnahmestelleRepository();
                }

                return _current;
            }
        }

        public List<ProvisionsAktionZuAbnahmestelle> Get(enumProduct produkt, long asid)
        {
            // Both keys must match. With asid 500 and product value 2, this gives "[asid] = 500
            // AND [produkt_id] = 2".
            return SqlAccessor.GetList<ProvisionsAktionZuAbnahmestelle>(string.Format("SELECT * FROM [dbo].[provisionsaktion_zu_abnahmestelle] WHERE [asid] = {0} AND [produkt_id] = {1}", asid, (int)produkt));
        }

        public void Save(ProvisionsAktionZuAbnahmestelle aktion)
        {
            SqlAccessor.Save<ProvisionsAktionZuAbnahmestelle>(aktion);
        }

        public void Delete(ProvisionsAktionZuAbnahmestelle provisionsAktionZuAbnahmestelle)
        {
            // Removal goes through p_delete_provision_action_to_address rather than a generated
            // DELETE, so any extra work that procedure does is part of deleting a link.
            SqlAccessor.Delete(provisionsAktionZuAbnahmestelle, "[dbo].[p_delete_provision_action_to_address]");
        }
    }
}
