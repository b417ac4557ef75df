/*
 * Checks companies against the nichtqualifizierte list and lists that table's entries, through one
 * lazily created instance. In both queries, only rows with DATACONTROL_STOP still NULL count as
 * active.
 */
using lanneno.Data.Entities.Qualifizierung;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Qualifizierung
{

    public class NichtQualifizierteRepository
    {
        private static NichtQualifizierteRepository _current;

        private NichtQualifizierteRepository()
        {
        }

        public bool IstFirmaNichtAufQualifizierteBlacklist(long idFirma)
        {
            // Counts only active entries for the company, so rows with a stop value set are
            // ignored.
            string sql = string.Format("select Count(id_nichtqualifizierte) from nichtqualifizierte where fk_companyId = {0} and DATACONTROL_STOP IS NULL", idFirma);

            // The method returns true when the company has no active entry, for example when the
            // count is 0.
            return SqlAccessor.GetValue<int>(sql) == 0;
        }

        public List<NichtQualifizierte> Get()
        {
            return SqlAccessor.GetList<NichtQualifizierte>("SELECT * from nichtqualifizierte where DATACONTROL_STOP IS NULL");
        }

        public static NichtQualifizierteRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new NichtQualifizierteRepository();
                }

                return _current;
            }
        }
    }
}
