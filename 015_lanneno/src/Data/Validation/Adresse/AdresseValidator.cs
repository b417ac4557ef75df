/*
 * Validates addresses with FluentValidation. A generic base class holds the shared address rules,
 * one concrete validator applies them to any IAdresse, and another adds the change-tracking rules
 * for LannenoDienstleisterIdentAdresse.
 */
using lanneno.Data.Entities.Adresse;
using FluentValidation;

namespace lanneno.Data.Validation.Adresse
{
    public abstract class AdresseValidator<TAdresse> : AbstractValidator<TAdresse>
    where TAdresse : IAdresse
    {
        public AdresseValidator()
        {
            RuleFor(a => a.LaenderkennzeichenID)
            .NotEmpty()
            .WithName("Ländercode");

            RuleFor(a => a.LaenderkennzeichenID)
            .NotEqual(0)
            .WithName("Ländercode");

            RuleFor(a => a.PLZ)
            .NotEmpty();

            // The five-character length is enforced only when LKZ is the string "0"; for any other
            // LKZ value, PLZ only has to be non-empty.
            RuleFor(a => a.PLZ)
            .Length(5)
            .When(a => a.LKZ == "0");

            RuleFor(a => a.Ort)
            .NotEmpty();

			// Street and house number are required only while Postfach is blank, so either a
			// street address or a Postfach satisfies these rules.
			RuleFor(a => a.Strasse)
			.NotEmpty().When(a => string.IsNullOrWhiteSpace(a.Postfach))
			.WithName("Straße");
			RuleFor(a => a.AdressZusatz)
			.MaximumLength(50)
			.WithName("Adresszusatz");
			RuleFor(a => a.HausNummer)
			.NotEmpty().When(a =>  string.IsNullOrWhiteSpace(a.Postfach))
			.WithName("Hausnummer");
			RuleFor(a => a.Postfach)
			.NotEmpty()
			.When(a => string.IsNullOrWhiteSpace(a.Strasse))
			.When(a => string.IsNullOrWhiteSpace(a.HausNummer))
			.WithName("Postfach");
		}
	}

		public class AdresseValidator
	: AdresseValidator<IAdresse>;
			
        public class DienstleisterIdentAdresseValidator
        : AdresseValidator<LannenoDienstleisterIdentAdresse>
        {
            public DienstleisterIdentAdresseValidator()
            {
                Include(new AenderungsInformation.AenderungsInformationValidator());
        }
    }
}
