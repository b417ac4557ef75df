/*
 * Collects the IDs shown or selected in the permission form's six grids, once, when the object is
 * constructed. The constructor first creates empty lists and stores the grids, then runs one Init
 * step per grid. For users, groups and Fachbereiche every bound row counts, whatever is selected;
 * for roles, advanced searches and buttons only the selected rows count. A grid without a data
 * source leaves its list empty. The lists are copies built at construction, so later changes to
 * the grids do not show up in them.
 */
using lanneno.Data.Entities.Berechtigungen.Button;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Entities.Fachbereich;
using lanneno.Data.Entities.User;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Berechtigungen
{
    /// <summary>
    /// Holds one ID list per grid; read the public lists after construction, since nothing
    /// recomputes them.
    /// </summary>
    public class BerechtigungsParameter
    {
        /// <summary>
        /// The six grids are read once here and not again later.
        /// </summary>
        public BerechtigungsParameter(RadGridView userRadGridView, RadGridView gruppenRadGridView, RadGridView fachbereicheRadGridView, RadGridView rollenRadGridView, RadGridView erweiterteSuchenRadGridView, RadGridView schaltflaechenRadGridView)
        {
            // These empty lists must exist before the Init calls. The role, search and button
            // steps Add into them instead of replacing them, and a null list would throw on Add.
            UserIds = new List<long>();
            GruppenIds = new List<long>();
            FachbereicheIds = new List<int>();
            RollenIds = new List<int>();
            ErweiterteSuchenIds = new List<long>();
            SchaltflaechenIds = new List<int>();

            this.userRadGridView = userRadGridView;
            this.gruppenRadGridView = gruppenRadGridView;
            this.fachbereicheRadGridView = fachbereicheRadGridView;
            this.rollenRadGridView = rollenRadGridView;
            this.erweiterteSuchenRadGridView = erweiterteSuchenRadGridView;
            this.schaltflaechenRadGridView = schaltflaechenRadGridView;

            InitUserIds();
            InitGruppenIds();
            InitFachbereicheIds();
            InitRollenIds();
            InitErweiterteSuchenIds();
            InitSchaltflaechenIds();
        }

        /// <summary>
        /// Each list is empty when its grid has no data source or, for the selection-based lists,
        /// no selected row.
        /// </summary>
        public List<long> UserIds { get; private set; }
        public List<long> GruppenIds { get; private set; }
        public List<int> FachbereicheIds { get; private set; }
        public List<int> RollenIds { get; private set; }
        public List<long> ErweiterteSuchenIds { get; private set; }
        public List<int> SchaltflaechenIds { get; private set; }

        private readonly RadGridView userRadGridView;
        private readonly RadGridView gruppenRadGridView;
        private readonly RadGridView fachbereicheRadGridView;
        private readonly RadGridView rollenRadGridView;
        private readonly RadGridView erweiterteSuchenRadGridView;
        private readonly RadGridView schaltflaechenRadGridView;

        /// <summary>
        /// Takes the IDs of all bound users, not just the selected ones. For example, a grid bound
        /// to users with IDs 4, 7 and 9 gives [4, 7, 9] even when only one row is selected.
        /// </summary>
        private void InitUserIds()
        {
            if (userRadGridView.DataSource == null)
            {
                return;
            }

            // The data source is expected to be a List<UserEntity>, because the as-cast yields
            // null for any other type and the Select below would then throw.
            var users = userRadGridView.DataSource as List<UserEntity>;

            UserIds = users.Select(u => u.ID).ToList();
        }

        private void InitGruppenIds()
        {
            if (gruppenRadGridView.DataSource == null)
            {
                return;
            }

            // Same rule as for users: the grid must be bound to a List<UserGroupsEntity>.
            var usergruppen = gruppenRadGridView.DataSource as List<UserGroupsEntity>;

            GruppenIds = usergruppen.Select(g => g.ID).ToList();
        }

        private void InitFachbereicheIds()
        {
            if (fachbereicheRadGridView.DataSource == null)
            {
                return;
            }

            var fachbereiche = fachbereicheRadGridView.DataSource as List<Fachbereich>;

            // Fachbereiche are identified by FachbereichID, not by an ID property.
            FachbereicheIds = fachbereiche.Select(g => g.FachbereichID).ToList();
        }

        private void InitRollenIds()
        {
            // An empty selection returns early, so RollenIds stays as the empty list created in
            // the constructor.
            if (rollenRadGridView.DataSource == null || !rollenRadGridView.SelectedRows.Any())
            {
                return;
            }

            foreach (var row in rollenRadGridView.SelectedRows)
            {
                // This is a direct cast, so a row bound to anything other than a Rolle throws
                // InvalidCastException.
                var rolleID = ((Rolle)row.DataBoundItem).ID;
                RollenIds.Add(rolleID);
            }
        }

        private void InitErweiterteSuchenIds()
        {
            if (erweiterteSuchenRadGridView.DataSource == null || !erweiterteSuchenRadGridView.SelectedRows.Any())
            {
                return;
            }

            foreach (var row in erweiterteSuchenRadGridView.SelectedRows)
            {
                // Each selected row must be bound to an AbfrageSpeziell, and its ID is collected
                // as a long.
                var abfrageId = ((AbfrageSpeziell)row.DataBoundItem).ID;
                ErweiterteSuchenIds.Add(abfrageId);
            }
        }

        private void InitSchaltflaechenIds()
        {
            if (schaltflaechenRadGridView.DataSource == null || !schaltflaechenRadGridView.SelectedRows.Any())
            {
                return;
            }

            foreach (var row in schaltflaechenRadGridView.SelectedRows)
            {
                // Buttons are collected by FormButtonID, so every selected row must be bound to a
                // FormButton.
                var buttonId = ((FormButton)row.DataBoundItem).FormButtonID;
                SchaltflaechenIds.Add(buttonId);
            }
        }
    }
}
