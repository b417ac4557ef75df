/*
 * Checks a VariablenWertView: Typ and Wert must both be set, and the Wert text must parse as the
 * data type that Typ names.
 */
using lanneno.Data.Views.Variablen;
using lanneno.enums.Variablen;
using lanneno.Exceptions;
using FluentValidation;

namespace lanneno.Data.Validation.Variablen
{
    public class VariablenWertViewValidator : AbstractValidator<VariablenWertView>
    {
        public VariablenWertViewValidator()
        {
            RuleFor(x => x.Typ).NotEmpty().WithName("Typ");

            RuleFor(x => x.Wert).NotEmpty();

            // Typ and Wert are projected together so that one rule can compare them; this rule
            // still runs when either field is empty.
            RuleFor(x => new { x.Typ, x.Wert })
                .Must(x => IsWertValidForTyp(x.Wert, x.Typ))
                .WithMessage("Der Typ stimmt nicht mit dem Datentypen des Werts überein");
        }

        /// <summary>
        /// Dates and decimals are parsed with the current culture, so "1,5" is a valid decimal
        /// under German settings. Integer accepts any value that fits a long, and String accepts
        /// everything. An unlisted enum value throws instead of failing validation.
        /// </summary>
        private bool IsWertValidForTyp(string wert, VariablenTyp typ)
        {
            switch (typ)
            {
                case VariablenTyp.Boolean:
                    return bool.TryParse(wert, out _);
                case VariablenTyp.DateTime:
                    return System.DateTime.TryParse(wert, out _);
                case VariablenTyp.Decimal:
                    return decimal.TryParse(wert, out _);
                case VariablenTyp.Integer:
                    return long.TryParse(wert, out _);
                case VariablenTyp.String:
                    return true;
                default:
                    throw new UnhandledEnumValueException(typ);
            }
        }
    }
}
