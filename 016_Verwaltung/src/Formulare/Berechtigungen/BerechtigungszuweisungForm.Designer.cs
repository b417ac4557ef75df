using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.UI.Forms.Controls.Grid;

namespace Verwaltung.Formulare.Berechtigungen
{
    /// <summary>
    /// Designer part: InitializeComponent (BerechtigungszuweisungForm.InitializeComponent.cs) names the controls by
    /// their place in the layout, the save and load piece (.SpeichernUndLaden.cs) by other names; both hand on
    /// to the fields declared in BerechtigungszuweisungForm.cs, so each control exists once.
    /// </summary>
    public partial class BerechtigungszuweisungForm
    {
        private RadTextBox txtLower1LeftDetails;
        private RadTextBox txtLower1RightDetails;
        #region Layout names used by InitializeComponent
        private RadButton btnOk { get => btOK; set => btOK = value; }
        private RadButton btnCancel { get => btCancel; set => btCancel = value; }
        private RadButton btnAccept { get => radBtnÜbernehmen; set => radBtnÜbernehmen = value; }
        private RadButton btnAdditional { get => btÜbertragen; set => btÜbertragen = value; }
        private RadGroupBox groupBoxUpper { get => rgbUserRolle; set => rgbUserRolle = value; }
        private RadGroupBox groupBoxLower { get => rgbRolle; set => rgbRolle = value; }
        private RadGroupBox groupBoxLower1Left { get => rgbGruppeRolle; set => rgbGruppeRolle = value; }
        private RadGroupBox groupBoxLower1Right { get => rgbFachbereicheRolle; set => rgbFachbereicheRolle = value; }
        private RadPageView pageViewUpper { get => rpvMain; set => rpvMain = value; }
        private RadPageViewPage pageUpper1 { get => rpvUserRechte; set => rpvUserRechte = value; }
        private RadPageViewPage pageUpper2 { get => rpvGruppenRechte; set => rpvGruppenRechte = value; }
        private RadPageViewPage pageUpper3 { get => rpvFachbereicheSuche; set => rpvFachbereicheSuche = value; }
        private LannenoRadGridView gridUpper1Left { get => gvUsers; set => gvUsers = value; }
        private LannenoRadGridView gridUpper1Right { get => gvRollenUser; set => gvRollenUser = value; }
        private RadButton btnUpper1Assign { get => btnUserPlus; set => btnUserPlus = value; }
        private RadButton btnUpper1Unassign { get => btnUserMinus; set => btnUserMinus = value; }
        private LannenoRadGridView gridUpper2Left { get => gvRollenGruppe; set => gvRollenGruppe = value; }
        private LannenoRadGridView gridUpper2Right { get => gvGruppeRechte; set => gvGruppeRechte = value; }
        private RadButton btnUpper2Assign { get => btnGrpPlus; set => btnGrpPlus = value; }
        private RadButton btnUpper2Unassign { get => btnGrpMinus; set => btnGrpMinus = value; }
        private LannenoRadGridView gridUpper3Left { get => gvFachbereicheRechte; set => gvFachbereicheRechte = value; }
        private LannenoRadGridView gridUpper3Right { get => gvRollenFbereich; set => gvRollenFbereich = value; }
        private RadButton btnUpper3Assign { get => btnFachbereichPlus; set => btnFachbereichPlus = value; }
        private RadButton btnUpper3Unassign { get => btnFachbereichMinus; set => btnFachbereichMinus = value; }
        private RadPageView pageViewLower { get => rpvBoxen; set => rpvBoxen = value; }
        private RadPageViewPage pageLower1 { get => rpvRollenRechte; set => rpvRollenRechte = value; }
        private RadPageViewPage pageLower2 { get => rpvGrpRechte; set => rpvGrpRechte = value; }
        private RadPageViewPage pageLower3 { get => rpvErwSuche; set => rpvErwSuche = value; }
        private RadPageViewPage pageLower4 { get => rpvButtonRechte; set => rpvButtonRechte = value; }
        private LannenoRadGridView gridLower1Left { get => gvRollen; set => gvRollen = value; }
        private LannenoRadGridView gridLower1Right { get => gvRollenRechte; set => gvRollenRechte = value; }
        private RadButton btnLower1Assign { get => btNext; set => btNext = value; }
        private RadButton btnLower1Unassign { get => btBack; set => btBack = value; }
        private LannenoRadGridView gridLower2First { get => gvDatenabfrage; set => gvDatenabfrage = value; }
        private LannenoRadGridView gridLower2Second { get => gvDatenabfrageRechte; set => gvDatenabfrageRechte = value; }
        private LannenoRadGridView gridLower2Third { get => gvSpalten; set => gvSpalten = value; }
        private LannenoRadGridView gridLower2Fourth { get => gvSpaltenRechte; set => gvSpaltenRechte = value; }
        private RadGroupBox groupBoxLower2First { get => rgbDataGrid; set => rgbDataGrid = value; }
        private RadGroupBox groupBoxLower2Second { get => rgbDatenabfrageRechte; set => rgbDatenabfrageRechte = value; }
        private RadGroupBox groupBoxLower2Third { get => rgbSpalteErweiterterSuche; set => rgbSpalteErweiterterSuche = value; }
        private RadGroupBox groupBoxLower2Fourth { get => rgbSpaltenRechte; set => rgbSpaltenRechte = value; }
        private RadButton btnLower2FirstAssign { get => btnDataPlus; set => btnDataPlus = value; }
        private RadButton btnLower2FirstUnassign { get => btnDataMinus; set => btnDataMinus = value; }
        private RadButton btnLower2SecondAssign { get => btnSpaltenPlus; set => btnSpaltenPlus = value; }
        private RadButton btnLower2SecondUnassign { get => btnSpaltenMinus; set => btnSpaltenMinus = value; }
        private LannenoRadGridView gridLower3Left { get => gvErweiterteSuchen; set => gvErweiterteSuchen = value; }
        private LannenoRadGridView gridLower3Right { get => gvErweiterteSuchenRechte; set => gvErweiterteSuchenRechte = value; }
        private RadGroupBox groupBoxLower3Left { get => rgbErweiterteSuche; set => rgbErweiterteSuche = value; }
        private RadGroupBox groupBoxLower3Right { get => rgbErweiterteSucheRechte; set => rgbErweiterteSucheRechte = value; }
        private RadButton btnLower3Assign { get => btErweitSuchDown; set => btErweitSuchDown = value; }
        private RadButton btnLower3Unassign { get => btErweitSuchUp; set => btErweitSuchUp = value; }
        private LannenoRadGridView gridLower4Left { get => gvButtons; set => gvButtons = value; }
        private LannenoRadGridView gridLower4Right { get => gvButtonRechte; set => gvButtonRechte = value; }
        private RadGroupBox groupBoxLower4Left { get => rgbButton; set => rgbButton = value; }
        private RadGroupBox groupBoxLower4Right { get => rgbButtonRechte; set => rgbButtonRechte = value; }
        private RadButton btnLower4Assign { get => btnButtonDown; set => btnButtonDown = value; }
        private RadButton btnLower4Unassign { get => btnButtonUp; set => btnButtonUp = value; }
        private RadSplitContainer splitContainer { get => rscErw; set => rscErw = value; }
        private SplitPanel splitPanelUpper { get => splitPanel1; set => splitPanel1 = value; }
        private SplitPanel splitPanelLower { get => splitPanel2; set => splitPanel2 = value; }
        #endregion

