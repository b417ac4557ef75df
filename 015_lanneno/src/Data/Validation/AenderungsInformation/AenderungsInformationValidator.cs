/*
 * Validates the creation and last-edit stamps of any IAenderungsInformation entity; other
 * validators reuse the concrete validator through Include.
 */
using lanneno.Data.Entities._EntityInterfaces;
using FluentValidation;

namespace lanneno.Data.Validation.AenderungsInformation;

public abstract class AenderungsInformationValidator<TAenderungsInformation> 
: AbstractValidator<TAenderungsInformation>
where TAenderungsInformation : IAenderungsInformation
{
    public AenderungsInformationValidator()
    {
RuleFor(a => a.AngelegtVon).NotEqual(0)
.WithName("Angelegt von");
RuleFor(a => a.BearbeitetVon).NotEqual(0)
.WithName("Bearbeitet von");

RuleFor(a => a.AngelegtAm).NotEmpty()
.WithName("Angelegt am"); 
// An edit time equal to the creation time passes, and an edit time earlier than the creation time
// fails.
RuleFor(a => a.BearbeitetAm)
.NotEmpty()
.GreaterThanOrEqualTo(a => a.AngelegtAm).WithName("Bearbeitet am");

    }
}

public class AenderungsInformationValidator
: AenderungsInformationValidator<IAenderungsInformation>;
