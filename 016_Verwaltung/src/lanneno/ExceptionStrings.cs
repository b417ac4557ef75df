// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace lanneno
{
    internal static class ExceptionStrings
    {
        internal static string BonitaetsfensterOeffnen_mit_FirmenNr_0_ => "#" + nameof(BonitaetsfensterOeffnen_mit_FirmenNr_0_);

        internal static string RechnungsuebersichtStarten_mit_FirmenNr_0_ => "#" + nameof(RechnungsuebersichtStarten_mit_FirmenNr_0_);

        internal static string ZaehlerstandsabfrageOeffnen_mit_PersonNr_0_ => "#" + nameof(ZaehlerstandsabfrageOeffnen_mit_PersonNr_0_);
    }
}