        #region Names used by the save and load piece
        private bool WurdeGeaendert => _wasChanged;
        private RadPageView BoxenReiter => rpvBoxen;
        private Dictionary<RadPageViewPage, bool> GeladeneSeiten => _savedSearch;
        private RadPageView HauptReiter => rpvMain;
        private RadPageViewPage SeiteUserRechte => rpvUserRechte;
        private RadPageViewPage SeiteGruppenRechte => rpvGruppenRechte;
        private RadPageViewPage SeiteFachbereicheSuche => rpvFachbereicheSuche;
        private LannenoRadGridView GridRollenUser => gvRollenUser;
        private LannenoRadGridView GridGruppeRechte => gvGruppeRechte;
        private LannenoRadGridView GridRollenFbereich => gvRollenFbereich;
        private RadPageViewPage SeiteRollenRechte => rpvRollenRechte;
        private RadPageViewPage SeiteButtonRechte => rpvButtonRechte;
        private RadPageViewPage SeiteGrpRechte => rpvGrpRechte;
        private RadPageViewPage SeiteErwSuche => rpvErwSuche;
        private LannenoRadGridView GridButtons => gvButtons;
        private LannenoRadGridView GridButtonRechte => gvButtonRechte;
        private LannenoRadGridView GridRollen => gvRollen;
        private LannenoRadGridView GridRollenRechte => gvRollenRechte;
        private LannenoRadGridView GridDatenabfrage => gvDatenabfrage;
        private LannenoRadGridView GridDatenabfrageRechte => gvDatenabfrageRechte;
        private LannenoRadGridView GridSpalten => gvSpalten;
        private LannenoRadGridView GridSpaltenRechte => gvSpaltenRechte;
        private LannenoRadGridView GridErweiterteSuchen => gvErweiterteSuchen;
        private LannenoRadGridView GridErweiterteSuchenRechte => gvErweiterteSuchenRechte;
        private List<int> RollenIds => _rollenIds;
        private List<int> ButtonsIds => _buttonsIds;
        private List<long> ErweiterteSuchenIds => _erweiterteSuchenIds;
        private IContainer ComponentContainer => components;
        private bool IstAuswahlVorhanden() => KeinePageAusgewählt();
        private void SetzeGeaendert(bool a) => SetWasChanged(a);
        private void FuegeEintragHinzu<TGruppentyp>(ICollection<TGruppentyp> gruppenIds, object id) => HinzufuegeEintrag(gruppenIds, id);
        #endregion

