/*
 * Builds default user-group rows from kundengruppe_vorgabe joined by name to kundengruppe,
 * skipping deleted defaults and groups flagged production_multi, bo or is_builder. Both Get
 * overloads return id_konfig and quelle as null integers and stamp the caller's gutschriftart onto
 * every row; one filters by the extern value, the other by a single group id. A single instance is
 * shared through Current.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Provision.Allgemein;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Provisionen.Allgemein
{
    public sealed class ProvisionUserGruppeRepository
    {
        private static ProvisionUserGruppeRepository _repository = null;

        private ProvisionUserGruppeRepository() { }

        public static ProvisionUserGruppeRepository Current
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new ProvisionUserGruppeRepository();
                }
                return _repository;
            }
        }

        /// <summary>
        /// Passing 'all' as provisionsTyp returns every group; any other text, with single quotes
        /// doubled first, must equal extern cast to varchar. Results come ordered by extern
        /// descending.
        /// </summary>
        public List<ProvisionUserGruppe> Get(string provisionsTyp, int gutschriftart)
        {
            string sql = @" SELECT CAST(NULL AS int) As id_konfig, CAST(NULL AS int) As quelle, kg.id_kundengruppe as usergruppe,       
                                {1} as gutschriftart, kgvg.* 
                                    FROM public.kundengruppe_vorgabe as kgvg 
                                    inner join kundengruppe as kg on kgvg.name = kg.name where kgvg.deleted = false AND kg.production_multi = false AND kg.bo = false AND kg.is_builder = false 
                                    and ('{0}' = 'all' or CAST(extern AS varchar) = '{0}')
                                    ORDER BY extern DESC ";
            sql = string.Format(sql, provisionsTyp?.Replace("'", "''"), gutschriftart);

            return SqlAccessor.GetList<ProvisionUserGruppe>(sql);
        }

        /// <summary>
        /// Restricts the result to the one kundengruppe id given, with no ordering.
        /// </summary>
        public List<ProvisionUserGruppe> Get(int usergruppe, int gutschriftart)
        {
            string sql = @" SELECT CAST(NULL AS int) As id_konfig, CAST(NULL AS int) As quelle, kg.id_kundengruppe as usergruppe,       
                                {1} as gutschriftart, kgvg.* 
                                    FROM public.kundengruppe_vorgabe as kgvg 
                                    inner join kundengruppe as kg on kgvg.name = kg.name where kgvg.deleted = false AND kg.production_multi = false AND kg.bo = false AND kg.is_builder = false and kg.id_kundengruppe = {0} ";
            sql = string.Format(sql, usergruppe, gutschriftart);

            return SqlAccessor.GetList<ProvisionUserGruppe>(sql);
        }
    }
}
