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
            // With RlhhPupK0Nn false there is nothing to persist, and the method reports success
            // so the caller can carry on as if a save had happened.
            if (!RlhhPupK0Nn)
                return true;

            // A false result from K0ehKeu6cbO aborts before any repository is touched, so nothing
            // is written partially.
            if (!K0ehKeu6cbO())
                return false;

            RadPageViewPageCollection seiten = mUohPVF8B0a.Pages;
            // The workflow gets the loaded-tab map and all tab grids at once; it is built before
            // the branch because every entity kind uses the same grids.
            var workflow = new ZuweisungSpeichernWorkflow(JkPhPHSVRNX, seiten, Gj0hPDRBOiN, KxwhPrgpN1g, CLshVZRuuUU, KPghVNQxEZd, mjbhPUAEoam);

            // Unlike GetAusgewaehlteIds, every page other than users and groups falls through to
            // departments here, so an unexpected page is saved as departments.
            if (E87hVErEiIE.SelectedPage == eeFhV9c6c2W)
            {
                List<int> benutzerIds = cr3hVCi6w2Y.GetDataSourceAsEntitiesOfType<UserEntityView>()
                    .Select(benutzer => (int)benutzer.ID)
                    .ToList();
                workflow.ZuweisungenSpeichern<UserButton, UserRolle, ErweiterteSucheBenutzer>(
                    benutzerIds,
                    UserButtonRepository.Current,
                    UserRollenZuweisungRepository.Current,
                    BenutzerErweiterteSucheRepository.Current,
                    HiddenStrings.HiddenText.Get(1381290614 ^ 1381399248),
                    HiddenStrings.HiddenText.Get(~-434665299 ^ 434823156),
                    Suchbegriff.User);
            }
            else if (E87hVErEiIE.SelectedPage == q6IhV8lImQh)
            {
                List<int> gruppenIds = p2ZhVu0iBSX.GetDataSourceAsEntitiesOfType<UserGroupsEntity>()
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
                List<int> fachbereichIds = zQ7hVGcma5Z.GetDataSourceAsEntitiesOfType<Fachbereich>()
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

            // Runs only after a successful save; it is never reached when the check above returns
            // false.
            z6KhPpgvq3S(false);
            return true;
        }

        /// <summary>
        /// Lazily registers an unseen tab as not loaded, so the lookup below never throws
        /// KeyNotFoundException. JkPhPHSVRNX is also passed to the save workflow, so the same
        /// per-tab flags are visible there.
        /// </summary>
        private bool IstSeiteGeladen(RadPageViewPage seite)
        {
            if (!JkPhPHSVRNX.ContainsKey(seite))
                JkPhPHSVRNX.Add(seite, false);

            return JkPhPHSVRNX[seite];
        }

        private void LadeAktuelleSeite()
        {
            List<int> ids = GetAusgewaehlteIds();

            // The IDs are collected before the cache check, so GetAusgewaehlteIds and its
            // m8AhPhKQWET call run on every tab switch, even when the tab's content is already
            // loaded.
            if (IstSeiteGeladen(mUohPVF8B0a.SelectedPage))
                return;

            if (mUohPVF8B0a.SelectedPage == vvshPq2w9Wn)
                FuelleRollen(ids);
            else if (mUohPVF8B0a.SelectedPage == N9ThPS8PakD)
                FuelleSchaltflaechen(ids);
            else if (mUohPVF8B0a.SelectedPage == LwLhPL8Vsht)
                FuelleExport(ids);
            else if (mUohPVF8B0a.SelectedPage == foghPIRQwWe)
                FuelleErweiterteSuche(ids);

            // Marked as loaded only after the Fuelle call returns, so if a fill throws, the tab is
            // not flagged and is loaded again the next time it is shown.
            JkPhPHSVRNX[mUohPVF8B0a.SelectedPage] = true;
        }

        /// <summary>
        /// Returns an empty list if the selected outer tab matches none of the three known pages.
        /// </summary>
        private List<int> GetAusgewaehlteIds()
        {
            var ids = new List<int>();

            if (E87hVErEiIE.SelectedPage == eeFhV9c6c2W)
            {
                ids = cr3hVCi6w2Y.GetDataSourceAsEntitiesOfType<UserEntityView>()
                    .Select(benutzer => (int)benutzer.ID)
                    .ToList();
            }
            else if (E87hVErEiIE.SelectedPage == q6IhV8lImQh)
            {
                ids = p2ZhVu0iBSX.GetDataSourceAsEntitiesOfType<UserGroupsEntity>()
                    .Select(gruppe => (int)gruppe.ID)
                    .ToList();
            }
            else if (E87hVErEiIE.SelectedPage == Tb4hVxbTnhY)
            {
                ids = zQ7hVGcma5Z.GetDataSourceAsEntitiesOfType<Fachbereich>()
                    .Select(fachbereich => fachbereich.FachbereichID)
                    .ToList();
            }

            this.m8AhPhKQWET<int>(ids, 0);
            return ids;
        }

        private void FuelleSchaltflaechen(List<int> ids)
        {
            // Each Fuelle method picks the repository by the outer tab (users, groups,
            // departments); the last branch is the catch-all for departments.
            if (E87hVErEiIE.SelectedPage == eeFhV9c6c2W)
            {
                ZuweisungOberflaecheWorkflow.FillPage<FormButton>(UkEhPni4H7C, Gj0hPDRBOiN, ids, UserButtonRepository.Current);
                return;
            }

            if (E87hVErEiIE.SelectedPage == q6IhV8lImQh)
            {
                ZuweisungOberflaecheWorkflow.FillPage<FormButton>(UkEhPni4H7C, Gj0hPDRBOiN, ids, UserGroupButtonRepository.Current);
                return;
            }

            ZuweisungOberflaecheWorkflow.FillPage<FormButton>(UkEhPni4H7C, Gj0hPDRBOiN, ids, FachbereichButtonRepository.Current);
        }

        private void FuelleRollen(List<int> ids)
        {
            if (E87hVErEiIE.SelectedPage == eeFhV9c6c2W)
            {
                ZuweisungOberflaecheWorkflow.FillPage<Rolle>(vVThPTurYn2, KxwhPrgpN1g, ids, UserRollenZuweisungRepository.Current);
                return;
            }

            if (E87hVErEiIE.SelectedPage == q6IhV8lImQh)
            {
                ZuweisungOberflaecheWorkflow.FillPage<Rolle>(vVThPTurYn2, KxwhPrgpN1g, ids, UserGroupRollenZuweisungRepository.Current);
                return;
            }

            ZuweisungOberflaecheWorkflow.FillPage<Rolle>(vVThPTurYn2, KxwhPrgpN1g, ids, FachbereichRollenZuweisungRepository.Current);
        }

        /// <summary>
        /// The export tab fills two grids, tables first and then columns, each with its own column
        /// name for the current entity kind.
        /// </summary>
        private void FuelleExport(List<int> ids)
        {
            if (E87hVErEiIE.SelectedPage == eeFhV9c6c2W)
            {
                ZuweisungOberflaecheWorkflow.FillTabellePage(sh7hV1uR8JL, KPghVNQxEZd, HiddenStrings.HiddenText.Get(-1704267490 ^ -1704437320), ids);
                ZuweisungOberflaecheWorkflow.FillSpaltePage(VeWhPeN76M1, mjbhPUAEoam, HiddenStrings.HiddenText.Get(-384709833 ^ -384605295), ids);
                return;
            }

            if (E87hVErEiIE.SelectedPage == q6IhV8lImQh)
            {
                ZuweisungOberflaecheWorkflow.FillTabellePage(sh7hV1uR8JL, KPghVNQxEZd, HiddenStrings.HiddenText.Get(908060288 ^ 907561546), ids);
                ZuweisungOberflaecheWorkflow.FillSpaltePage(VeWhPeN76M1, mjbhPUAEoam, HiddenStrings.HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1994811019), ids);
                return;
            }

            ZuweisungOberflaecheWorkflow.FillTabellePage(sh7hV1uR8JL, KPghVNQxEZd, HiddenStrings.HiddenText.Get(-822087818 ^ -822398064), ids);
            ZuweisungOberflaecheWorkflow.FillSpaltePage(VeWhPeN76M1, mjbhPUAEoam, HiddenStrings.HiddenText.Get(unchecked(-(558261242)) ^ -558022432), ids);
        }

        private void FuelleErweiterteSuche(List<int> ids)
        {
            if (E87hVErEiIE.SelectedPage == eeFhV9c6c2W)
            {
                ZuweisungOberflaecheWorkflow.FillPage<AbfrageSpeziell>(HjHhVByTgi4, CLshVZRuuUU, ids, BenutzerErweiterteSucheRepository.Current);
                return;
            }

            if (E87hVErEiIE.SelectedPage == q6IhV8lImQh)
            {
                ZuweisungOberflaecheWorkflow.FillPage<AbfrageSpeziell>(HjHhVByTgi4, CLshVZRuuUU, ids, GruppenErweiterteSucheRepository.Current);
                return;
            }

            ZuweisungOberflaecheWorkflow.FillPage<AbfrageSpeziell>(HjHhVByTgi4, CLshVZRuuUU, ids, FachbereichErweiterteSucheRepository.Current);
        }

        /// <summary>
        /// Clears the target text when there is no current row or it is not bound to a Rolle, so an
        /// old description never stays on screen.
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

        /// <summary>
        /// Tags are set from the enum descriptions so each tab can be identified by its label
        /// rather than by the page instance.
        /// </summary>
        private void SetzeReiterTags()
        {
            vvshPq2w9Wn.Tag = ReiterBezeichnung.Rolle.ToDescription();
            LwLhPL8Vsht.Tag = ReiterBezeichnung.Export.ToDescription();
            foghPIRQwWe.Tag = ReiterBezeichnung.ErweiterteSuche.ToDescription();
            N9ThPS8PakD.Tag = ReiterBezeichnung.Schaltflaechen.ToDescription();
        }

        /// <summary>
        /// Each list is checked for entries first, because MarkiereZeilen clears the current row
        /// even when there is nothing to mark.
        /// </summary>
        private void MarkiereNeueZuweisungen()
        {
            if (a0uhPxoH8sb.Any())
                MarkiereZeilen(a0uhPxoH8sb, KxwhPrgpN1g, HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2125426));

            if (QhPhPXjZDag.Any())
                MarkiereZeilen(QhPhPXjZDag, Gj0hPDRBOiN, HiddenStrings.HiddenText.Get(unchecked(-819934822 - 1201321893) ^ -2020988091));

            // xaGhP4fWMcr holds values of another numeric type; they are cast to int so they
            // compare with the converted cell values.
            if (xaGhP4fWMcr.Any())
                MarkiereZeilen(xaGhP4fWMcr.Select(id => (int)id), CLshVZRuuUU, HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94785776));
        }

        /// <summary>
        /// Rows whose cell in the given column matches one of the IDs are selected, and the first
        /// selected row becomes current and is scrolled into view.
        /// </summary>
        private void MarkiereZeilen(IEnumerable<int> ids, LannenoRadGridView grid, string spalte)
        {
            // The current row is cleared first so the first selected row found below can become
            // current.
            grid.CurrentRow = null;

            // Convert.ToInt32 turns a null cell into 0, so a row with an empty ID cell is selected
            // if 0 is in the list.
            grid.Rows
                .Where(zeile => ids.Contains(Convert.ToInt32(zeile.Cells[spalte].Value)))
                .AsEnumerable()
                .ForEach(zeile => zeile.IsSelected = true);

            // Is null when no row matched, in which case the grid is not scrolled.
            grid.CurrentRow = grid.SelectedRows.FirstOrDefault();

            var tabelle = grid.CurrentView as GridTableElement;
            GridViewRowInfo aktuelleZeile = grid.CurrentRow;
            if (tabelle != null && aktuelleZeile != null)
                tabelle.ScrollToRow(aktuelleZeile);
        }

        protected override void Dispose(bool disposing)
        {
            // D6thPAYC4Xy is disposed only when disposing is true and it is not null; the base
            // class still disposes the form in every case.
            if (disposing && D6thPAYC4Xy != null)
                D6thPAYC4Xy.Dispose();

            base.Dispose(disposing);
        }
    }
}
