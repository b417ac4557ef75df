/*
 * Requires each key of a SpaTextSelect (product, profile, mode, type and text) to be non-empty and
 * gives each a readable name for messages. Unlike the other validators here, it includes no
 * change-information rules.
 */
using lanneno.Data.Entities.SpaAnalyse;
using FluentValidation;

namespace lanneno.Data.Validation.Sparanalyse
{
  public class SpaTextSelectValidator : AbstractValidator<SpaTextSelect>
  {
    public SpaTextSelectValidator()
    {
      RuleFor(spaTextSelect => spaTextSelect.IDProdukt).NotEmpty().WithName("Produkt");
      RuleFor(spaTextSelect => spaTextSelect.IDProfil).NotEmpty().WithName("Profil");
      RuleFor(spaTextSelect => spaTextSelect.IDSpaModus).NotEmpty().WithName("Modus");
      RuleFor(spaTextSelect => spaTextSelect.IDSpaTyp).NotEmpty().WithName("Typ");
      RuleFor(spaTextSelect => spaTextSelect.IDSpaText).NotEmpty().WithName("Text");
    }
  }
}
