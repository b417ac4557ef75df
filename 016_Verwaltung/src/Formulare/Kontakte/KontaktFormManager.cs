/*
 * Finds an already open contact window for a given contact ID so callers can reuse it instead of
 * opening a second one. Both methods scan Application.OpenForms and return the first match or
 * null.
 */
using Verwaltung.Formulare.Geschaeftspartner;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Kontakte
{
    public static class KontaktFormManager
    {
        public static Form IsFirmaKontaktAlreadyOpen(long kontaktID)
        {
            foreach (Form form in Application.OpenForms)
            {
                // The type check is exact, so forms derived from frmKontakt never match; the cast
                // is safe because it only runs after that check passes.
                if (form.GetType() == typeof(frmKontakt) && ((frmKontakt)form).KontaktID == kontaktID)
                {
                    return form;
                }
            }

            return null;
        }

        public static Form IsGeschaeftspartnerKontaktFormAlreadyOpen(long kontaktID)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(GeschaeftspartnerKontaktEditForm) && ((GeschaeftspartnerKontaktEditForm)form).KontaktID == kontaktID)
                {
                    return form;
                }
            }

            return null;
        }
    }
}
