/*
 * Links contacts marked as insolvent to an insolvency record of their company. Contacts are
 * grouped by company ID, that company's insolvencies are loaded, and each contact in the group
 * receives the chosen InsolvenzID and is written back one by one.
 */
using lanneno.Data.Repositories.Insolvenz;
using lanneno.Data.Repositories.Kontakt;
using lanneno.SQL;
using System.Linq;

namespace lanneno.Insolvenzen;

public class InsolvenzDatenübernahmeManager
{
    public static void Run()
    {
        var kontaktsMitInsolvenz = KontakteRepository.Current.GetInsolvenzKontakte().GroupBy(k => k.IDFirma);

        foreach (var kontaktGroup in kontaktsMitInsolvenz)
        {
            // Key!.Value requires an IDFirma on each insolvent contact; a group with a null key
            // throws here.
            var insolvenz = InsolvenzRepository.Current.Get(kontaktGroup.Key!.Value);
            int insolvenzId;

            if (insolvenz.Count == 1)
            {
                insolvenzId = insolvenz.Single().InsolvenzID;
            }
            else if (insolvenz.Count > 1)
            {
                // With several insolvencies the highest ID wins, so IDs 3 and 7 give 7.
                insolvenzId = insolvenz.OrderByDescending(i => i.InsolvenzID).First().InsolvenzID;
            }
            else
            {
                // Companies with no insolvency record are skipped, and their contacts stay
                // unchanged.
                continue;
            }

            foreach (var kontakt in kontaktGroup)
            {
                kontakt.InsolvenzID = insolvenzId;
                SqlAccessor.Update(kontakt);
            }
        }
    }
}
