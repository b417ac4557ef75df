using System.Windows.Forms;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Write protection of a form (frmGasAS locks the deregistration date with it). The forms hold
    /// no write-protection state of their own, so the user's read-only check decides.
    /// </summary>
    public static class FormZugriff
    {
        // Handed on to clsUserHandling.IsReadOnlyUser (the one read-only check).
        public static bool IstSchreibgeschuetzt(Form form) => clsUserHandling.IsReadOnlyUser();
    }
}
