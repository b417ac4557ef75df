/*
 * Loads the questionnaires of one GasAVR entry by its ASID, together with readable names. The
 * query joins Rechtstatus, FragebogenJahr and User by ID, so each row carries the status text, the
 * year description as Jahr and the editor's name as User next to the GasFragebogen columns.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Sparanalyse;
using lanneno.SQL;

namespace lanneno.Data.Repositories.SpaAnalyse
{
    public class GasFragebogenRepository
    {
        private static GasFragebogenRepository _instance;
        public static GasFragebogenRepository Current => _instance ?? (_instance = new GasFragebogenRepository());

        private GasFragebogenRepository()
        {
        }

        public List<GasFragebogen> GasFragebogenErmitteln(long asid)
        {
            // Left joins keep questionnaires whose status, year or editor has no match; those
            // names come back NULL.
            var sql = @"select U.Name as [User], RT.Rechtstatus, FJ.Beschreibung as Jahr,F.*  from GasFragebogen F
                        left join Rechtstatus RT on RT.RechtstatusID = F.Rechtstatus
                        left join FragebogenJahr FJ on FJ.FragebogenJahrID = F.Jahr
                        left join [User] U on U.UserID = F.Bearbeiter
                        WHERE GasAvrAsID =";
           return SqlAccessor.GetList<GasFragebogen>(sql + asid);
        }
    }
}
