/*
 * Validates invoice addresses on top of the shared AdresseValidator rules and can add the
 * change-information rules. It also checks both foreign keys, the allowed product range and the
 * length of the address suffix.
 */
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.Repositories;
using lanneno.Data.Services.Meldungen;
using lanneno.enums.Meldung;
using FluentValidation;

namespace lanneno.Data.Validation.Adresse
{
    using Rechnungsadresse = lanneno.Data.Entities.Zusatzadressen.Rechnungsadresse;
    public class RechnungsadresseValidator : AdresseValidator<Rechnungsadresse>
    {
        /// <summary>
        /// The parameterless constructor always includes the change-information checks.
        /// </summary>
        public RechnungsadresseValidator() : this(true)
        {
            
        }

        public RechnungsadresseValidator(bool checkAenderungsinformationen)
            : base()
        {
            if (checkAenderungsinformationen)
            {
                Include(new lanneno.Data.Validation.AenderungsInformation.AenderungsInformationValidator());  
            }
            
            RuleFor(o => o.IDAbnahmestelle).NotEmpty();

            // NotEmpty rejects only the default 0, so this rule is the one that also rejects
            // negative IDs such as -5.
            RuleFor(o=>o.IDAbnahmestelle).GreaterThan(0L);

            RuleFor(o=>o.IDFirma).NotEmpty();

            RuleFor(o => o.IDFirma).GreaterThan(0L);

            RuleFor(o => o.ProduktID).NotEmpty();

            // Together with NotEmpty this allows 1 to 4: a value of 5 fails here, and 0 fails both
            // rules.
            RuleFor(o => o.ProduktID).InclusiveBetween(1, 4);

            RuleFor(o => o.Adress_Zussatz).MaximumLength(100).WithName("Adresszusatz");

        }
    }
}
