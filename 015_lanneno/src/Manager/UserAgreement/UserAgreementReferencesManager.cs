/*
 * When a newer row exists for a reference type and ID, closes the earlier of the two agreement
 * reference rows and marks it as replaced.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.UserAgreement;
using lanneno.SQL;

namespace lanneno.Manager.UserAgreement
{
    public class UserAgreementReferencesManager
    {
        public static void UpdateUserAgreementReferences(int refType, long refId)
        {
            var changingAgreementsQuery = "WHERE ((UA) RefTyp = " + refType + " AND RefID = " + refId + ")";

            List<UserAgreementReference>
                changingAgreements = SqlAccessor.GetList<UserAgreementReference>(changingAgreementsQuery);

            // The rows are sorted newest first, so index 0 holds the latest EffectiveFrom. The
            // older row is set to end the day before the newer one starts, unless its end already
            // equals that start. A single row needs no change, and zero or more than two rows
            // throw.
            if (changingAgreements.Count == 2)
            {
                changingAgreements.Sort((a, b) => b.EffectiveFrom.CompareTo(a.EffectiveFrom));
                var effectiveFrom = changingAgreements[0];
                var newVersionAgreement = changingAgreements[1];
                newVersionAgreement.EffectiveTill = newVersionAgreement.EffectiveTill ==
                                                    effectiveFrom.EffectiveFrom
                    ? effectiveFrom.EffectiveFrom
                    : effectiveFrom.EffectiveFrom.AddDays(-1);
                newVersionAgreement.IsReplaced = true;

                SqlAccessor.Update(newVersionAgreement);
            }
            else if (changingAgreements.Count != 1)
            {
                throw new InvalidOperationException("Wrong Update Syntax");
            }
        }
    }
}
