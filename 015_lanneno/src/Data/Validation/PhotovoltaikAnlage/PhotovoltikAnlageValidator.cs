/*
 * Validates a PVAnlageInfo only through the shared change-information rules of
 * AenderungsInformationValidator, adding no rules of its own.
 */
using lanneno.Data.Entities.PVAnlage;
using lanneno.Data.Validation.AenderungsInformation;
using FluentValidation;

namespace lanneno.Data.Validation.PhotovoltaikAnlage
{
    public class PhotovoltikAnlageValidator : AbstractValidator<PVAnlageInfo>
    {
        public PhotovoltikAnlageValidator()
        {
            Include(new AenderungsInformationValidator());
        }
    }
}
