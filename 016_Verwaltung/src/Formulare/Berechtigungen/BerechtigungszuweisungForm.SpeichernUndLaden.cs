/*
 * Persists and loads the permission assignments of the form for whichever principal kind the main
 * tab selects: users, groups, or otherwise Fachbereich entries. The selected main tab decides
 * which left-hand grid supplies the IDs and which set of three repositories is used. Saving goes
 * through ZuweisungSpeichernWorkflow, and filling the sub-tabs goes through
 * ZuweisungOberflaecheWorkflow. GeladeneSeiten records which sub-tabs were filled and is shared
 * with the save workflow. WriteData writes only while the change flag is set and clears it once
 * the matching branch returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Entities.Berechtigungen.Button;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Entities.Fachbereich;
using lanneno.Data.Entities.User;
using lanneno.Extensions;
using lanneno.UI;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using Verwaltung.Formulare.Berechtigungen.Zuweisung;
using lanneno.Data.Repositories.Berechtigungen.Button;
using lanneno.Data.Repositories.Berechtigungen.Rollen;
using lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche;

namespace Verwaltung.Formulare.Berechtigungen
{
    public partial class BerechtigungszuweisungForm : Form
    {
        private bool WriteData()
        {
            // With WurdeGeaendert false there is nothing to persist, and the method reports success
            // so the caller can carry on as if a save had happened.
            if (!WurdeGeaendert)
                return true;

            // A false result from IstAuswahlVorhanden aborts before any repository is touched, so nothing
            // is written partially.
            if (!IstAuswahlVorhanden())
                return false;

            // One workflow instance is built from the shared per-tab flags, the sub-tab pages and
            // the five right-hand grids, whatever the main tab is; only the generic types,
            // repositories, strings and Suchbegriff value differ between the branches below.
            RadPageViewPageCollection seiten = BoxenReiter.Pages;
            var workflow = new ZuweisungSpeichernWorkflow(GeladeneSeiten, seiten, GridButtonRechte, GridRollenRechte, GridErweiterteSuchenRechte, GridDatenabfrageRechte, GridSpaltenRechte);

            // The final else covers every page that is neither the user nor the group tab, while
            // GetAusgewaehlteIds tests SeiteFachbereicheSuche explicitly, so a fourth main page
            // would save as Fachbereich here but load with no IDs there.
            if (HauptReiter.SelectedPage == SeiteUserRechte)
            {
                // The IDs come from every entity in the left grid's data source, not only the
                // selected row, and the FuegeEintragHinzu call with 0 that GetAusgewaehlteIds
                // makes is not applied to this list.
                List<int> benutzerIds = GridRollenUser.GetDataSourceAsEntitiesOfType<UserEntityView>()
                    .Select(benutzer => (int)benutzer.ID)
                    .ToList();
                // The three type arguments name the user-specific button, role and advanced-search
                // assignment types; the repositories passed must store those same types, paired
                // with Suchbegriff.User.
                workflow.ZuweisungenSpeichern<UserButton, UserRolle, ErweiterteSucheBenutzer>(
                    benutzerIds,
                    UserButtonRepository.Current,
                    UserRollenZuweisungRepository.Current,
                    BenutzerErweiterteSucheRepository.Current,
                    HiddenStrings.HiddenText.Get(1381290614 ^ 1381399248),
                    HiddenStrings.HiddenText.Get(~-434665299 ^ 434823156),
                    Suchbegriff.User);
            }
            else if (HauptReiter.SelectedPage == SeiteGruppenRechte)
            {
                List<int> gruppenIds = GridGruppeRechte.GetDataSourceAsEntitiesOfType<UserGroupsEntity>()
                    .Select(gruppe => (int)gruppe.ID)
                    .ToList();
                workflow.ZuweisungenSpeichern<UserGroupButton, UserGroupRolle, ErweiterteSucheGruppe>(
                    gruppenIds,
                    UserGroupButtonRepository.Current,
                    UserGroupRollenZuweisungRepository.Current,
                    GruppenErweiterteSucheRepository.Current,
                    HiddenStrings.HiddenText.Get(1792243225 ^ 1792334547),
                    HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195924405),
                    Suchbegriff.Gruppe);
            }
            else
            {
                List<int> fachbereichIds = GridRollenFbereich.GetDataSourceAsEntitiesOfType<Fachbereich>()
                    .Select(fachbereich => fachbereich.FachbereichID)
                    .ToList();
                workflow.ZuweisungenSpeichern<FachbereichButton, FachbereichRolle, ErweiterteSucheFachbereich>(
                    fachbereichIds,
                    FachbereichButtonRepository.Current,
                    FachbereichRollenZuweisungRepository.Current,
                    FachbereichErweiterteSucheRepository.Current,
                    HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22164870),
                    HiddenStrings.HiddenText.Get(1944168357 ^ 1944419139),
                    Suchbegriff.Fachbereiche);
            }

            // The flag is cleared only after the workflow call returns; if it throws,
            // WurdeGeaendert stays set, so a later WriteData tries the save again.
            SetzeGeaendert(false);
            return true;
        }

        /// <summary>
        /// Lazily registers an unseen tab as not loaded, so the lookup below never throws
        /// KeyNotFoundException. GeladeneSeiten is also passed to the save workflow, so the same
        /// per-tab flags are visible there.
        /// </summary>
        private bool IstSeiteGeladen(RadPageViewPage seite)
        {
            if (!GeladeneSeiten.ContainsKey(seite))
                GeladeneSeiten.Add(seite, false);

            return GeladeneSeiten[seite];
        }

        /// <summary>
        /// Fills the selected sub-tab at most once per loaded state. For example, the first switch
        /// to SeiteButtonRechte calls FuelleSchaltflaechen and marks the page true, and a second
        /// switch returns at the cache check.
        /// </summary>
        private void LadeAktuelleSeite()
        {
            List<int> ids = GetAusgewaehlteIds();

            // The IDs are collected before the cache check, so GetAusgewaehlteIds and its
            // FuegeEintragHinzu call run on every tab switch, even when the tab's content is already
            // loaded.
            if (IstSeiteGeladen(BoxenReiter.SelectedPage))
                return;

            if (BoxenReiter.SelectedPage == SeiteRollenRechte)
                FuelleRollen(ids);
            else if (BoxenReiter.SelectedPage == SeiteButtonRechte)
                FuelleSchaltflaechen(ids);
            else if (BoxenReiter.SelectedPage == SeiteGrpRechte)
                FuelleExport(ids);
            else if (BoxenReiter.SelectedPage == SeiteErwSuche)
                FuelleErweiterteSuche(ids);

            // The flag is set after the fill, so a fill that throws leaves the page unloaded and
            // it is filled again on the next switch. A sub-tab matching none of the four cases is
            // still marked as loaded, with nothing filled.
            GeladeneSeiten[BoxenReiter.SelectedPage] = true;
        }

        /// <summary>
        /// Collects the IDs of the left grid that belongs to the selected main tab; when no case
        /// matches, the list stays empty until the FuegeEintragHinzu call.
        /// </summary>
        private List<int> GetAusgewaehlteIds()
        {
            var ids = new List<int>();

            if (HauptReiter.SelectedPage == SeiteUserRechte)
            {
                ids = GridRollenUser.GetDataSourceAsEntitiesOfType<UserEntityView>()
                    .Select(benutzer => (int)benutzer.ID)
                    .ToList();
            }
            else if (HauptReiter.SelectedPage == SeiteGruppenRechte)
            {
                ids = GridGruppeRechte.GetDataSourceAsEntitiesOfType<UserGroupsEntity>()
                    .Select(gruppe => (int)gruppe.ID)
                    .ToList();
            }
            else if (HauptReiter.SelectedPage == SeiteFachbereicheSuche)
            {
                ids = GridRollenFbereich.GetDataSourceAsEntitiesOfType<Fachbereich>()
                    .Select(fachbereich => fachbereich.FachbereichID)
                    .ToList();
            }

            // The lists handed to the fill methods pass through this FuegeEintragHinzu call with
            // 0, while WriteData builds its ID lists without it, so loading and saving can work on
            // different ID lists.
            this.FuegeEintragHinzu<int>(ids, 0);
            return ids;
        }

        /// <summary>
        /// Like the other fill methods, this checks the user tab, then the group tab, and falls
        /// back to the Fachbereich repository for any other main page.
        /// </summary>
        private void FuelleSchaltflaechen(List<int> ids)
        {
            if (HauptReiter.SelectedPage == SeiteUserRechte)
            {
                ZuweisungOberflaecheWorkflow.FillPage<FormButton>(GridButtons, GridButtonRechte, ids, UserButtonRepository.Current);
                return;
            }

            if (HauptReiter.SelectedPage == SeiteGruppenRechte)
            {
                ZuweisungOberflaecheWorkflow.FillPage<FormButton>(GridButtons, GridButtonRechte, ids, UserGroupButtonRepository.Current);
                return;
            }

            ZuweisungOberflaecheWorkflow.FillPage<FormButton>(GridButtons, GridButtonRechte, ids, FachbereichButtonRepository.Current);
        }

        private void FuelleRollen(List<int> ids)
        {
            if (HauptReiter.SelectedPage == SeiteUserRechte)
            {
                ZuweisungOberflaecheWorkflow.FillPage<Rolle>(GridRollen, GridRollenRechte, ids, UserRollenZuweisungRepository.Current);
                return;
            }

            if (HauptReiter.SelectedPage == SeiteGruppenRechte)
            {
                ZuweisungOberflaecheWorkflow.FillPage<Rolle>(GridRollen, GridRollenRechte, ids, UserGroupRollenZuweisungRepository.Current);
                return;
            }

            ZuweisungOberflaecheWorkflow.FillPage<Rolle>(GridRollen, GridRollenRechte, ids, FachbereichRollenZuweisungRepository.Current);
        }

        private void FuelleExport(List<int> ids)
        {
            if (HauptReiter.SelectedPage == SeiteUserRechte)
            {
                // The export sub-tab fills two grid pairs, table rights and column rights, each
                // with its own string argument for the principal kind.
                ZuweisungOberflaecheWorkflow.FillTabellePage(GridDatenabfrage, GridDatenabfrageRechte, HiddenStrings.HiddenText.Get(-1704267490 ^ -1704437320), ids);
                ZuweisungOberflaecheWorkflow.FillSpaltePage(GridSpalten, GridSpaltenRechte, HiddenStrings.HiddenText.Get(-384709833 ^ -384605295), ids);
                return;
            }

            if (HauptReiter.SelectedPage == SeiteGruppenRechte)
            {
                ZuweisungOberflaecheWorkflow.FillTabellePage(GridDatenabfrage, GridDatenabfrageRechte, HiddenStrings.HiddenText.Get(908060288 ^ 907561546), ids);
                ZuweisungOberflaecheWorkflow.FillSpaltePage(GridSpalten, GridSpaltenRechte, HiddenStrings.HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1994811019), ids);
                return;
            }

            ZuweisungOberflaecheWorkflow.FillTabellePage(GridDatenabfrage, GridDatenabfrageRechte, HiddenStrings.HiddenText.Get(-822087818 ^ -822398064), ids);
            ZuweisungOberflaecheWorkflow.FillSpaltePage(GridSpalten, GridSpaltenRechte, HiddenStrings.HiddenText.Get(unchecked(-(558261242)) ^ -558022432), ids);
        }

        private void FuelleErweiterteSuche(List<int> ids)
        {
            if (HauptReiter.SelectedPage == SeiteUserRechte)
            {
                ZuweisungOberflaecheWorkflow.FillPage<AbfrageSpeziell>(GridErweiterteSuchen, GridErweiterteSuchenRechte, ids, BenutzerErweiterteSucheRepository.Current);
                return;
            }

            if (HauptReiter.SelectedPage == SeiteGruppenRechte)
            {
                ZuweisungOberflaecheWorkflow.FillPage<AbfrageSpeziell>(GridErweiterteSuchen, GridErweiterteSuchenRechte, ids, GruppenErweiterteSucheRepository.Current);
                return;
            }

            ZuweisungOberflaecheWorkflow.FillPage<AbfrageSpeziell>(GridErweiterteSuchen, GridErweiterteSuchenRechte, ids, FachbereichErweiterteSucheRepository.Current);
        }

        /// <summary>
        /// Shows the long description of the role in the grid's current row. The target text is
        /// cleared when there is no current row or the bound item is not a Rolle.
        /// </summary>
        private void ZeigeRollenbeschreibung(RadGridView grid, Control ziel)
        {
            var rolle = grid.CurrentRow?.DataBoundItem as Rolle;
            if (rolle == null)
            {
                ziel.Text = "";
                return;
            }

            ziel.Text = rolle.LangBeschreibung;
        }

        private void SetzeReiterTags()
        {
            // Each of the four sub-tab pages gets the Description text of its ReiterBezeichnung
            // value as Tag.
            SeiteRollenRechte.Tag = ReiterBezeichnung.Rolle.ToDescription();
            SeiteGrpRechte.Tag = ReiterBezeichnung.Export.ToDescription();
            SeiteErwSuche.Tag = ReiterBezeichnung.ErweiterteSuche.ToDescription();
            SeiteButtonRechte.Tag = ReiterBezeichnung.Schaltflaechen.ToDescription();
        }

        private void MarkiereNeueZuweisungen()
        {
            // Each ID list is checked first because MarkiereZeilen resets the grid's current row
            // even when nothing matches, so an empty list would clear that grid's position.
            if (RollenIds.Any())
                MarkiereZeilen(RollenIds, GridRollenRechte, HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2125426));

            if (ButtonsIds.Any())
                MarkiereZeilen(ButtonsIds, GridButtonRechte, HiddenStrings.HiddenText.Get(unchecked(-819934822 - 1201321893) ^ -2020988091));

            // ErweiterteSuchenIds holds values of another numeric type; they are cast to int so they
            // compare with the converted cell values.
            if (ErweiterteSuchenIds.Any())
                MarkiereZeilen(ErweiterteSuchenIds.Select(id => (int)id), GridErweiterteSuchenRechte, HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94785776));
        }

        /// <summary>
        /// Resets the current row, selects every row whose cell in spalte converts to an ID in ids,
        /// then makes the first selected row current and scrolls to it. For example, with ids {3,
        /// 7} and cell values 7, 5, 3, the first and third rows are selected. Convert.ToInt32 turns
        /// a null cell into 0 and throws on text that is not numeric.
        /// </summary>
        private void MarkiereZeilen(IEnumerable<int> ids, LannenoRadGridView grid, string spalte)
        {
            grid.CurrentRow = null;

            grid.Rows
                .Where(zeile => ids.Contains(Convert.ToInt32(zeile.Cells[spalte].Value)))
                .AsEnumerable()
                .ForEach(zeile => zeile.IsSelected = true);

            // FirstOrDefault yields null when no row matched, which leaves no current row and
            // skips the scroll below.
            grid.CurrentRow = grid.SelectedRows.FirstOrDefault();

            // Scrolling happens only when the grid's current view is a GridTableElement.
            var tabelle = grid.CurrentView as GridTableElement;
            GridViewRowInfo aktuelleZeile = grid.CurrentRow;
            if (tabelle != null && aktuelleZeile != null)
                tabelle.ScrollToRow(aktuelleZeile);
        }

        protected override void Dispose(bool disposing)
        {
            // ComponentContainer is disposed only when disposing is true and it is not null; the base
            // class still disposes the form in every case.
            if (disposing && ComponentContainer != null)
                ComponentContainer.Dispose();

            base.Dispose(disposing);
        }
    }
}
