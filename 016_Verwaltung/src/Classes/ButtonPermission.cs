using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Repositories.Rights;
using Verwaltung.Session;

namespace Verwaltung.Classes
{
    /// <summary>
    /// The button check shared by the legacy SQL helpers, as in modFunctions.ControlVisibility:
    /// a button named among the user's rights of the form (tblButtonRights) is made visible, a
    /// missing right leaves it as it is.
    /// </summary>
    internal static class ButtonPermission
    {
        internal static void Apply(Button button, string form, long idUser)
        {
            var rights = ButtonRightsRepository.Current.Get(idUser, SessionManager.GetIDUserright(), SessionManager.GetIDUserrole(), form);
            if (rights.Any(right => button.Name == right))
            {
                button.Visible = true;
            }
        }
    }
}
