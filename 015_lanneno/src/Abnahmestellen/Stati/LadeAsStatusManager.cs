/*
 * Rejects load orders still in NeuAngelegt or Einzureichen whose status last changed at least 70
 * days ago. Each order is saved with the new status and time, and a history row records the old
 * and new status and the current user.
 */
using lanneno.Data.Entities.LadeAS;
using lanneno.Data.Enums;
using lanneno.Data.Repositories.LadeAS;
using lanneno.SQL;
using lanneno.User;
using System;
using System.Linq;

namespace lanneno.Abnahmestellen.Stati
{
    public class LadeAsStatusManager
    {
        public static void SetAblehnungStatus()
        {
            var states = new[] { AbnahmestellenStatus.NeuAngelegt, AbnahmestellenStatus.Einzureichen };
            // Because the filter uses <=, an order changed exactly 70 days before now is included.
            var ageLimit = DateTime.Now.AddDays(-70);

            // Orders with no StatusGeaendertAm are skipped, and ToList loads the whole set before
            // any update runs.
            foreach (LadeOrder lo in LadeOrderRepository.Current.Get(states).Where(a => a.StatusGeaendertAm.HasValue && a.StatusGeaendertAm.Value <= ageLimit).ToList())
            {
                // The old status is kept because the next line overwrites it and the history row
                // needs both values.
                var oldStatusId = lo.ASStatusID;
                lo.ASStatusID = (int)AbnahmestellenStatus.AbgelehntNachTichten;
                lo.StatusGeaendertAm = DateTime.Now;
                SqlAccessor.Update(lo);
                SqlAccessor.Insert(new LadeAsStatusHistorie
                {
                    AlterStatusID = oldStatusId,
                    NeuerStatusID = lo.ASStatusID,
                    LadeAsID = lo.IDLadeAs,
                    LadeOrderID = lo.ID,
                    GeaendertAm = DateTime.Now,
                    GeaendertVonID = UserProviderService.Instance.GetUserId(),
                    LadeAsStatusHistorieAenderungsQuelleID = (int)LadeAsAenderungsQuelle.Update
                });
            }
        }
    }
}