        #region Handlers named by InitializeComponent
        private void btnOk_Click(object a, EventArgs b) => rbtnOK_Click(a, b);
        private void btnCancel_Click(object a, EventArgs b) => rbtnCancel_Click(a, b);
        private void btnAccept_Click(object a, EventArgs b) => rbtnÜbernehmen_Click(a, b);
        private void btnAdditional_Click(object a, EventArgs b) => rbtÜbertragen_Click(a, b);
        private void btnUpperAssign_Click(object a, EventArgs b) => rbtnLinkObjekt_Click(a, b);
        private void btnUpperUnassign_Click(object a, EventArgs b) => rbtnUnLinkObjekt_Click(a, b);
        private void btnLowerAssign_Click(object a, EventArgs b) => rbtnLink_Click(a, b);
        private void btnLowerUnassign_Click(object a, EventArgs b) => rbtnUnLink_Click(a, b);
        private void gridUpperLeft_CellDoubleClick(object a, GridViewCellEventArgs b) => gvLinkObjekt_CellDoubleClick(a, b);
        private void gridUpperRight_CellDoubleClick(object a, GridViewCellEventArgs b) => gvUnLinkObjekt_CellDoubleClick(a, b);
        private void gridLowerLeft_CellDoubleClick(object a, GridViewCellEventArgs b) => gvLinkToGrid_CellDoubleClick(a, b);
        private void gridLowerRight_CellDoubleClick(object a, GridViewCellEventArgs b) => gvUnLinkToGrid_CellDoubleClick(a, b);
        private void pageViewUpper_SelectedPageChanged(object a, EventArgs b) => RollenForm_PageChanging(a, b);
        private void pageViewLower_SelectedPageChanged(object a, EventArgs b) => RollenForm_PageChanging(a, b);

        private void gridLower1Left_SelectionChanged(object a, EventArgs b)
        {
            ZeigeRollenbeschreibung(gvRollen, txtLower1LeftDetails);
        }

        private void gridLower1Right_SelectionChanged(object a, EventArgs b)
        {
            ZeigeRollenbeschreibung(gvRollenRechte, txtLower1RightDetails);
        }
        #endregion

        /// <summary>
        /// Loads the rights tab in front for the assigned users, groups or departments; a tab
        /// already loaded since the last clearing of _savedSearch is kept.
        /// </summary>
        private void LoadRechteUebersicht()
        {
            LadeAktuelleSeite();
        }

        /// <summary>
        /// Marks the preselected roles, buttons and extended searches in the assigned grids.
        /// </summary>
        private void LoadBerechtigungen()
        {
            MarkiereNeueZuweisungen();
        }

        /// <summary>
        /// Shows only the rows with a cell containing the search text (case-insensitive); an
        /// empty text shows all rows.
        /// </summary>
        private void FilterGrid(RadGridView grid, RadTextBox suche)
        {
            string text = suche.Text ?? "";
            foreach (GridViewRowInfo zeile in grid.Rows)
            {
                zeile.IsVisible = text.Length == 0 || grid.Columns.Any(spalte => (Convert.ToString(zeile.Cells[spalte.Name].Value) ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            }
        }

        /// <summary>
        /// The assign and unassign buttons carry arrows pointing to the grid the rows move to.
        /// </summary>
        private void LoadIcons()
        {
            foreach (RadButton zuweisen in new[] { btnUserPlus, btnGrpPlus, btnFachbereichPlus, btnDataPlus, btnSpaltenPlus, btErweitSuchDown, btnButtonDown })
                zuweisen.Text = "→";
            foreach (RadButton entfernen in new[] { btnUserMinus, btnGrpMinus, btnFachbereichMinus, btnDataMinus, btnSpaltenMinus, btErweitSuchUp, btnButtonUp })
                entfernen.Text = "←";
            SetzeReiterTags();
        }
    }
}
