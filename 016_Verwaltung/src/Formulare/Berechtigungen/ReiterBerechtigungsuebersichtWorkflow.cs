/*
 * Fills the detail grids of a permission overview tab, based on the item in the current row of a
 * selection grid. One instance belongs to one tab page and keeps that page's Tag as a string. Each
 * Load method reads the current row's bound entity, compares the stored tag with the descriptions
 * of ReiterBezeichnung values, and binds exactly one target grid from the matching repository.
 * Users, groups and Fachbereiche lead to their buttons, roles and advanced searches, and
 * Fachbereiche also to their users. Buttons, roles and advanced searches lead to the users, groups
 * and Fachbereiche holding them. A tag that matches no branch leaves every grid untouched.
 */
using lanneno.Data.Entities.Berechtigungen.Button;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Entities.Fachbereich;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.Berechtigungen.Button;
using lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Repositories.Berechtigungen.Rollen;
using lanneno.Data.Repositories.Fachbereich;
using lanneno.Data.Repositories.User;
using lanneno.Extensions;
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Berechtigungen
{
    /// <summary>
    /// Create one instance per tab page; the tag fixes which branch every later Load call takes.
    /// </summary>
    public class ReiterBerechtigungsuebersichtWorkflow
	{
        /// <summary>
        /// Set only in the constructor, and compared by string equality with ToDescription()
        /// results.
        /// </summary>
        private string tagString;

        public ReiterBerechtigungsuebersichtWorkflow(RadPageViewPage page)
        {
            SetTag(page);
        }

        /// <summary>
        /// A page without a Tag fails here, at construction, with its Name in the message, instead
        /// of leaving tagString null so that no Load branch would ever match.
        /// </summary>
        private void SetTag(RadPageViewPage page)
        {
            if (page.Tag == null)
            {
                throw new InvalidOperationException("Page hat nicht das Tag gesetzt: " + page.Name);
            }

            tagString = page.Tag.ToString();
        }

        /// <summary>
        /// Works only on the buttons, roles and advanced search tabs; any other tag does nothing.
        /// </summary>
        public void LoadUserPage(RadGridView auswahlLannenoRadGridView, RadGridView buttonLannenoRadGridView, RadGridView rollenLannenoRadGridView, RadGridView erweiterteSuchenLannenoRadGridView)
        {
            // The current row must exist and be bound to a UserEntity. Otherwise user is null and
            // the member access in a matching branch throws.
            var user = auswahlLannenoRadGridView.CurrentRow.DataBoundItem as UserEntity;

            if (tagString == ReiterBezeichnung.Schaltflaechen.ToDescription())
            {
                buttonLannenoRadGridView.DataSource = UserButtonRepository.Current.GetUserButton(user.ID, user.UserGruppe, user.FachbereichID);
            }
            else if (tagString == ReiterBezeichnung.Rolle.ToDescription())
            {
                // The role lookup takes the user's group and Fachbereich through ToInt, while the
                // button lookup passes them as they are.
                rollenLannenoRadGridView.DataSource = UserRollenZuweisungRepository.Current.GetUserRollen(user.ID, user.UserGruppe.ToInt(), user.FachbereichID.ToInt());
            }
            else if (tagString == ReiterBezeichnung.ErweiterteSuche.ToDescription())
            {
                erweiterteSuchenLannenoRadGridView.DataSource = AbfrageSpeziellRepository.Current.GetUserAbfragen(user.ID, user.UserGruppe, user.FachbereichID.ToInt());
            }
        }

        /// <summary>
        /// Uses the same three tabs as LoadUserPage, but looks things up by the group's ID alone.
        /// </summary>
        public void LoadGruppenPage(RadGridView auswahlLannenoRadGridView, RadGridView buttonLannenoRadGridView, RadGridView rollenLannenoRadGridView, RadGridView erweiterteSuchenLannenoRadGridView)
        {
            var gruppe = auswahlLannenoRadGridView.CurrentRow.DataBoundItem as UserGroupsEntity;

            if (tagString == ReiterBezeichnung.Schaltflaechen.ToDescription())
            {
                buttonLannenoRadGridView.DataSource = UserGroupButtonRepository.Current.GetUserGroupButton(gruppe.ID);
            }
            else if (tagString == ReiterBezeichnung.Rolle.ToDescription())
            {
                // GetAssignedElements expects a List<int>, so the single group ID is converted and
                // wrapped in a one-element list. For example, group 12 becomes [12].
                rollenLannenoRadGridView.DataSource = UserGroupRollenZuweisungRepository.Current.GetAssignedElements(new List<int>() { gruppe.ID.ToInt() });
            }
            else if (tagString == ReiterBezeichnung.ErweiterteSuche.ToDescription())
            {
                erweiterteSuchenLannenoRadGridView.DataSource = GruppenErweiterteSucheRepository.Current.GetErweiterteSuchen(gruppe.ID);
            }
        }

        /// <summary>
        /// Unlike the user and group variants, this also handles the Benutzer tab, filling the user
        /// grid with the members of the Fachbereich.
        /// </summary>
        public void LoadFachbereiche(RadGridView auswahlLannenoRadGridView, RadGridView userLannenoRadGridView, RadGridView buttonLannenoRadGridView, RadGridView rollenLannenoRadGridView, RadGridView erweiterteSuchenLannenoRadGridView)
        {
            var fachbereich = auswahlLannenoRadGridView.CurrentRow.DataBoundItem as Fachbereich;

            if (tagString == ReiterBezeichnung.Benutzer.ToDescription())
            {
                userLannenoRadGridView.DataSource = UserRepository.Current.GetUserFuerFachbereich(fachbereich.FachbereichID);
            }
            else if (tagString == ReiterBezeichnung.Schaltflaechen.ToDescription())
            {
                buttonLannenoRadGridView.DataSource = FachbereichButtonRepository.Current.GetFachbereichButton(fachbereich.FachbereichID);
            }
            else if (tagString == ReiterBezeichnung.Rolle.ToDescription())
            {
                // FachbereichID goes into the one-element list without conversion, because it is
                // already what a List<int> holds.
                rollenLannenoRadGridView.DataSource = FachbereichRollenZuweisungRepository.Current.GetAssignedElements(new List<int>() { fachbereich.FachbereichID });
            }
            else if (tagString == ReiterBezeichnung.ErweiterteSuche.ToDescription())
            {
                erweiterteSuchenLannenoRadGridView.DataSource = FachbereichErweiterteSucheRepository.Current.GetErweiterteSuchen(fachbereich.FachbereichID);
            }
        }

        /// <summary>
        /// Works in the opposite direction: starting from a button, it fills the user, group or
        /// Fachbereich grid depending on the tab.
        /// </summary>
        public void LoadButtons(RadGridView auswahlLannenoRadGridView, RadGridView userRadGridView, RadGridView gruppenRadGridView, RadGridView fachbereicheRadGridView)
        {
            // A button is identified by the pair of Button and FormName rather than by an ID, and
            // both are passed to every lookup.
            var formButton = auswahlLannenoRadGridView.CurrentRow.DataBoundItem as FormButton;

            if (tagString == ReiterBezeichnung.Benutzer.ToDescription())
            {
                userRadGridView.DataSource = UserRepository.Current.GetUserFuerButton(formButton.Button, formButton.FormName);
            }
            else if (tagString == ReiterBezeichnung.Gruppe.ToDescription())
            {
                gruppenRadGridView.DataSource = UserGroupsRepository.Current.GetUserGroupFuerButton(formButton.Button, formButton.FormName);
            }
            else if (tagString == ReiterBezeichnung.Fachbereich.ToDescription())
            {
                fachbereicheRadGridView.DataSource = FachbereichRepository.Current.Get(formButton.Button, formButton.FormName);
            }
        }

        /// <summary>
        /// Same tab handling as LoadButtons, but keyed by the role's ID.
        /// </summary>
        public void LoadRollen(RadGridView auswahlLannenoRadGridView, RadGridView userRadGridView, RadGridView gruppenRadGridView, RadGridView fachbereicheRadGridView)
        {
            var rolle = auswahlLannenoRadGridView.CurrentRow.DataBoundItem as Rolle;

            if (tagString == ReiterBezeichnung.Benutzer.ToDescription())
            {
                userRadGridView.DataSource = UserRepository.Current.GetUserFuerRolle(rolle.ID);
            }
            else if (tagString == ReiterBezeichnung.Gruppe.ToDescription())
            {
                gruppenRadGridView.DataSource = UserGroupsRepository.Current.GetUserGroupFuerRolle(rolle.ID);
            }
            else if (tagString == ReiterBezeichnung.Fachbereich.ToDescription())
            {
                fachbereicheRadGridView.DataSource = FachbereichRepository.Current.Get(rolle.ID);
            }
        }

        /// <summary>
        /// Same tab handling as LoadButtons, but keyed by the ID of the advanced search.
        /// </summary>
        public void LoadErweiterteSuchen(RadGridView auswahlLannenoRadGridView, RadGridView userRadGridView, RadGridView gruppenRadGridView, RadGridView fachbereicheRadGridView)
        {
            var abfrage = auswahlLannenoRadGridView.CurrentRow.DataBoundItem as AbfrageSpeziell;

            if (tagString == ReiterBezeichnung.Benutzer.ToDescription())
            {
                userRadGridView.DataSource = UserRepository.Current.GetUserFuerErweiterteSuche(abfrage.ID);
            }
            else if (tagString == ReiterBezeichnung.Gruppe.ToDescription())
            {
                gruppenRadGridView.DataSource = UserGroupsRepository.Current.GetUserGroupFuerErweiterteSuche(abfrage.ID);
            }
            else if (tagString == ReiterBezeichnung.Fachbereich.ToDescription())
            {
                fachbereicheRadGridView.DataSource = FachbereichRepository.Current.Get(abfrage.ID);
            }
        }
    }
}
