/*
 * Windows Forms dialog for managing permissions: on the rpvMain pages the user picks users, user
 * groups or Fachbereiche, and on the rpvBoxen pages attaches or detaches roles, form buttons, grid
 * columns, data grids and extended searches. The constructors fill id lists that LoadData turns
 * into pairs of available and assigned grids, and each link or unlink handler moves rows within
 * such a pair through GridManagement.HinzufuegenEntfernenGrid. Changing the selection on the main
 * pages first settles pending edits through PruefeAenderungen and then reloads the rights
 * overview, while changing a right only marks the form as changed. The _ignoreWasChange flag turns
 * off change tracking and page-change reloads while LoadData fills the grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using lanneno.Data.Entities.Berechtigungen.Button;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Entities.Fachbereich;
using lanneno.Data.Entities.Rights;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.Fachbereich;
using lanneno.Data.Repositories.User;
using lanneno.Data.Services.Berechtigungen;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.Rollen;
#region

using lanneno.UI.Forms.Controls.Grid;
using lanneno.Extensions;

using Telerik.WinControls.UI;
using Verwaltung.Formulare.DSGVO.Klassen;
using lanneno.Data.Entities.Berechtigungen;

#endregion

namespace Verwaltung.Formulare.Berechtigungen
{
    public partial class BerechtigungszuweisungForm : Form
    {
        #region CLASS-Variables
        /// <summary>
        /// Set when rights are linked or unlinked and read by PruefeAenderungen before the
        /// selection changes or the form closes; only SetWasChanged writes it, so it stays as it is
        /// while _ignoreWasChange is true.
        /// </summary>
        private bool _wasChanged;
        /// <summary>
        /// Splits users into gvUsers (GetExcept) and gvRollenUser (Get); the full constructor puts
        /// the caller's list object here, so entries LoadData adds also appear in the caller's
        /// list.
        /// </summary>
        private readonly List<long> _userIds;
        private readonly List<long> _gruppenIds;
        private readonly List<int> _fachbereicheIds;
        private readonly List<int> _rollenIds;
        private readonly List<long> _erweiterteSuchenIds;
        private readonly List<int> _buttonsIds;
        private readonly RollenManager _rollenManager;
        /// <summary>
        /// Picks the rpvMain page selected on load via ErmittleStartseite(); Suchbegriff.User
        /// unless the full constructor passes another value.
        /// </summary>
        private readonly Suchbegriff _startPage;
        /// <summary>
        /// Picks the rpvBoxen tab on load; Button and ErweiterteSuche map to their own tabs, every
        /// other value to the roles tab.
        /// </summary>
        private readonly Suchbegriff _geoeffneterReiter;
        /// <summary>
        /// Cleared before LoadRechteUebersicht on every path that changes the selection or
        /// transfers rights, but kept on a plain page change.
        /// </summary>
        private readonly Dictionary<RadPageViewPage, bool> _savedSearch;
        /// <summary>
        /// While true, SetWasChanged does nothing and RollenForm_PageChanging returns before
        /// reloading; LoadData saves and restores it, so a caller that already set it keeps its
        /// value.
        /// </summary>
        private bool _ignoreWasChange;
        private IContainer components;
        private RadButton btBack;
        private RadButton btNext;
        private RadGroupBox rgbRolle;
        private LannenoRadGridView gvUsers;
        private RadPageView rpvBoxen;
        private RadPageViewPage rpvButtonRechte;
        private RadPageViewPage rpvRollenRechte;
        private RadPageViewPage rpvGrpRechte;
        private RadPageViewPage rpvErwSuche;
        private RadGroupBox rgbUserRolle;
        private RadButton btOK;
        private RadButton btCancel;
        private RadGroupBox rgbButton;
        private LannenoRadGridView gvButtons;
        private RadGroupBox rgbButtonRechte;
        private LannenoRadGridView gvButtonRechte;
        private RadButton btnButtonDown;
        private RadButton btnButtonUp;
        private RadGroupBox rgbGruppeRolle;
        private LannenoRadGridView gvRollen;
        private RadGroupBox rgbFachbereicheRolle;
        private LannenoRadGridView gvRollenRechte;
        private RadButton btnSpaltenMinus;
        private RadButton btnSpaltenPlus;
        private RadGroupBox rgbSpalteErweiterterSuche;
        private LannenoRadGridView gvSpalten;
        private RadGroupBox rgbSpaltenRechte;
        private LannenoRadGridView gvSpaltenRechte;
        private RadButton btnDataPlus;
        private RadButton btnDataMinus;
        private RadGroupBox rgbDataGrid;
        private LannenoRadGridView gvDatenabfrage;
        private RadGroupBox rgbDatenabfrageRechte;
        private LannenoRadGridView gvDatenabfrageRechte;
        private RadButton btErweitSuchDown;
        private RadButton btErweitSuchUp;
        private RadGroupBox rgbErweiterteSuche;
        private LannenoRadGridView gvErweiterteSuchen;
        private RadGroupBox rgbErweiterteSucheRechte;
        private LannenoRadGridView gvErweiterteSuchenRechte;
        private LannenoRadGridView gvRollenGruppe;
        private RadPageView rpvMain;
        private RadPageViewPage rpvUserRechte;
        private RadButton btnUserPlus;
        private RadButton btnUserMinus;
        private LannenoRadGridView gvRollenUser;
        private RadPageViewPage rpvGruppenRechte;
        private RadButton btnGrpPlus;
        private RadButton btnGrpMinus;
        private LannenoRadGridView gvGruppeRechte;
        private RadButton radBtnÜbernehmen;
        private RadButton btÜbertragen;
        private RadTextBox txSegSpalten;
        private RadTextBox txSgGrid;
        private RadPageViewPage rpvFachbereicheSuche;
        private RadButton btnFachbereichPlus;
        private RadButton btnFachbereichMinus;
        private LannenoRadGridView gvFachbereicheRechte;
        private LannenoRadGridView gvRollenFbereich;
        private RadSplitContainer rscErw;
        private SplitPanel splitPanel1;
        private SplitPanel splitPanel2;
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// InitializeComponent runs first so the designer controls exist; the defaults open the
        /// users page and roles tab with empty id lists, so nothing is preselected.
        /// </summary>
        public BerechtigungszuweisungForm()
        {
            InitializeComponent();
            _rollenManager = new RollenManager();
            _startPage = Suchbegriff.User;
            _savedSearch = new Dictionary<RadPageViewPage, bool>();
            _userIds = new List<long>();
            _gruppenIds = new List<long>();
            _fachbereicheIds = new List<int>();
            _rollenIds = new List<int>();
            _buttonsIds = new List<int>();
            _erweiterteSuchenIds = new List<long>();
            _geoeffneterReiter = Suchbegriff.Rolle;
            LoadIcons();
        }


        /// <summary>
        /// this() leaves _userIds empty, so afterwards it holds exactly userId and the form opens
        /// on the users page.
        /// </summary>
        public BerechtigungszuweisungForm(long userId) : this()
        {
            _userIds.Add(userId);
        }

        /// <summary>
        /// Runs this() first and then replaces its empty lists and default pages; readonly fields
        /// may still be assigned because construction is not finished. The lists are stored by
        /// reference, not copied.
        /// </summary>
        public BerechtigungszuweisungForm(Suchbegriff startPage, List<long> userIds, List<long> gruppenIds, List<int> fachbereicheIds, List<int> rollenIds, List<long> erweiterteSuchenIds, List<int> buttonsIds, Suchbegriff geoeffneterReiter) : this()
        {
            _userIds = userIds;
            _startPage = startPage;
            _gruppenIds = gruppenIds;
            _rollenIds = rollenIds;
            _buttonsIds = buttonsIds;
            _erweiterteSuchenIds = erweiterteSuchenIds;
            _fachbereicheIds = fachbereicheIds;
            _geoeffneterReiter = geoeffneterReiter;
        }

        #endregion

        #region BUTTONS

        /// <summary>
        /// Pages the current user's roles do not allow are removed before LoadData fills the grids
        /// and chooses the start pages.
        /// </summary>
        private void BerechtigungszuweisungForm_Load(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            Berechtigungen();
            LoadData();
        }

        /// <summary>
        /// Cancels closing when PruefeAenderungen returns false, that is when the user picks Cancel
        /// at the unsaved-changes prompt or picks Yes and WriteData fails.
        /// </summary>
        private void BerechtigungszuweisungForm_FormClosing(object a, FormClosingEventArgs b)
        {
            b.Cancel = !PruefeAenderungen();
        }

        /// <summary>
        /// Closes with OK only when WriteData reports success; on failure the dialog stays open
        /// with its edits.
        /// </summary>
        private void rbtnOK_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (WriteData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Saves without closing; the result of WriteData is not checked here.
        /// </summary>
        private void rbtnÜbernehmen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            WriteData();
        }

        /// <summary>
        /// Close still raises FormClosing, so unsaved edits still bring up the prompt, and choosing
        /// Cancel there keeps the dialog open even after Cancel was clicked.
        /// </summary>
        private void rbtnCancel_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// Discards the saved search state and rebuilds the rights overview for the current
        /// selection.
        /// </summary>
        private void rbtnNext_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            _savedSearch.Clear();
            LoadRechteUebersicht();
        }

        /// <summary>
        /// The sender is passed on because the columns/data-grid tab has two plus buttons and
        /// LinkRechtObjektZuGrid tells them apart by sender; the cast throws InvalidCastException
        /// for a sender that is not a RadButton.
        /// </summary>
        private void rbtnLink_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            var radButton = (RadButton) a;
            LinkRechtObjektZuGrid(radButton);
        }

        private void rbtnLinkObjekt_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            LinkObjekt();
        }

        /// <summary>
        /// The sender decides between columns and data grids on that tab, as in rbtnLink_Click.
        /// </summary>
        private void rbtnUnLink_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            var radButton = (RadButton) a;
            UnLinkRechtObjekt(radButton);
        }

        private void rbtnUnLinkObjekt_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            UnLinkObjekt();
        }

        /// <summary>
        /// Double-clicking a row in an available grid does the same as the plus button, including
        /// the unsaved-changes prompt.
        /// </summary>
        private void gvLinkObjekt_CellDoubleClick(object a, GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            LinkObjekt();
        }

        private void gvUnLinkObjekt_CellDoubleClick(object a, GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            UnLinkObjekt();
        }

        /// <summary>
        /// Passes the sender so LinkRechtObjektZuGrid can test whether it is a GridDataCellElement
        /// whose GridControl is gvSpalten.
        /// </summary>
        private void gvLinkToGrid_CellDoubleClick(object a, GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            LinkRechtObjektZuGrid(a);
        }

        /// <summary>
        /// Same sender test as the link path, against gvSpaltenRechte.
        /// </summary>
        private void gvUnLinkToGrid_CellDoubleClick(object a, GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            UnLinkRechtObjekt(a);
        }

        /// <summary>
        /// Pending edits are settled before RechteÜbertragenForm opens, and the overview is
        /// reloaded only when that dialog returns OK. The wait cursor is set again after the modal
        /// dialog returns, because its own cursor changes may have replaced it.
        /// </summary>
        private void rbtÜbertragen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!PruefeAenderungen()) return;
            using (var frm = new RechteÜbertragenForm())
            {
                var r = frm.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                if (r != DialogResult.OK) return;
                _savedSearch.Clear();
                LoadRechteUebersicht();
            }
        }

        /// <summary>
        /// Reloads the overview on each page change unless LoadData is running with
        /// _ignoreWasChange set; unlike the other reload paths, _savedSearch is kept here.
        /// </summary>
        private void RollenForm_PageChanging(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_ignoreWasChange) return;
            LoadRechteUebersicht();
        }

        /// <summary>
        /// Filters the assigned roles grid gvRollenRechte using the text in txSegSpalten.
        /// </summary>
        private void rbGroup_SearchTextChanged(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            FilterGrid(gvRollenRechte, txSegSpalten);
        }

        /// <summary>
        /// Filters the available roles grid gvRollen using the text in txSgGrid.
        /// </summary>
        private void rbUser_SearchTextChanged(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            FilterGrid(gvRollen, txSgGrid);
        }

        #endregion

        #region CLASS-Methods

        /// <summary>
        /// Returns false and shows a warning when the selected main page has no assigned row, for
        /// example no user in gvRollenUser on the users page; it returns true in every other case,
        /// including when some other page is selected.
        /// </summary>
        private bool KeinePageAusgewählt()
        {
            if (rpvMain.SelectedPage == rpvUserRechte && !gvRollenUser.Rows.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(unchecked(852083081 - 1621755993) ^ -770473744));
                return false;
            }

            if (rpvMain.SelectedPage == rpvGruppenRechte && !gvGruppeRechte.Rows.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(1658876317 << 5 ^ 1543637422));
                return false;
            }

            if (rpvMain.SelectedPage == rpvFachbereicheSuche && !gvRollenFbereich.Rows.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(unchecked(-1702924473 - -155375533) ^ -1546748754));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Changing the selection makes the shown rights stale, so pending edits are settled first;
        /// if the user cancels, no rows move. Each pair is passed as (assigned grid, available
        /// grid). The overview reloads even when no listed page is selected.
        /// </summary>
        private void LinkObjekt()
        {
            if (!PruefeAenderungen()) return;

            if (rpvMain.SelectedPage == rpvUserRechte)
            {
                GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(gvRollenUser, gvUsers);
            }
            else if (rpvMain.SelectedPage == rpvGruppenRechte)
            {
                GridManagement.HinzufuegenEntfernenGrid<UserGroupsEntity>(gvGruppeRechte, gvRollenGruppe);
            }
            else if (rpvMain.SelectedPage == rpvFachbereicheSuche)
            {
                GridManagement.HinzufuegenEntfernenGrid<Fachbereich>(gvRollenFbereich, gvFachbereicheRechte);
            }

            _savedSearch.Clear();
            LoadRechteUebersicht();
        }

        /// <summary>
        /// Unlike LinkObjekt there is no prompt and no reload: only the grid pair changes, and the
        /// form is marked as changed.
        /// </summary>
        private void LinkRechtObjektZuGrid(object a)
        {
            if (rpvBoxen.SelectedPage == rpvButtonRechte)
            {
                GridManagement.HinzufuegenEntfernenGrid<FormButton>(gvButtonRechte, gvButtons);
            }
            else if (rpvBoxen.SelectedPage == rpvRollenRechte)
            {
                GridManagement.HinzufuegenEntfernenGrid<lanneno.Data.Entities.Berechtigungen.Rollen.Rolle>(gvRollenRechte, gvRollen);
            }
            else if (rpvBoxen.SelectedPage == rpvGrpRechte)
            {
                // && binds tighter than ||, so grid columns move when the sender is btnSpaltenPlus
                // or a cell of gvSpalten; any other sender, such as btnDataPlus or a cell of
                // gvDatenabfrage, moves data grids instead.
                if (a is RadButton radButton && radButton == btnSpaltenPlus || (a is GridDataCellElement gridDataCellElement && gridDataCellElement.GridControl == gvSpalten))
                    GridManagement.HinzufuegenEntfernenGrid<lanneno.Data.Entities.Rights.GridColumn>(gvSpaltenRechte, gvSpalten);
                else
                    GridManagement.HinzufuegenEntfernenGrid<lanneno.Data.Entities.Rights.DataGrid>(gvDatenabfrageRechte, gvDatenabfrage);
            }
            else if (rpvBoxen.SelectedPage == rpvErwSuche)
            {
                GridManagement.HinzufuegenEntfernenGrid<AbfrageSpeziell>(gvErweiterteSuchenRechte, gvErweiterteSuchen);
            }

            SetWasChanged(true);
        }

        /// <summary>
        /// Mirrors LinkObjekt with each grid pair passed the other way round, (available,
        /// assigned), so rows go back to the available grid before the overview reloads.
        /// </summary>
        private void UnLinkObjekt()
        {
            if (!PruefeAenderungen()) return;

            if (rpvMain.SelectedPage == rpvUserRechte)
            {
                GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(gvUsers, gvRollenUser);
            }
            else if (rpvMain.SelectedPage == rpvGruppenRechte)
            {
                GridManagement.HinzufuegenEntfernenGrid<UserGroupsEntity>(gvRollenGruppe, gvGruppeRechte);
            }
            else if (rpvMain.SelectedPage == rpvFachbereicheSuche)
            {
                GridManagement.HinzufuegenEntfernenGrid<Fachbereich>(gvFachbereicheRechte, gvRollenFbereich);
            }

            _savedSearch.Clear();
            LoadRechteUebersicht();
        }

        //Reihenfolge wichtig
        private void UnLinkRechtObjekt(object a)
        {
            // Mirrors LinkRechtObjektZuGrid with the argument order swapped; on the columns tab,
            // btnSpaltenMinus or a cell of gvSpaltenRechte selects grid columns and any other
            // sender selects data grids.
            if (rpvBoxen.SelectedPage == rpvButtonRechte)
            {
                GridManagement.HinzufuegenEntfernenGrid<FormButton>(gvButtons, gvButtonRechte);
            }
            else if (rpvBoxen.SelectedPage == rpvRollenRechte)
            {
                GridManagement.HinzufuegenEntfernenGrid<lanneno.Data.Entities.Berechtigungen.Rollen.Rolle>(gvRollen, gvRollenRechte);
            }
            else if (rpvBoxen.SelectedPage == rpvGrpRechte)
            {
                if (a is RadButton radButton && radButton == btnSpaltenMinus || (a is GridDataCellElement gridDataCellElement && gridDataCellElement.GridControl == gvSpaltenRechte))
                    GridManagement.HinzufuegenEntfernenGrid<lanneno.Data.Entities.Rights.GridColumn>(gvSpalten, gvSpaltenRechte);
                else
                    GridManagement.HinzufuegenEntfernenGrid<lanneno.Data.Entities.Rights.DataGrid>(gvDatenabfrage, gvDatenabfrageRechte);
            }
            else if (rpvBoxen.SelectedPage == rpvErwSuche)
            {
                GridManagement.HinzufuegenEntfernenGrid<AbfrageSpeziell>(gvErweiterteSuchen, gvErweiterteSuchenRechte);
            }

            SetWasChanged(true);
        }

        /// <summary>
        /// Returns true when the caller may go on. With no pending edits it returns at once; Yes
        /// saves and passes on WriteData's result, No discards the dirty flag, and Cancel stops the
        /// caller.
        /// </summary>
        private bool PruefeAenderungen()
        {
            if (!_wasChanged) return true;

            var r = MessageBoxLanneno.ShowQuestionMessage(HiddenStrings.HiddenText.Get(31808419 ^ 31710193), MessageBoxButtons.YesNoCancel);
            switch (r)
            {
                case DialogResult.Yes:
                    return WriteData();
                case DialogResult.No:
                    SetWasChanged(false);
                    return true;
                case DialogResult.Cancel:
                    return false;
                default:
                    // YesNoCancel should give only the three cases above; any other result raises
                    // UnhandledEnumValueException.
                    throw new UnhandledEnumValueException(r);
            }
        }

        
        /// <summary>
        /// The users page stays when the user holds either RR_User or RR_Berechtigungen; the groups
        /// page needs RR_Gruppe; the Fachbereiche page is never removed here.
        /// </summary>
        private void Berechtigungen()
        {
            if (!_rollenManager.HatRolle(Rolle.RR_User,false) && !_rollenManager.HatRolle(Rolle.RR_Berechtigungen,false))
            {
                rpvMain.Pages.Remove(rpvUserRechte);
            }

            if (!_rollenManager.HatRolle(Rolle.RR_Gruppe,false))
            {
                rpvMain.Pages.Remove(rpvGruppenRechte);
            }
        }

        /// <summary>
        /// Fills every selection grid from the id lists, picks the start pages, and loads the
        /// overview when anything is selected, all with change tracking turned off.
        /// </summary>
        private void LoadData()
        {
            var save = _ignoreWasChange;
            _ignoreWasChange = true;

            try
            {
                // HinzufuegeEintrag adds the ToLong(0) value only when the list is empty, so the
                // user and group lists hold at least one id before the repositories are queried.
                HinzufuegeEintrag(_userIds, lanneno.Extensions.StringExtensions.ToLong(0));
                HinzufuegeEintrag(_gruppenIds, lanneno.Extensions.StringExtensions.ToLong(0));

                gvUsers.DataSource = UserRepository.Current.GetExcept(_userIds);
                gvRollenUser.DataSource = UserRepository.Current.Get(_userIds);


                gvRollenGruppe.DataSource = UserGroupsRepository.Current.GetExcept(_gruppenIds);
                gvGruppeRechte.DataSource = UserGroupsRepository.Current.Get(_gruppenIds);

                
                var fachbereicheService = new FachbereichService(FachbereichRepository.Current);
                
                List<Fachbereich> fachbereiche;
                // Id 0 never appears among the available Fachbereiche: for ids [3, 7] the
                // exclusion list becomes [3, 7, 0], gvFachbereicheRechte shows the rest, and
                // gvRollenFbereich shows Get([3, 7]).
                if (!_fachbereicheIds.Any())
                {
                    fachbereiche = fachbereicheService.GetExceptZero();
                }
                else
                {
                    var ids = new List<int>(_fachbereicheIds.ConvertAll(q => q.ToInt()));
                    ids.Add(0);
                    fachbereiche = fachbereicheService.GetExcept(ids);
                }
                
                gvFachbereicheRechte.DataSource = fachbereiche;
                gvRollenFbereich.DataSource = FachbereichRepository.Current.Get(_fachbereicheIds);

                // Pages are selected while _ignoreWasChange is true, so RollenForm_PageChanging
                // does not reload at this point.
                rpvMain.SelectedPage = ErmittleStartseite();
                rpvBoxen.SelectedPage = ErmittleStartseite(_geoeffneterReiter);
                
                // The overview and permissions load only when at least one selection list has
                // entries.
                if (_userIds.Any() || _gruppenIds.Any() || _fachbereicheIds.Any())
                {
                    LoadRechteUebersicht();
                    LoadBerechtigungen();
                }
            }
            finally
            {
                // Restored in finally so that an exception from a repository call does not leave
                // change tracking switched off.
                _ignoreWasChange = save;
            }

            // Runs after the flag is restored; with the flag still set, SetWasChanged would ignore
            // this reset.
            SetWasChanged(false);
        }

        /// <summary>
        /// Any value other than Gruppe or Fachbereiche, such as Rolle, opens the users page.
        /// </summary>
        private RadPageViewPage ErmittleStartseite()
        {
            switch (_startPage)
            {
                case Suchbegriff.User:
                    return rpvUserRechte;
                case Suchbegriff.Gruppe:
                    return rpvGruppenRechte;
                case Suchbegriff.Fachbereiche:
                    return rpvFachbereicheSuche;
                default:
                    return rpvUserRechte;
            }
        }
        
        private RadPageViewPage ErmittleStartseite(Suchbegriff a)
        {
            switch (a)
            {
                case Suchbegriff.Button:
                    return rpvButtonRechte;
                case Suchbegriff.ErweiterteSuche:
                    return rpvErwSuche;
                default:
                    return rpvRollenRechte;
            }
        }
        /// <summary>
        /// Adds id only to an empty collection. The cast from object unboxes, so the boxed value
        /// must be exactly TGruppentyp or an InvalidCastException is thrown.
        /// </summary>
        private void HinzufuegeEintrag<TGruppentyp>(ICollection<TGruppentyp> gruppenIds, object id)
        {
            if (!gruppenIds.Any())
                gruppenIds.Add((TGruppentyp)id);
        }
        /// <summary>
        /// Every change to _wasChanged goes through here, so loading code can set _ignoreWasChange
        /// to keep its grid changes from marking the form as changed.
        /// </summary>
        private void SetWasChanged(bool a)
        {
            if (_ignoreWasChange)
                return;

            _wasChanged = a;
        }

        #endregion

    }

}
