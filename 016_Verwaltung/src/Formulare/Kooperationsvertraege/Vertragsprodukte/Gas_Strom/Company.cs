// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Gas_Strom
{
    internal static class Company
    {
        internal static string ApproveInput => "#" + nameof(ApproveInput);

        internal static string ProgrammingError => "#" + nameof(ProgrammingError);

        internal static class ErrorMessages
        {
            internal static string EnterADate => "#" + nameof(EnterADate);
        }
    }
}
