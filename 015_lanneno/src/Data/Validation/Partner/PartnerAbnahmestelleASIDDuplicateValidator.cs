/*
 * Rejects a list of PartnerAbnahmestelle entries when an ASID appears more than once with the same
 * non-null Abrechnungstyp; the rule validates the whole list at once.
 */
using lanneno.Data.Models.Partner;
using FluentValidation;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Validation.Partner
{
    public class PartnerAbnahmestelleASIDDuplicateValidator : AbstractValidator<IEnumerable<PartnerAbnahmestelle>>
    {
        public PartnerAbnahmestelleASIDDuplicateValidator()
        {
            RuleFor(x => x)
                .Must(a => !GetDuplicate(a).Any())
                .WithMessage("Eine ASID darf nur einmal pro Anbieter angelegt werden!");
        }

        private IEnumerable<long> GetDuplicate(IEnumerable<PartnerAbnahmestelle> a)
        {
            // Example: two entries with ASID 5 and equal type yield 5; ASID 5 with different types
            // or null types yields nothing.
            var duplicates = from x in a.GroupBy(p => p.ASID)
                      from y in x.GroupBy(g => g.Abrechnungstyp).Where(g => g.Key.HasValue && g.Count() > 1)
                      select (long) x.Key;

            foreach (var duplicate in duplicates)
            {
                yield return duplicate; 
            }
        }
    }
}
