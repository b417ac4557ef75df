/*
 * Drives a Windows Forms screen for mass changes to delivery points across several tabbed pages: a
 * start page and an exceptions-and-customers page that share one selection panel, an interval
 * page, a methodology page and a forecast page. The constructor builds the service clients and the
 * mass-change manager for the given firm id. It then sets up date limits and drop-downs, applies
 * the start page's layout and permissions, and loads the data. Button handlers either open letter
 * dialogs that share `_massenaenderungManager`, or write credit-rating, EH and payment-term data
 * for every reference in `_dicCodes`. Other handlers confirm a cancel or submit step through a
 * dialog and then refresh the grids. `intFirma` and `_dicCodes` are the shared state that
 * `LoadData` and the save handler work from.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using lanneno;
using lanneno.Anschreiben;
using lanneno.Data.DataGridViewDesign;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Bonitaet;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.BonitaetCenter;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using LANNENO.UI.Winforms.Extensions;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Clients.Tarif;
using Verwaltung.Formulare.Anschreiben;
using Verwaltung.Formulare.Anschreiben.Aussteuern;

namespace Verwaltung
{
    public partial class frmMassenaenderungAS : Form
    {
        /// <summary>
        /// Maps lowercase unit keys to their display spelling, for example "euro/messstelle/jahr"
        /// becomes "EUR/Messstelle/Jahr"; the "ct/kWh" key maps to itself.
        /// </summary>
        private readonly Dictionary<string, string> _einheitMapping = new()
        {
            { "euro/messstelle/jahr", "EUR/Messstelle/Jahr" },
            { "ct/kWh", "ct/kWh" }
        };

        private readonly RollenManager _rollenManager;
        /// <summary>
        /// Created once in the constructor with the constructor's firm id; `Muka_Click` changes
        /// `intFirma` but does not rebuild this manager, so it keeps the first id.
        /// </summary>
        private readonly AussteuerungsManagerMassenaenderung _massenaenderungManager;

        /// <summary>
        /// Key is the reference id handed to `LannenoReference`, value is the product name.
        /// `btNavSave_Click` writes payment terms only for entries whose value is exactly "Gas" or
        /// "Strom".
        /// </summary>
        private Dictionary<int, string> _dicCodes;
        private bool _suppressSelectchangedFuerHistorienasuesteuerung;
        private DataTable _dtUsers;
        /// <summary>
        /// Firm id in use: starts as the constructor argument and is replaced by the spinner value
        /// in `Muka_Click`; the save handler passes it to `WriteData` and to the Bonitaet workflow.
        /// </summary>
        private int intFirma;
        private bool einlesen;
        private DataTable dt_Lieferanten;
        private DataTable dtSparten;
        private DataTable dtAnschreibenAussteuerungTypen;
        /// <summary>
        /// While true, switching to the forecast page does not run
        /// `Initialisieren_MicsVorausberechnung`.
        /// </summary>
        private bool isLoading;
        private readonly AufschlagClient _abnahmestellenAufschlagClient;
        private readonly GasAbnahmestelleClient gasAbnahmestelleClient;
        private readonly StromAbnahmestelleClient stromAbnahmestelleClient;
        private readonly RahmenvertragService _rahmenvertragService;
        private readonly TarifzusatzClient _tarifzusatzClient;
        /// <summary>
        /// Set to true whenever an item in a checked list changes; nothing in this class sets it
        /// back to false.
        /// </summary>
        private bool positionsPreiseGeaendert;

        /// <summary>
        /// Form controls; the constructor and the handlers below address them by these names.
        /// </summary>
        private Classes.LannenoControls.LannenoPanel pnlAuswahl;
        private Classes.LannenoControls.LannenoGroupBox lannenoGroupBox1;
        private Classes.LannenoControls.LannenoTextBox lannenoTextBox1;
        private Classes.LannenoControls.LannenoLabel lannenoLabel1;
        private Classes.LannenoControls.LannenoTextBox lannenoTextBox2;
        private Classes.LannenoControls.LannenoComboBox lannenoComboBox1;
        private Classes.LannenoControls.LannenoLabel lannenoLabel2;
        private Classes.LannenoControls.LannenoLabel lannenoLabel3;
        private Classes.LannenoControls.LannenoLabel lannenoLabel4;
        private Classes.LannenoControls.LannenoGroupBox lannenoGroupBox2;
        private Classes.LannenoControls.LannenoTextBox lannenoTextBox3;
        private Classes.LannenoControls.LannenoLabel lannenoLabel5;
        private Classes.LannenoControls.LannenoTextBox lannenoTextBox4;
        private Classes.LannenoControls.LannenoComboBox lannenoComboBox2;
        private RadLabel lannenoLabel6;
        private Classes.LannenoControls.LannenoLabel lannenoLabel7;
        private Classes.LannenoControls.LannenoLabel lannenoLabel8;
        private Classes.LannenoControls.LannenoGroupBox lannenoGroupBox3;
        private Classes.LannenoControls.LannenoTextBox lannenoTextBox5;
        private Classes.LannenoControls.LannenoLabel lannenoLabel9;
        private Classes.LannenoControls.LannenoTextBox lannenoTextBox6;
        private Classes.LannenoControls.LannenoComboBox lannenoComboBox3;
        private Classes.LannenoControls.LannenoLabel lannenoLabel10;
        private Classes.LannenoControls.LannenoLabel lannenoLabel11;
        private Classes.LannenoControls.LannenoLabel lannenoLabel12;
        private lanneno.UI.Forms.Controls.LannenoDateTimePicker dtpDatum1;
        private Classes.LannenoControls.LannenoLabel lblDatum1;
        private lanneno.UI.Forms.Controls.LannenoDateTimePicker dtpDatum2;
        private Classes.LannenoControls.LannenoLabel lblDatum2;
        private lanneno.UI.Forms.Controls.LannenoDateTimePicker dtpDatum3;
        private Classes.LannenoControls.LannenoLabel lblDatum3;
        private DataGridViewDesignDs dataGridViewDesignDs;
        private ZahlngsmoalitätenControl zahlungsmodalitaetenControl;
        private EHControl ehControl;
        private Creditreform creditreformControl;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lannenoLabel13;
        private lanneno.UI.Forms.Controls.LannenoGroupBox lannenoGroupBox4;
        private lanneno.UI.Forms.Controls.LannenoTextBox lannenoTextBox7;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lannenoLabel14;
        private lanneno.UI.Forms.Controls.LannenoTextBox lannenoTextBox8;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lannenoLabel15;
        private lanneno.UI.Forms.Controls.LannenoGroupBox lannenoGroupBox5;
        private lanneno.UI.Forms.Controls.LannenoTextBox lannenoTextBox9;
        private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel16;
        private lanneno.UI.Forms.Controls.LannenoTextBox lannenoTextBox10;
        private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel17;
        private lanneno.UI.Forms.Controls.LannenoGroupBox lannenoGroupBox6;
        private lanneno.UI.Forms.Controls.LannenoTextBox lannenoTextBox11;
        private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel18;
        private lanneno.UI.Forms.Controls.LannenoTextBox lannenoTextBox12;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lannenoLabel19;
        private RadGroupBox radGroupBox1;
        private LannenoRadDateTimePicker dtpMonatsbeginn2;
        private RadSpinEditor radSpinEditor1;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadSpinEditor radSpinEditor2;
        private RadLabel radLabel3;
        private RadLabel radLabel4;
        private RadGroupBox radGroupBox2;
        private LannenoRadDateTimePicker dtpMonatsbeginn1;
        private RadSpinEditor radSpinEditor3;
        private RadLabel radLabel5;
        private RadLabel radLabel6;
        private RadSpinEditor radSpinEditor4;
        private RadLabel radLabel7;
        private RadLabel radLabel8;
        private RadButton radButton1;
        private LannenoRadGridView gridErgebnis;
        private RadButton radButton2;
        private RadGroupBox radGroupBox3;
        private RadTextBox radTextBox1;
        private RadLabel radLabel9;
        private RadTextBox radTextBox2;
        private RadLabel radLabel10;
        private RadTextBox radTextBox3;
        private RadLabel radLabel11;
        private RadTextBox radTextBox4;
        private RadLabel radLabel12;
        private RadLabel radLabel13;
        private RadGroupBox radGroupBox4;
        private RadGroupBox radGroupBox5;
        private RadTextBox radTextBox5;
        private RadLabel radLabel14;
        private RadTextBox radTextBox6;
        private RadDropDownList radDropDownList1;
        private RadLabel radLabel15;
        private RadTextBox radTextBox7;
        private RadLabel radLabel16;
        private RadTextBox radTextBox8;
        private RadLabel radLabel17;
        private RadTextBox radTextBox9;
        private RadLabel radLabel18;
        private RadTextBox radTextBox10;
        private RadLabel radLabel19;
        private RadTextBox radTextBox11;
        private RadLabel radLabel20;
        private RadTextBox radTextBox12;
        private RadLabel radLabel21;
        private RadTextBox radTextBox13;
        private RadTextBox radTextBox14;
        private RadLabel radLabel22;
        private lanneno.UI.Forms.Controls.LannenoLabel radLabel23;
        private RadTextBox radTextBox15;
        private RadLabel radLabel24;
        private RadTextBox radTextBox16;
        private RadLabel radLabel25;
        private RadDropDownList radDropDownList2;
        private RadLabel radLabel26;
        private RadLabel radLabel27;
        private RadPageView pageViewMassenaenderung;
        private RadPageViewPage pageStart;
        private RadPageViewPage pageAusnahmenUndKunden;
        private RadPageViewPage radPageViewPage1;
        private RadPageViewPage radPageViewPage2;
        private RadPageViewPage pageIntervall;
        private RadPageViewPage pageMethodik;
        private RadPageViewPage pageVorausberechnung;
        private RadLabel radLabel28;
        private RadDropDownList ddlAussteuerungsTyp;
        private RadLabel radLabel29;
        private Verwaltung.Classes.LannenoControls.LannenoLabel radLabel30;
        private RadButton radButton3;
        private RadButton radButton4;
        private RadGroupBox radGroupBox6;
        private RadGroupBox radGroupBox7;
        private LannenoRadDateTimePicker lannenoRadDateTimePicker1;
        private LannenoRadDateTimePicker lannenoRadDateTimePicker2;
        private LannenoRadDateTimePicker lannenoRadDateTimePicker3;
        private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel20;
        private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel21;
        private LannenoRadDropDownList ddlLeistungsentgelt1;
        private LannenoRadDropDownList ddlLeistungsentgelt2;
        private RadPageViewPage radPageViewPage3;
        private RadGroupBox gbStrom;
        private RadGroupBox gbGas;
        private RadLabel radLabel31;
        private RadLabel radLabel32;
        private RadDropDownList radDropDownList3;
        private RadDropDownList radDropDownList4;
        private RadLabel radLabel33;
        private RadLabel radLabel34;
        private RadCheckedDropDownList radCheckedDropDownList1;
        private RadCheckedDropDownList radCheckedDropDownList2;
        private RadLabel radLabel35;
        private RadCheckBox radCheckBox1;
        private RadLabel radLabel36;
        private RadCheckBox radCheckBox2;
        private RadLabel radLabel37;
        private RadCheckBox radCheckBox3;
        private RadLabel radLabel38;
        private RadCheckBox radCheckBox4;
        private RadButton radButton5;
        private RadGroupBox radGroupBox8;
        private RadLabel radLabel39;
        private RadButton radButton6;
        private RadButton radButton7;
        private RadButton radButton8;
        private RadButton radButton9;
        private RadButton radButton10;
        private RadSpinEditor spinIdFirma;
        private RadLabel radLabel40;
        private RadSpinEditor radSpinEditor5;

        /// <summary>
        /// Takes the firm id to work with; an id of 0 or less leaves the firm spinner empty but is
        /// still stored in `intFirma` and given to the manager.
        /// </summary>
        public frmMassenaenderungAS(int idFirma)
        {
            InitializeComponent();

            // Both spinners hold database ids, so their upper limit is raised to the full `int`
            // range so that large ids can be entered.
            spinIdFirma.Maximum = int.MaxValue;
            radSpinEditor5.Maximum = int.MaxValue;

            radSpinEditor5.NullableValue = null;
            // For example, idFirma 42 shows 42 in the spinner, while idFirma 0 shows an empty
            // spinner instead of a misleading 0.
            spinIdFirma.NullableValue = idFirma > 0 ? idFirma : null;
            intFirma = idFirma;
            spinIdFirma.Focus();

            _rollenManager = new RollenManager();
            // The manager keeps this id for its lifetime; the letter dialogs later receive this
            // same instance.
            _massenaenderungManager = new AussteuerungsManagerMassenaenderung(idFirma);

            _abnahmestellenAufschlagClient = new AufschlagClient();
            _rahmenvertragService = new RahmenvertragService(AppEnvironment.ServiceProvider);
            _tarifzusatzClient = new TarifzusatzClient();

            // The start page is selected before the page-change handler is invoked manually below,
            // so that handler parents `pnlAuswahl` to `pageStart` and hides the date pickers.
            pageViewMassenaenderung.SelectedPage = pageStart;
            lannenoRadDateTimePicker1.SetTodaysDate();
            lannenoRadDateTimePicker2.SetTodaysDate();
            lannenoRadDateTimePicker3.SetTodaysDate();

            // Each value is set before its limits; because the value is the current time, it lies
            // inside the later range and is not clamped.
            dtpDatum1.Value = DateTime.Now;
            dtpDatum2.Value = DateTime.Now;
            dtpDatum3.Value = DateTime.Now;

            // Each of the three pickers accepts dates from six months before now up to one day
            // after now, so future-dated entries beyond tomorrow cannot be picked.
            dtpDatum1.MinDate = DateTime.Now.AddMonths(-6);
            dtpDatum1.MaxDate = DateTime.Now.AddDays(1);

            dtpDatum2.MinDate = DateTime.Now.AddMonths(-6);
            dtpDatum2.MaxDate = DateTime.Now.AddDays(1);

            dtpDatum3.MinDate = DateTime.Now.AddMonths(-6);
            dtpDatum3.MaxDate = DateTime.Now.AddDays(1);

            // Applies the page-dependent layout once for the initial page, because selecting a
            // page in code above happens before the form is shown.
            pageViewMassenaenderung_SelectedPageChanged(this, EventArgs.Empty);
            LoadData();
            
            // Blocks on the async call until the list arrives; the constructor does not continue
            // until the service answers or throws.
            var leistungsentgelte = _rahmenvertragService.GetLeistungsentgelteAsync().Result;
            // Each drop-down is bound to its own `CloneJson` result rather than to the shared list
            // instance.
            ddlLeistungsentgelt1.DataSource = leistungsentgelte.CloneJson();
            ddlLeistungsentgelt1.DisplayMember = "Name";
            ddlLeistungsentgelt1.ValueMember = "IdRabgrpAufntypePk";
            // Preselects the entry whose `IdRabgrpAufntypePk` is 3; if no entry has that key, the
            // selection stays as the control leaves it.
            ddlLeistungsentgelt1.SelectedValue = 3;

            ddlLeistungsentgelt2.DataSource = leistungsentgelte.CloneJson();
            ddlLeistungsentgelt2.DisplayMember = "Name";
            ddlLeistungsentgelt2.ValueMember = "IdRabgrpAufntypePk";
            ddlLeistungsentgelt2.SelectedValue = 3;
           
            // The three prefill controls load their choice lists here, before `Startwerte` sets
            // start values on the form.
            creditreformControl.FillComboBox();
            ehControl.FillComboBox();
            zahlungsmodalitaetenControl.FillComboBox();

            Startwerte();

            // Runs the methodology page's selection logic and the gas connection logic once so
            // their dependent controls match the initial state.
            radPageView2Methodo_SelectedPageChanged(pageMethodik);
            radPageView_MassenaenderungConnectGas_SelectedPageChanged();

            // Renders the gas and electricity sections according to whether their group boxes are
            // currently enabled.
            LannenoProdukt_RenderModus_Toggled((enumProduct.Gas), gbGas.Enabled);
            LannenoProdukt_RenderModus_Toggled((enumProduct.Strom), gbStrom.Enabled);

            // Permissions are applied after all controls are filled, so role checks act on the
            // final state of the controls.
            Berechtigungen();

            // The two delivery-point clients are created last; anything called earlier in this
            // constructor sees these fields as null.
            gasAbnahmestelleClient = new GasAbnahmestelleClient();
            stromAbnahmestelleClient = new StromAbnahmestelleClient();
        }

        /// <summary>
        /// Prepares the manager with `Init` and then shows the summary form modally for it.
        /// </summary>
        private void BtAussteuernAnschreiben_EmailClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _massenaenderungManager.Init();

            using var form = new AnschreibenZusammenfassungForm(_massenaenderungManager);
            form.ShowDialog(this);
        }

         /// <summary>
         /// Opens the letter selection form on the shared manager (second argument false), then
         /// reloads the reference data once it closes.
         /// </summary>
         private void BtAussteuernAnschreiben_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            using var form = new AnschreibenAuswahlForm(_massenaenderungManager, false);
            form.ShowDialog(this);

            // The wait cursor is set again because the modal dialog ran in between; the following
            // reload can take a while.
            Cursor.Current = Cursors.WaitCursor;
            Klick_RefAbnGeladen();
        }
        
        /// <summary>
        /// Copies the chosen control type into the manager. `SelectedValue` must hold an
        /// `AussteuerungsTyp` value for the cast to succeed.
        /// </summary>
        private void AnschreibenDatumChecken(object sender, EventArgs e)
        {
            _massenaenderungManager.AussteuerungsTyp = (lanneno.enums.Anschreiben.AussteuerungsTyp)ddlAussteuerungsTyp.SelectedValue;
        }
        
        /// <summary>
        /// One selection panel is moved by re-parenting between the start page and the exceptions
        /// page, so both pages show the same filter controls and their contents.
        /// </summary>
        private void pageViewMassenaenderung_SelectedPageChanged(object sender, EventArgs e)
        {
            var isPageAusnahmeundKunden = false;

            // Only the exceptions page turns `isPageAusnahmeundKunden` on; every other page leaves
            // it false, which hides the three date pickers and their labels below.
            if (pageViewMassenaenderung.SelectedPage == pageAusnahmenUndKunden)
            {
                pnlAuswahl.Parent = pageAusnahmenUndKunden;

                isPageAusnahmeundKunden = true;
            }
            else if (pageViewMassenaenderung.SelectedPage == pageStart)
            {
                pnlAuswahl.Parent = pageStart;
            }
            else if (pageViewMassenaenderung.SelectedPage == pageVorausberechnung)
            {
                // The forecast calculation is skipped while `isLoading` is set, so switching pages
                // during loading does not start it.
                if (!isLoading)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Initialisieren_MicsVorausberechnung();
                }
            }
            else if (pageViewMassenaenderung.SelectedPage == pageIntervall)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Both month pickers are reset to day 1 of the current month each time the
                // interval page is opened; for example, a date on the 17th gives the 1st of that
                // month.
                var first = DateTimeExtensions.FirstDayOfMonth(DateTime.Now);
                dtpMonatsbeginn1.Value = first;
                dtpMonatsbeginn2.Value = first;
            }

            dtpDatum2.Visible = isPageAusnahmeundKunden;
            dtpDatum3.Visible = isPageAusnahmeundKunden;
            dtpDatum1.Visible = isPageAusnahmeundKunden;

            lblDatum1.Visible = isPageAusnahmeundKunden;
            lblDatum2.Visible = isPageAusnahmeundKunden;
            lblDatum3.Visible = isPageAusnahmeundKunden;

            // The result grid is locked only while the forecast page is shown.
            gridErgebnis.Enabled = pageViewMassenaenderung.SelectedPage != pageVorausberechnung;
        }
        
        private void RbSearchRef_Click(object sender, EventArgs e)
        {
            // Both buttons share `Gruppenanzeige`; this one passes true and the market button
            // passes false.
            Gruppenanzeige(true);
        }
        
        private void rbMarkt_Click(object sender, EventArgs e)
        {
            Gruppenanzeige(false);
        }
        /// <summary>
        /// Asks once and then writes the prefill controls' data for every reference in `_dicCodes`,
        /// reloading afterwards. Answering anything but Yes writes nothing.
        /// </summary>
        private void btNavSave_Click(object sender, EventArgs e)
        {
            // The change flags are read once before the loop and reapplied with `SetChangeFlag`
            // for each reference. This way every reference is written with the change state the
            // user left, whatever writing the previous reference did to the flags.
            var prefillIsHasChanged = creditreformControl.HasChanged;
            var prefill120HasChanged = ehControl.HasChanged;
            var prefill38aHasChanged = zahlungsmodalitaetenControl.HasChanged;


            if (MessageBoxLanneno.ShowQuestionMessage("Änderungen speichern?") == DialogResult.Yes)
            {
                foreach (var ar in _dicCodes)
                {
                    // The same three control instances are reused for every reference:
                    // `Reference`, the flag and `UserID` are reassigned before each `WriteData`.
                    var refref = new LannenoReference(ar.Key);

                    // Bonitaet
                    creditreformControl.Reference = refref;
                    creditreformControl.SetChangeFlag(prefillIsHasChanged);
                    creditreformControl.UserID = AppEnvironment.GetIDUser().ToInt();
                    creditreformControl.WriteData();

                    ehControl.Reference = refref;
                    ehControl.SetChangeFlag(prefill120HasChanged);
                    ehControl.UserID = AppEnvironment.GetIDUser().ToInt();
                    ehControl.WriteData();

                    // Payment terms and the due-date workflow apply only to gas and electricity
                    // references; other values get only the credit-rating and EH data.
                    if (ar.Value == "Gas" || ar.Value == "Strom")
                    {
                        zahlungsmodalitaetenControl.Reference = refref;
                        zahlungsmodalitaetenControl.SetChangeFlag(prefill38aHasChanged);
                        zahlungsmodalitaetenControl.UserID = AppEnvironment.GetIDUser().ToInt();
                        zahlungsmodalitaetenControl.WriteData(intFirma, AppEnvironment.GetIDUser());

                        var product = ar.Value == "Gas" ? enumProduct.Gas : enumProduct.Strom;
                        var workflow = new BonitaetsdatenWorkflow(zahlungsmodalitaetenControl.Reference.RefType, zahlungsmodalitaetenControl.Reference.RefId,
                            intFirma, AppEnvironment.GetIDUser());
                        // Reads `STATUS` from the first returned row; if the query returns no
                        // rows, `Rows[0]` throws and the loop stops at this reference.
                        var status = ASRepository.GetAbnahmestelle(product, zahlungsmodalitaetenControl.Reference.RefId)
                            .Rows[0]["STATUS"].ToInt();
                        workflow.SetAbschlagfaelligkeitStromGas((lanneno.Data.Enums.AbnahmestellenStatus)status);
                    }
                }
                // Reloads after all references are written so the form shows the saved state.
                LoadData();
            }
        }

        /// <summary>
        /// Repopulates the exceptions-and-customers grid.
        /// </summary>
        private void btnAblehnen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            PopulateDataGrid_AusnahmenundKunden();
        }

        /// <summary>
        /// On OK, the cancellation is performed, the interval cancellation grid is refreshed, an
        /// info message is shown and `ExecuteAsapQuery` runs. Cancel returns before that query, and
        /// any other dialog result throws `UnhandledEnumValueException`.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var showLannenoDialog = AusfuehrungMassenaenderungsabbruchDialog();
            switch (showLannenoDialog)
            {
                case DialogResult.OK:
                    PerformMassenaenderungsabbruch();
                    PopulateIntervallAbbruchGrid();
                    MessageBoxLanneno.ShowInfoMessage("Die Massenänderungen wurden abgebrochen.");
                    break;
                case DialogResult.Cancel:
                    return;
                default:
                    throw new UnhandledEnumValueException(showLannenoDialog);
            }

            ExecuteAsapQuery();
        }

        /// <summary>
        /// Same confirmation pattern as the cancel handler: OK submits the change for case handling
        /// and confirms with a message, Cancel returns, and any other result throws. No query runs
        /// afterwards.
        /// </summary>
        private void btnMassenaenderungZurSachbearbeitungAbsenden_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var showLannenoDialog = ShowMassenaenderungZurSachbearbeitungAbsendenDialog();
            switch (showLannenoDialog)
            {
                case DialogResult.OK:
                    PerformMassenaenderungsSachbearbeitung();
                    MessageBoxLanneno.ShowInfoMessage("Änderung zur Sachbearbeitung absenden");
                    break;
                case DialogResult.Cancel:
                    return;
                default:
                    throw new UnhandledEnumValueException(showLannenoDialog);
            }
        }

        
        /// <summary>
        /// Records only that some checked item changed, not which one or in which direction.
        /// </summary>
        private void HandleItemCheckedChanged(object sender, RadCheckedListDataItemEventArgs e)
        {
            positionsPreiseGeaendert = true;
        }

        /// <summary>
        /// Takes the firm id from the spinner and reloads the data for it; the mass-change manager
        /// keeps the id it was built with.
        /// </summary>
        private void Muka_Click(object sender, EventArgs e)
        {
            intFirma = spinIdFirma.Value.ToInt();
            LoadData();
        }
    }
}
