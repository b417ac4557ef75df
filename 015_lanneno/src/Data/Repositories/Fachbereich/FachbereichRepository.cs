/*
 * Reads and deactivates Fachbereich rows. Callers use the instance from Current. The Get overloads
 * filter by active flag, by ID list, by role, by query, or by button and form.
 */
using lanneno.Data.Entities.Fachbereich;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Fachbereich
{
    public class FachbereichRepository
    {
        #region Constructor

        private static FachbereichRepository _fachbereichRepository;

        private FachbereichRepository()
        {
        }

        public static FachbereichRepository Current
        {
            get
            {
                return _fachbereichRepository ?? (_fachbereichRepository = new FachbereichRepository());
            }
        }

        #endregion Constructor

        /// <summary>
        /// Only rows with Aktiv = 1 are returned.
        /// </summary>
        public List<Entities.Fachbereich.Fachbereich> Get()
        {
            return SqlAccessor.GetList<Entities.Fachbereich.Fachbereich>(
                        $"select ID, KurzBezeichnung, Bezeichnung FROM Fachbereich WHERE Aktiv = 1");
        }

        /// <summary>
        /// An empty ID list returns an empty list without running a query. Inactive rows are not
        /// filtered out here.
        /// </summary>
        public List<Entities.Fachbereich.Fachbereich> Get(IEnumerable<int> fachbereicheIds)
        {
            if (!fachbereicheIds.Any())
            {
                return new List<Entities.Fachbereich.Fachbereich>();
            }

            return SqlAccessor.GetList<Entities.Fachbereich.Fachbereich>(
                        $"select ID, KurzBezeichnung, Bezeichnung FROM Fachbereich WHERE ID in ({string.Join(",", fachbereicheIds)})");
        }

        /// <summary>
        /// Returns active Fachbereiche assigned to the role. The role must also exist in
        /// BerechtigungsgruppeUserErweitert, because that table is inner-joined. Overload
        /// resolution picks this method for int arguments and Get(long) for long arguments.
        /// </summary>
        public List<Entities.Fachbereich.Fachbereich> Get(int rollenId)
        {
            return SqlAccessor.GetList<Entities.Fachbereich.Fachbereich>(
                        $"select F.ID, F.KurzBezeichnung, F.Bezeichnung FROM Fachbereich F inner join FachbereichRolleZuweisung FZ on F.ID = FZ.FachbereichId inner join BerechtigungsgruppeUserErweitert R on FZ.RollenId = R.Id WHERE F.Aktiv = 1 and FZ.RollenId = {rollenId}");
        }

        /// <summary>
        /// Returns active Fachbereiche linked to the search query (AbfrageId) through
        /// FachbereichErweiterteSuchen.
        /// </summary>
        public List<Entities.Fachbereich.Fachbereich> Get(long abfrageId)
        {
            return SqlAccessor.GetList<Entities.Fachbereich.Fachbereich>(
                $"select F.ID, F.KurzBezeichnung, F.Bezeichnung FROM Fachbereich F inner join FachbereichErweiterteSuchen ES on F.ID = ES.FachbereichId WHERE F.Aktiv = 1 and ES.AbfrageId = {abfrageId}");
        }

        /// <summary>
        /// Finds Fachbereiche linked to BerechtigungsgruppeButton entries with the button and form
        /// name and und = 0. Single quotes in both names are doubled. GROUP BY returns each
        /// Fachbereich once even if several buttons match.
        /// </summary>
        public List<Entities.Fachbereich.Fachbereich> Get(string button, string formName)
        {
            return SqlAccessor.GetList<Entities.Fachbereich.Fachbereich>(
                "select f.ID, f.KurzBezeichnung, f.Bezeichnung from FachbereichButton fb inner join Button b on fb.ButtonId = b.Id inner join FormDefinition fd on b.FormId = fd.Id inner join Fachbereich f on fb.FachbereichId = f.Id where fb.ButtonId in(select bg.Id from BerechtigungsgruppeButton bg where bg.ButtonName = '" +
                button?.Replace("'", "''") + "' and Formname = '" + formName?.Replace("'", "''") + "' and und = 0) group by f.ID, f.KurzBezeichnung, f.Bezeichnung");
        }

        /// <summary>
        /// An empty ID list returns an empty list rather than all rows. The exclusion does not
        /// filter on Aktiv.
        /// </summary>
        public List<Entities.Fachbereich.Fachbereich> GetExcept(IEnumerable<int> fachbereicheIds)
        {
            if (!fachbereicheIds.Any())
            {
                return new List<Entities.Fachbereich.Fachbereich>();
            }

            return SqlAccessor.GetList<Entities.Fachbereich.Fachbereich>(
                        $"select ID, KurzBezeichnung, Bezeichnung FROM Fachbereich WHERE ID not in ({string.Join(",", fachbereicheIds)})");
        }

        /// <summary>
        /// First removes the Fachbereich's button, role, extended-search, data-grid and grid-column
        /// assignments in the other repositories. Then it calls SetFachbereich with 0 and this ID.
        /// Finally it sets Aktiv to 0, so the row stays in the table and
        /// Get(IEnumerable&lt;int&gt;) can still return it.
        /// </summary>
        public void Delete(int fachbereichID)
        {
            Berechtigungen.Button.FachbereichButtonRepository.Current.Delete(fachbereichID);
            Berechtigungen.Rollen.FachbereichRollenZuweisungRepository.Current.DeleteZuweisung(fachbereichID);
            Berechtigungen.ErweiterteSuche.FachbereichErweiterteSucheRepository.Current.Delete(fachbereichID);
            Rights.DataGridZuweisungRightsRepository.Current.DeleteFachbereich(fachbereichID);
            Rights.GridColumnZuweisungRightsRepository.Current.DeleteFachbereich(fachbereichID);
            User.UserRepository.Current.SetFachbereich(0, fachbereichID);

            SqlAccessor.Execute($"UPDATE Fachbereich SET Aktiv = 0 WHERE ID = {fachbereichID}");
        }
    }
}
