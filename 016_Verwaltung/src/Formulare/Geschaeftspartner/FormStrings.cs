// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare.Geschaeftspartner
{
    internal static class FormStrings
    {
        internal static string CheckData_Die => "#" + nameof(CheckData_Die);

        internal static string CheckData_Fuer_dieses => "#" + nameof(CheckData_Fuer_dieses);

        internal static string CheckData_Kunde_besitzt_nicht_die_Firma => "#" + nameof(CheckData_Kunde_besitzt_nicht_die_Firma);

        internal static string CheckData_Please_enter => "#" + nameof(CheckData_Please_enter);

        internal static string CheckData__sein => "#" + nameof(CheckData__sein);

        internal static string GeschaeftspartnerZuLagerEditForm_LagerZuKundeEditForm_Edit => "#" + nameof(GeschaeftspartnerZuLagerEditForm_LagerZuKundeEditForm_Edit);

        internal static string GeschaeftspartnerZuLagerEditForm_LagerZuKundeEditForm_New => "#" + nameof(GeschaeftspartnerZuLagerEditForm_LagerZuKundeEditForm_New);
    }
}
