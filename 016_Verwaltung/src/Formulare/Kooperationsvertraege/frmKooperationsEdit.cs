/*
 * Edits one cooperation contract (a Sonderkondition) in a Telerik WinForms dialog. The constructor
 * takes an existing entity or builds a new one with default IDs, and the Load handler then fills
 * data sources, bank, commission and control data. Field and button handlers mark changes and call
 * WriteData to save, while the closing and page-changing handlers ask through ConfirmSaveChanges
 * before unsaved data is left. The two page-view handlers share the _seitenwechselAbgebrochen
 * flag: the changing handler sets it and the changed handler reads it to undo a switch to the
 * products page. The products, reporting and services pages are initialized again each time they
 * are selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Bank;
using lanneno.Data.Entities.DHL;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Produkt;
using lanneno.Data.Entities.Provision.Sonderkondition;
using lanneno.Data.Repositories.DHL;
using lanneno.Extensions;
using lanneno.Rollen;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Kooperationen.GroupZuordnungen;
using Verwaltung.Clients.Kooperationen.KooperationenKategorien;
using Verwaltung.Clients.User;
using Verwaltung.Formulare.Kooperationsvertraege.Reporting;
using Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte;

namespace Verwaltung.Formulare.Kooperationsvertraege
{
    public partial class frmKooperationsEdit : Form
    {
        #region Felder

        /// <summary>
        /// Unsaved-changes flag, set through SetChanged from field and grid handlers; the
        /// page-changing handler reads it to decide whether to ask about saving.
        /// </summary>
        private bool _datenGeaendert;
        private bool _ladenAktiv;
        /// <summary>
        /// Shared between the two page-view handlers: it is set when the save prompt before leaving
        /// the general page of a new contract is declined, and cleared by every other page change.
        /// </summary>
        private bool _seitenwechselAbgebrochen;
        /// <summary>
        /// The contract being edited; IsNewRow and the page handlers go by its SonderkonditionID.
        /// </summary>
        private Sonderkondition _sonderkondition;
        private Bankverbindungen _bankverbindung;
        private SonderkonditionenProvision _provision;
        private SonderkonditionenBank _sonderkonditionBank;
        /// <summary>
        /// Set to 0 in the constructor, separately from the SonderkonditionID held by the entity.
        /// </summary>
        private long _sonderkonditionID;
        private readonly RadToolTip _toolTip;
        /// <summary>
        /// Working list of editors that is bound as the data source of grdFirmen; editors are
        /// dropped by removing them here and rebinding.
        /// </summary>
        private List<SonderkonditionBearbeiter> _bearbeiter;
        private readonly FelderColorManager _felderColorManager;
        private readonly RollenManager _rollenManager;
        private readonly SonderkonditionenGroupZuordnungClient _groupZuordnungClient;
        private readonly UserClient _userClient;
        private readonly KooperationenKategorieClient _kategorieClient;

        #endregion //Felder
        #region Steuerelemente

        private RadButton radButton1;
        private RadButton radButton2;
        private RadTextBox radTextBox1;
        private RadLabel radLabel1;
        private RadDropDownList radDropDownList1;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private RadLabel radLabel4;
        private RadLabel radLabel5;
        private RadTextBox radTextBox2;
        private RadTextBox radTextBox3;
        private RadLabel radLabel7;
        private RadTextBox radTextBox4;
        private RadTextBox radTextBox5;
        private RadDropDownList radDropDownList2;
        private RadSpinEditor radSpinEditor1;
        private RadDropDownList radDropDownList3;
        private LannenoRadDateTimePicker lannenoRadDateTimePicker1;
        private LannenoRadDateTimePicker lannenoRadDateTimePicker2;
        private RadLabel radLabel18;
        private RadTextBox radTextBox6;
        private RadLabel radLabel19;
        private RadButton radButton3;
        private RadTextBox txtVertriebspartner;
        private RadButton btnVPSuche;
        private RadTextBoxControl radTextBoxControl1;
        private RadLabel radLabel22;
        private RadDropDownList radDropDownList4;
        private RadButton radButton4;
        private RadGroupBox radGroupBox5;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telefonNrControl1;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telefonNrControl2;
        private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox lannenoEmailTextbox1;
        private RadGroupBox radGroupBox7;
        private RadPageViewPage radPageViewPage2;
        private RadButton btnUebernehmen;
        private RadButton radButton5;
        private RadButton radButton6;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView lannenoRadGridView3;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView lannenoRadGridView4;
        private RadPageViewPage radPageViewPage3;
        private RadTextBox radTextBox7;
        private RadLabel radLabel27;
        private RadTextBox radTextBox8;
        private RadCheckBox radCheckBox1;
        private RadLabel radLabel28;
        private RadSpinEditor radSpinEditor2;
        private RadSpinEditor radSpinEditor3;
        private RadLabel radLabel30;
        private RadDropDownList radDropDownList5;
        private RadLabel radLabel31;
        private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox lannenoEmailTextbox2;

        #endregion //Steuerelemente
        #region Konstruktoren

        public frmKooperationsEdit(Sonderkondition sonderkondition)
        {
            #region InitializeComponent()

            InitializeComponent();
            InitializeZusatzsteuerelemente();

            #endregion //InitializeComponent()
            #region Initialisierungen

            // Role lookups for this form; the products page uses it to withhold edit rights from
            // users who have the accounting-view role.
            _rollenManager = new RollenManager();

            // Without an entity the form creates a new contract whose notice-period month,
            // notice-period-to and type IDs start at 1; otherwise the passed entity itself is kept
            // and edited.
            if (sonderkondition == null)
            {
                _sonderkondition = new Sonderkondition()
                {
                    KuendigungsfristMonatID = 1, KuendigungsfristZumID = 1, SonderkonditionTypID = 1
                };

                Text = "Neuen Kooperationsvertrag anlegen";
            }
            else
            {
                _sonderkondition = sonderkondition;
                Text = "Bestehenden Kooperationsvertrag bearbeiten";
            }

            _toolTip                      = new RadToolTip();
            _sonderkonditionID = 0;
            _felderColorManager = new FelderColorManager(lanneno.enums.FelderManager.FelderTyp.Kundendienst);
            _groupZuordnungClient = new SonderkonditionenGroupZuordnungClient();
            _userClient   = new UserClient();
            _kategorieClient = new KooperationenKategorieClient();

            #endregion //Initialisierungen
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// True while the contract's SonderkonditionID is 0, the same test the page-changing
        /// handler uses to tell a contract without an ID.
        /// </summary>
        public bool IsNewRow
        {
            get { return _sonderkondition.SonderkonditionID == 0; }
        }

        #endregion

        #region Methoden

        #region EVENTHANDLER

        #region frmKooperationsEdit_Load()

            /// <summary>
            /// Behandelt das LOAD-Event des Formulars
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
        private void frmKooperationsEdit_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            #region Einlese- und Initialisierungsmethoden

            // The loaders run in this fixed order once the form is shown; InitializeKategorien is
            // run again later whenever the editor list or the editor status changes.
            this.Berechtigungen();
            InitializeDataSources();
            InitializeBankverbindung();
            LoadProvisionData();
            SetMaxLengths();
            PflichtfelderFaerben();
            LoadControls();
            UpdateVermittler();
            InitializeKategorien();

            #endregion //Einlese- und Initialisierungsmethoden

            // Starts on the general page and the inner page radPageViewPage4; setting SelectedPage
            // can raise the page-change handlers below.
            radPageView1.SelectedPage = pgvAllgmeines;
            radPageView2.SelectedPage = radPageViewPage4;
        }

        #endregion //frmKooperationsEdit_Load()
        #region frmKooperationsEdit_FormClosing()

        /// <summary>
        /// Behandelt das FormClosing-Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmKooperationsEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when ConfirmSaveChanges returns false; this also runs for the
            // close that setting DialogResult in the Save and Exit buttons causes on a modal form.
            e.Cancel = !ConfirmSaveChanges(true, true);
        }

        #endregion //frmKooperationsEdit_FormClosing()
        #region Buttons

        #region buttonSpeichern_Click()

        /// <summary>
        /// Behandelt den Click auf den Speichern-Button und schliesst das Formular
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The dialog closes with OK only when WriteData reports success; on failure the form
            // stays open so the entries can be corrected.
            if (WriteData()) DialogResult = DialogResult.OK;
        }

        #endregion //buttonSpeichern_Click()
        #region buttonUebernehmen_Click()

        /// <summary>
        /// Behandelt den Click auf den Uebernehmen-Button, ohne dass das Formular geschlossen wird.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Saves without closing; the result of WriteData is not used here, so the form stays
            // open either way.
            WriteData();
        }

        #endregion //buttonUebernehmen_Click()
        #region buttonBeenden_Click()

        /// <summary>
        /// Behandelt den Click auf den Beenden-Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBeenden_Click(object sender, EventArgs e)
        {
            Cursor.Current     = Cursors.WaitCursor;
            // Cancel closes the dialog, but the FormClosing handler still asks about unsaved
            // changes first.
            DialogResult = DialogResult.Cancel;
        }

        #endregion //buttonBeenden_Click()
        #region buttonVPSuche_Click()

        /// <summary>
        /// Behandelt den Click auf den Vertriebspartnersuche-Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVPSuche_Click(object sender, EventArgs e)
        {
            Cursor.Current     = Cursors.WaitCursor;
            using (frmADMListe f = new frmADMListe())
            {
                // The current text is handed to the search list as its starting value.
                f.InitForm(txtVertriebspartner.Text);

                f.ShowDialog();

                // The dialog result is not checked: the text always takes SelectedVPID after the
                // list closes, and UpdateVermittler then reloads the partner data for that value.
                txtVertriebspartner.Text = f.SelectedVPID;
                UpdateVermittler();
            }
        }

        #endregion //buttonVPSuche_Click()

        #endregion //Buttons
        #region Methoden-Eventhandler

        /// <summary>
        /// Markiert die Daten als geändert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Feld_ValueChanged(object sender, EventArgs e)
        {
            // Shared handler for the edit controls; it only raises the change flag that the later
            // save prompts read.
            SetChanged(true);
        }

        /// <summary>
        /// Liest die Daten des Vertriebspartners neu ein
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vertriebspartner_Changed(object sender, EventArgs e)
        {
            // Reloads the sales-partner data whenever the partner field changes.
            Cursor.Current = Cursors.WaitCursor;
            UpdateVermittler();
        }

        #endregion //Methoden-Eventhandler
        #region TelerikPageEvents

        #region RadPageView1_SelectedPageChanged

        private void radPageView1_SelectedPageChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A declined save prompt in the changing handler lands here. Only a switch onto the
            // products page is turned back to the general page; for other target pages the handler
            // just skips their initialization and the assignment refresh.
            if (_seitenwechselAbgebrochen)
            {
                if (radPageView1.SelectedPage == pgvProdukte)
                {
                    // The changing handler is detached while switching back, so the programmatic
                    // switch does not run the save prompt again, and it is attached again
                    // afterwards.
                    radPageView1.SelectedPageChanging -= radPageView1_SelectedPageChanging;
                    radPageView1.SelectedPageChanging -= radPageView1_SelectedPageChanging;
                    radPageView1.SelectedPage          =  pgvAllgmeines;
                    radPageView1.SelectedPageChanging += radPageView1_SelectedPageChanging;
                    radPageView1.SelectedPageChanging += radPageView1_SelectedPageChanging;
                }
                return;
            }

            if (radPageView1.SelectedPage == pgvProdukte)
            {
                // Users with the accounting-view role get the three product controls without edit
                // rights; the controls are initialized again every time the page is opened.
                var hatRechteZumBearbeiten = !_rollenManager.HatRolle(Rolle.Buchhaltungsansicht, false);

                vpcStatistiken.InitControl(_sonderkondition, hatRechteZumBearbeiten);
                vpcWebseite.InitControl(_sonderkondition, hatRechteZumBearbeiten);
                vpcBewertungen.InitControl(_sonderkondition, hatRechteZumBearbeiten);
            }
            else if (radPageView1.SelectedPage == pgvReporting)
            {
                reportingControl1.InitControl(_sonderkondition);
            }
            else if (radPageView1.SelectedPage == pgvDienstleistungen)
            {
                // Products are reloaded from the database for this contract and compared by ID
                // with the combo's items in both directions, so the combo is rebound only when the
                // sets differ. With database IDs {1,2} and combo IDs {1}, ID 2 is missing and the
                // combo is rebound; {2,1} against {1,2} leaves the combo alone.
                var produkte           = _groupZuordnungClient.GetSonderkonditionProdukte(_sonderkondition.SonderkonditionID);
                var aktuelleProdukte = cboService.Items.Select(t => (ProduktEntity) t.DataBoundItem).ToList();

                if (produkte.Any(x => aktuelleProdukte.All(y => y.ID != x.ID)) || aktuelleProdukte.Any(x => produkte.All(y => y.ID != x.ID))) //Die Liste der Produkte ist nicht mit der Liste der Produkte aus der Datenbank synchron. Notwendiges Update.
                {
                    cboService.DataSource    = produkte;
                }
            }

            // Runs after every page change that was not turned back, whichever page was chosen.
            ZuordnungsTabAktualisieren();
        }

        #endregion //RadPageView1_SelectedPageChanged
        #region RadPageView1_SelectedPageChanging

        private void radPageView1_SelectedPageChanging(object sender, RadPageViewCancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The prompt appears only when the user leaves the general page with unsaved edits on
            // a contract whose ID is 0; a contract with an ID changes pages without asking.
            if (_datenGeaendert && radPageView1.SelectedPage == pgvAllgmeines)
            {
                if (_sonderkondition.SonderkonditionID == 0 && !ConfirmSaveChanges(false, false))
                {
                    // e.Cancel is left untouched, so the switch still happens, and the changed
                    // handler reverts it through this flag.
                    _seitenwechselAbgebrochen = true;
                    return;
                }
            }

            // Any other page change clears the flag so the next changed event runs normally.
            _seitenwechselAbgebrochen = false;
        }

        #endregion //RadPageView1_SelectedPageChanging

        #endregion //TelerikPageEvents
        #region Zeitraum

        /// <summary>
        /// Ermittelt zur eingegebenen PLZ den Ort und übernimmt ihn, wenn genau ein Ort gefunden wurde
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPlz_TextChanged(object sender, EventArgs e)
        {
            // The city is filled only when the postal code maps to exactly one place; no match or
            // several matches leave txtCity as it was typed.
            List<DHLOrt> Ort = DHLOrteRepository.Current.Get(mskPLZ.Text);
            if (Ort.Count == 1)
            {
                txtCity.Text = Ort[0].Ort;
            }
        }

        #endregion //Zeitraum

        #region SwitchProduktType

        /// <summary>
        /// Behandelt den Wechsel des Produkttyps
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddlProduktTyp_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A selected value of 2 sets isType1 to true and any other value sets it to false;
            // ProduktFelderInitialisieren then sets up the product fields for that case.
            var isType1 = cbParent.SelectedValue.ToInt() == 2;
            ProduktFelderInitialisieren(isType1);
        }

        #endregion //SwitchProduktType

        #region grdFirmen

        /// <summary>
        /// Zeigt über einer deaktivierten Seite einen Tooltip an
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radPageView1_MouseMove(object sender, MouseEventArgs e)
        {
            // Hit-tests the strip at the mouse position; the hint shows only when the mouse is
            // over a disabled tab item and no button is pressed.
            var radPageViewStripItem = radPageView1.ElementTree.GetElementAtPoint(e.Location) as RadPageViewStripItem;
            if (e.Button == MouseButtons.None && radPageViewStripItem != null && !radPageViewStripItem.Enabled)
            {
                // The last argument is the display duration in milliseconds passed to
                // RadToolTip.Show.
                _toolTip.Show("Diese Funktion steht erst bei bereits bestehenden Verträgen zur Verfügung!\nFür's Speichern werden alle anderen Pflichtfelder benötigt!\nBitte vervollständigen Sie die Daten und speichern!",
                                              System.Windows.Forms.Cursor.Position, 250);
            }
        }

        #endregion //grdFirmen
        #region KeinBearbeiter_Click()

        /// <summary>
        /// Aktualisiert die Bearbeiter ohne Auswahl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKeinBearbeiter_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Passing null refreshes the editor grid without a status, unlike the add button and
            // the cell-edit handler, which pass the status chosen in GetBearbeiterStatusID.
            RefreshgridViewAddBearbeiters(null);
        }

        #endregion //KeinBearbeiter_Click()
        #region btnBearbeiterHinzufuegen_Click()

        /// <summary>
        /// Aktualisiert die Bearbeiter mit der aktuellen Auswahl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBearbeiterHinzufuegen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            RefreshgridViewAddBearbeiters(GetBearbeiterStatusID());
        }

        #endregion //btnBearbeiterHinzufuegen_Click()
        #region btnResetBearbeiter_Click()

        /// <summary>
        /// Entfernt die markierten Bearbeiter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetBearbeiter_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The selected editors are removed from the backing list, not from the grid directly.
            foreach (SonderkonditionBearbeiter bearbeiter in this.GetSelectedItems<SonderkonditionBearbeiter>(grdFirmen))
            {
                _bearbeiter.Remove(bearbeiter);
            }

            // The data source is cleared before being set again because it is the same list
            // instance; rebinding makes the grid show the removals.
            grdFirmen.DataSource = null;
            grdFirmen.DataSource = _bearbeiter;
            SetChanged(true);
            // Categories are rebuilt after the editor list changes, just as they are when the
            // editor status changes.
            InitializeKategorien();
        }

        #endregion //btnResetBearbeiter_Click()
        #region BearbeiterStatus_Changed()

        /// <summary>
        /// Behandelt eine Änderung des Bearbeiter-Status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BearbeiterStatus_Changed(object sender, EventArgs e)
        {
            InitializeKategorien();
        }

        #endregion //BearbeiterStatus_Changed()
        #region gridViewBearbeiter_CellEndEdit()

        /// <summary>
        /// Aktualisiert die Bearbeiter mit der aktuellen Auswahl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewBearbeiter_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Finishing a cell edit refreshes the grid with the currently chosen status, the same
            // as the add button.
            RefreshgridViewAddBearbeiters(GetBearbeiterStatusID());
        }

        #endregion //gridViewBearbeiter_CellEndEdit()
        #region ReadOnlyTextbox_KeyDown()

        /// <summary>
        /// Ermöglicht Strg+A in schreibgeschützten Textboxen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadOnlyTextbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is RadTextBox textBox)
            {
                // Only read-only RadTextBoxes get the Ctrl+A handling; editable boxes and other
                // senders keep the control's own key handling.
                if (textBox.ReadOnly)
                {
                    if (e.Control && e.KeyCode == Keys.A)
                    {
                        textBox.SelectAll();
                    }
                }
            }
        }

        #endregion //ReadOnlyTextbox_KeyDown()
        #region Zuordnungen

        #region btnZuordnungHinzufuegen_Click()

        private void btnZuordnungHinzufuegen_Click(object sender, EventArgs e)
        {
            Cursor.Current     = Cursors.WaitCursor;
            // Shares ZuordnungHinzufuegen with the double-click on the available grid; the cursor
            // is reset to the default afterwards.
            ZuordnungHinzufuegen();
            Cursor.Current     = Cursors.Default;
        }

        #endregion //btnZuordnungHinzufuegen_Click()
        #region btnZuordnungEntfernen_Click()

        private void btnZuordnungEntfernen_Click(object sender, EventArgs e)
        {
            Cursor.Current     = Cursors.WaitCursor;
            // Shares ZuordnungEntfernen with the double-click on the assigned grid.
            ZuordnungEntfernen();
            Cursor.Current     = Cursors.Default;
        }

        #endregion //btnZuordnungEntfernen_Click()
        #region ddlZuordnung_SelectedIndexChanged()

        private void ddlZuordnung_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Choosing a different entry in the assignment drop-down reloads the assignments for
            // the new selection.
            ZuordnungenLaden();
        }

        #endregion //ddlZuordnung_SelectedIndexChanged()
        #region gridVerfuegbar_CellDoubleClick()

        private void gridVerfuegbar_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Double-clicking any cell of the available grid adds the current selection, the same
            // as the add button.
            ZuordnungHinzufuegen();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion //gridVerfuegbar_CellDoubleClick()
        #region gridZugeordnet_CellDoubleClick()

        private void gridZugeordnet_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current     = Cursors.WaitCursor;
            // Double-clicking any cell of the assigned grid removes the current selection, the
            // same as the remove button.
            ZuordnungEntfernen();
            Cursor.Current = Cursors.Default;
        }

        #endregion //gridZugeordnet_CellDoubleClick()

        #endregion //Zuordnungen

        #endregion //Eventhandler

        #endregion //Methoden
    }
}
