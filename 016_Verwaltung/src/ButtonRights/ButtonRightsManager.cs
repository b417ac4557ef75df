/*
 * Caches, per form name, the button names the current session user may use, and loads each form's
 * list from ButtonRightsRepository only on its first request. Current creates the single shared
 * instance on first access. The cache keeps whatever lists were loaded for the user who was in
 * session at that time until Reset replaces the dictionary.
 */
using lanneno.Data.Repositories.Rights;
using lanneno.Data.Repositories.User;
using lanneno.Extensions;
using System.Collections.Generic;
using System.Linq;
using Verwaltung.Session;

namespace Verwaltung.ButtonRights
{
    public class ButtonRightsManager
    {
        IDictionary<string, string[]> allowedButtonsPerForm;

        #region Singleton pattern

        private static ButtonRightsManager instance;

        private ButtonRightsManager()
        {
            allowedButtonsPerForm = new Dictionary<string, string[]>();
        }

        public static ButtonRightsManager Current
        {
            get
            {
                if (instance == null)
                {
                    instance = new ButtonRightsManager();
                }

                return instance;
            }
        }

        #endregion Singleton pattern

        public string[] Get(string form)
        {
            if (!allowedButtonsPerForm.ContainsKey(form))
            {
                long id_user = SessionManager.GetIDUser();
                int id_userright = SessionManager.GetIDUserright();
                int id_userrole = SessionManager.GetIDUserrole();

                // The user ID, right and role are read only on a cache miss; a second Get for the
                // same form returns the stored array without consulting the session.
                allowedButtonsPerForm[form] = ButtonRightsRepository.Current.Get(id_user, id_userright, id_userrole, form).ToArray();
            }
            return allowedButtonsPerForm[form];
        }

        public void Reset()
        {
            allowedButtonsPerForm = new Dictionary<string, string[]>();
        }
    }
}
