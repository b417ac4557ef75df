/*
 * Runs a two-step dialog that books deposits for one company. In the first step, both grids are
 * filled from the repositories, and the user selects rows and a calculation mode. The OK button
 * then turns the selected rows back into KautionAbnahmestelleDaten objects, computes totals
 * through KautionManager, keeps them in fields and switches to a summary panel. Pressing the same
 * button again books negated Kaution records for the nonzero totals, writes the documents from
 * those same fields and closes the form. The OK button's caption is the only record of which step
 * is active.
 */
#nullable disable
namespace Verwaltung.Formulare
{
    using lanneno;
    using lanneno.Data.Entities.Kaution;
    using lanneno.Data.Repositories.Kaution;
    using lanneno.enums;
    using lanneno.enums.Kaution;
    using lanneno.Exceptions;
    using lanneno.Extensions;
    using lanneno.Manager;
    using lanneno.SQL;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using Verwaltung.Classes;

    public class frmKautionsprozessWizard : Form
    {
        #region Fields

        /// <summary>
        /// Meter-location total computed in step one; mode 5 sets it to zero, so no meter-location
        /// booking is made in that mode.
        /// </summary>
        private decimal bruttosumme;
        /// <summary>
        /// Total of the selected MSB rows; it is booked with the remark "Kaution
        /// Messstellenbetrieb".
        /// </summary>
        private decimal gesamtSumme;
        /// <summary>
        /// Sum of advance payments; it is set only by modes 3 to 5 and is used here just for
        /// display.
        /// </summary>
        private decimal vorauszahlungen;
        private List<KautionAbnahmestelleDaten> listMsbTeil;
        private List<KautionAbnahmestelleDaten> listZaehlerstellen;
        private Dictionary<long, decimal> _dicVorParam;
        /// <summary>
        /// Number of selected MSB rows at calculation time; it is passed to the document generation
        /// as the process count.
        /// </summary>
        private int anzahlProzesse;
        private readonly frmFirma _frmFirma;
        private readonly int _firmaId;

        private IContainer components;
        private RadButton btnOk;
        private RadLabel lblZaehlerstellen;
        private RadLabel lblMsb;
        private RadGroupBox pnlAuswahlVorauszahlung;
        private RadLabel lblGesamtBetragUmsatz;
        private RadLabel lblSumVorauszahlung;
        private RadLabel lblGesamtBetrag;
        private RadLabel lblCaptionGesamtBetragUmsatz;
        private RadLabel lblCaptionSumVorauszahlung;
        private RadLabel lblCaptionGesamtBetrag;
        private RadGroupBox pnlFunktionsauswahl;
        private RadButton btnOKUmsatz;
        private RadButton btnAbort;
        private RadGridView grdViewMsb;
        private RadDropDownList ddlBerechnungsModus;
        private RadGridView grdViewZaehlerstelle;
        #endregion

        #region Constructor
        public frmKautionsprozessWizard(frmFirma firmaForm, int firmaID)
        {
            this.InitializeComponent();
            this._firmaId = firmaID;
            this._frmFirma = firmaForm;

        }
        #endregion
        #region Methods
        public void LoadData()
        {
            // The column names and display formats chosen here are read back by name in
            // CreateAbnahmestellenDatenSelectedRow, so renaming a column or changing a format must
            // be done in both places. Produkt is stored as the enum value, so the cell shows the
            // enum name, and Monatsumsatz becomes a formatted string.
            this.grdViewZaehlerstelle.DataSource = KautionAbnahmestelleDatenRepository.GetGasStromListe(this._firmaId).Select(row => new
            {
                row.ASID,
                Produkt = (enumProduct)row.ProduktID,
                row.ASStatus,
                row.Firma,
                row.Vorname,
                row.Nachname,
                row.Strasse,
                row.Hausnr,
                row.PLZ,
                row.Ort,
                row.Verbrauch,
                Monatsumsatz = row.Monatsumsatz.ToString("N2"),
                Rechnungsturnus = ((enumRechnungsturnus)row.Rechnungsturnus).ToString()
            }).ToDataTable();
            // The MSB grid shows Kautionsbetrag under the column Bonität and converts the package
            // ids to enum names; both are parsed back when a selected SSB row is read.
            this.grdViewMsb.DataSource = KautionAbnahmestelleDatenRepository.GetMSBListe(this._firmaId).Select(row => new
            {
                row.ASID,
                Produkt = (enumProduct)row.ProduktID,
                row.ASStatus,
                row.Firma,
                row.Vorname,
                row.Nachname,
                row.Strasse,
                row.Hausnr,
                row.PLZ,
                row.Ort,
                row.Verbrauch,
                Bonität = row.Kautionsbetrag.ToString("N2"),
                Paketnummer = ConvertPaket(row.PaketIDs.ToString(), true),
            }).ToDataTable();

            // The list's ValueMember is ID, so SelectedValue is the numeric mode that ok_Click
            // hands to Zahlungsbetrag.
            this.ddlBerechnungsModus.DataSource = KautionBerechnungsmodusRepository.GetBerechnungsmodus();
        }
        /// <summary>
        /// Wandelt die kommaseparierte Zeichenkette der Pakete um.
        /// </summary>
        /// <param name="paket">Zeichenkette mit den Paketen, getrennt durch ein Komma.</param>
        /// <param name="includeSqlType">Wenn auf <b>true</b> gesetzt, werden die numerischen Werte in die Namen des enums umgewandelt.
        /// Bei <b>false</b> werden die Namen in die numerischen Werte umgewandelt.</param>
        /// <returns>Kommaseparierte Zeichenkette der umgewandelten Pakete.</returns>
        private string ConvertPaket(string paket, bool includeSqlType)
        {
            // Each comma-separated part is converted on its own and followed by a comma. For
            // example, three parts give three entries and a trailing comma, which the final
            // TrimEnd removes.
            var str = paket.Split(',');
            paket = string.Empty;

            foreach (var element in str)
            {
                if (includeSqlType)
                {
                    // Number to name: the part is parsed as an integer and cast to enumSmPaketTyp,
                    // so a number without a named member is rendered as its digits.
                    paket += ((enumSmPaketTyp)element.ToIntNullableAware().Value).ToString() + ",";
                }
                else
                {
                    // Name to number: Enum.Parse throws if the part is not a member name of
                    // enumSmPaketTyp.
                    paket += ((int)Enum.Parse(typeof(enumSmPaketTyp), element)).ToString() + ",";
                }
            }

            return paket.TrimEnd(',');
        }
        /// <summary>
        /// Replaces both grids' data sources with the computed lists. This must run after
        /// Zahlungsbetrag, because the new tables drop the columns that
        /// CreateAbnahmestellenDatenSelectedRow reads by name.
        /// </summary>
        private void LoadDataVorauszahlung()
        {
            this.grdViewZaehlerstelle.DataSource = this.listZaehlerstellen.Select(row => new
            {
                row.ASID,
                Kautionsbetrag = row.Kautionsbetrag.ToString("N2"),
                Vorauszahlung = row.Vorauszahlung.ToString("N2")
            }).ToDataTable();
            this.grdViewMsb.DataSource = this.listMsbTeil.Select(row => new
            {
                row.ASID,
                row.ASStatus,
                Kautionsbetrag = row.Kautionsbetrag.ToString("N2")
            }).ToDataTable();

        }
        /// <summary>
        /// Berechnet für die ausgewählten Zählerstellen und MSB-Abnahmestellen die Beträge in Abhängigkeit vom Berechnungsmodus.
        /// </summary>
        /// <param name="berechnungsmodus">Ausgewählter Berechnungsmodus.</param>
        void Zahlungsbetrag(int berechnungsmodus)
        {
            // Rows are re-read from the grid selection on every call, so the totals always reflect
            // the selection at the time OK was pressed.
            this.listZaehlerstellen = getaktiverowsDataGrid(this.grdViewZaehlerstelle);
            this.listMsbTeil = getaktiverowsDataGrid(this.grdViewMsb);
            this.anzahlProzesse = this.listMsbTeil.Count;
            switch (berechnungsmodus)
            {
                // Modes 1 and 2 total the deposits with treuhand false. Modes 3 and 4 total with
                // treuhand true and also sum the advance payments. Mode 5 only sums advance
                // payments and sets bruttosumme to zero. Any other value throws.
                case 1:
                    this.listZaehlerstellen = KautionManager.RechnenZahlungsbetrag(this.listZaehlerstellen, treuhand: false, berechnungsmodus);
                    this.bruttosumme = KautionManager.GetGesamtsKaution(this.listZaehlerstellen, treuhand: false);
                    break;
                case 2:
                    this.listZaehlerstellen = KautionManager.RechnenZahlungsbetrag(this.listZaehlerstellen, treuhand: false, berechnungsmodus);
                    this.bruttosumme = KautionManager.GetGesamtsKaution(this.listZaehlerstellen, treuhand: false);
                    break;
                case 3:
                    this.listZaehlerstellen = KautionManager.RechnenKautionVorauszahlung(this.listZaehlerstellen, 1, 3);
                    this.bruttosumme = KautionManager.GetGesamtsKaution(this.listZaehlerstellen, treuhand: true);
                    this.vorauszahlungen = KautionManager.GetVorauszahlungenSumme(this.listZaehlerstellen);
                    // VorauszahlungsListe is read right after RechnenKautionVorauszahlung so that
                    // it matches this calculation; modes 1 and 2 do not assign _dicVorParam.
                    this._dicVorParam = KautionManager.VorauszahlungsListe;
                    break;
                case 4:
                    this.listZaehlerstellen = KautionManager.RechnenKautionVorauszahlung(this.listZaehlerstellen, 2, 4);
                    this.bruttosumme = KautionManager.GetGesamtsKaution(this.listZaehlerstellen, treuhand: true);
                    this.vorauszahlungen = KautionManager.GetVorauszahlungenSumme(this.listZaehlerstellen);
                    this._dicVorParam = KautionManager.VorauszahlungsListe;
                    break;
                case 5:
                    this.listZaehlerstellen = KautionManager.RechnenKautionVorauszahlung(this.listZaehlerstellen, 1, 5);
                    this.bruttosumme = decimal.Zero;
                    this.vorauszahlungen = KautionManager.GetVorauszahlungenSumme(this.listZaehlerstellen);
                    this._dicVorParam = KautionManager.VorauszahlungsListe;
                    break;
                default: throw new UnhandledEnumValueException((Berechnungsmodus)berechnungsmodus);
            }
            // gesamtSumme is the MSB total and is zero when no MSB rows are selected.
            if (this.listMsbTeil?.Count > 0)
            {
                this.gesamtSumme = KautionManager.GetGesamtsKaution(this.listMsbTeil, treuhand: false);
            }
            else
            {
                this.gesamtSumme = decimal.Zero;
            }
        }

        /// <summary>
        /// Liest die ausgewählten Zeilen aus dem übergebenen Telerik Table aus.
        /// </summary>
        /// <param name="grdAbnahmestellen">Telerik Table Object im Formular.</param>
        /// <returns>Liste mit KautionAbnahmestelleDaten.</returns>
        private List<KautionAbnahmestelleDaten> getaktiverowsDataGrid(RadGridView grdAbnahmestellen)
        {
            var kautionAbnahmestellen = new List<KautionAbnahmestelleDaten>();
            // Rows come back in the grid's selection order, and each row becomes one new object.
            foreach (var row in grdAbnahmestellen.SelectedRows)
            {
                kautionAbnahmestellen.Add(CreateAbnahmestellenDatenSelectedRow(row));

            }
            return kautionAbnahmestellen;
        }
        /// <summary>
        /// Erstellt eine KautionAbnahmestelleDaten Objekt einer Zeile im Telerik Table
        /// </summary>
        /// <param name="row">aktive Zeile.</param>
        /// <returns>KautionAbnahmestelleDaten</returns>
        KautionAbnahmestelleDaten CreateAbnahmestellenDatenSelectedRow(GridViewRowInfo row)
        {
            // Every cell is read with Value.ToString() or a conversion helper, so the grid must
            // still carry all of these first-step columns.
            KautionAbnahmestelleDaten kautionAbnahmestelle = new KautionAbnahmestelleDaten()
            {
                ASID = row.Cells["ASID"].Value.ToLong(),
                ProduktID = (int)Enum.Parse(typeof(enumProduct), row.Cells["Produkt"].Value.ToString()),
                ASStatus = row.Cells["ASStatus"].Value.ToString(),
                Firma = row.Cells["Firma"].Value.ToString(),
                Vorname = row.Cells["Vorname"].Value.ToString(),
                Nachname = row.Cells["Nachname"].Value.ToString(),
                Strasse = row.Cells["Strasse"].Value.ToString(),
                Hausnr = row.Cells["Hausnr"].Value.ToString(),
                PLZ = row.Cells["PLZ"].Value.ToString(),
                Ort = row.Cells["Ort"].Value.ToString(),
                Verbrauch = row.Cells["Verbrauch"].Value.ToLong()
            };

            // Monthly revenue and billing cycle are read only for Gas and Strom rows. The revenue
            // cell holds the N2-formatted string, so ToDecimal parses that text, and the billing
            // cycle is turned from its enum name back into its number.
            if (kautionAbnahmestelle.ProduktID == (int)enumProduct.Gas || kautionAbnahmestelle.ProduktID == (int)enumProduct.Strom)
            {
                kautionAbnahmestelle.Monatsumsatz = row.Cells["Monatsumsatz"].Value.ToDecimal();
                kautionAbnahmestelle.Rechnungsturnus = (int)Enum.Parse(typeof(enumRechnungsturnus), row.Cells["Rechnungsturnus"].Value.ToString());
            }
            // Only SSB rows carry Paketnummer and Bonität, which are columns of the MSB grid; the
            // package names are converted back to numbers, and Bonität supplies Kautionsbetrag.
            if (kautionAbnahmestelle.ProduktID == (int)enumProduct.SSB)
            {
                kautionAbnahmestelle.PaketIDs = ConvertPaket(row.Cells["Paketnummer"].Value.ToString(), false);
                kautionAbnahmestelle.Kautionsbetrag = row.Cells["Bonität"].Value.ToDecimal();
            }

            return kautionAbnahmestelle;
        }

        /// <summary>
        /// Übernahme von Label Anzeige und Status der ein- und ausblendbaren Bereiche.
        /// </summary>
        /// <param name="label">Beschriftung der Schaltfläche für den nächsten Schritt.</param>
        /// <param name="visible">Status der Anzeige der Gesamtsummen.</param>
        private void HandleVisible(string label, bool visible)
        {
            // Each branch copies the location of the other panel, so whichever panel is shown
            // takes the place of the one being hidden.
            if (visible)
            {
                this.lblGesamtBetrag.Text = this.bruttosumme.ToString("N2");
                this.lblGesamtBetragUmsatz.Text = this.gesamtSumme.ToString("N2");
                this.lblSumVorauszahlung.Text = this.vorauszahlungen.ToString("N2");
                this.pnlAuswahlVorauszahlung.Location = this.pnlFunktionsauswahl.Location;
            }
            else
            {
                this.pnlFunktionsauswahl.Location = this.pnlAuswahlVorauszahlung.Location;
            }
            // The two panels are always toggled in opposite directions. The back button is enabled
            // only while the summary panel is visible.
            this.pnlFunktionsauswahl.Visible = !visible;
            this.pnlAuswahlVorauszahlung.Visible = visible;
            // The caption passed here decides which branch ok_Click takes on the next click.
            this.btnOk.Text = label;
            this.btnOKUmsatz.Enabled = visible;
        }

        /// <summary>
        /// Legt eine Kautionsbuchung mit dem negierten Betrag für die Firma an.
        /// </summary>
        /// <param name="umsatzVorauszbtr">Zu buchender Betrag.</param>
        /// <param name="bemerkung">Bemerkung der Buchung.</param>
        void BuchungUmsatzMitVorauszahlung(decimal umsatzVorauszbtr, string bemerkung)
        {
            // The amount is stored negated; for example, a total of 250.00 is inserted as -250.00.
            // Booking and status dates both use the current local time.
            var kaution = new Kaution
            {
                Betrag = decimal.Negate(umsatzVorauszbtr),
                IDFirma = this._firmaId,
                Buchungsdatum = DateTime.Now,
                IDStatus = 1,
                Statusdatum = DateTime.Now
            };

            // The credit rating is reset to zero and its date cleared on every booking made here.
            kaution.Bonität = 0;
            kaution.Bonitätsdatum = null;
            kaution.Bemerkung = bemerkung;
            SqlAccessor.Insert(kaution);
        }
        private void WriteDocumente()
        {
            var kautionsprozess = new Verwaltung.Classes.Kautionsprozess();
            // Uses the totals, process count and advance-payment parameters from the last
            // Zahlungsbetrag call, plus the current user's name.
            kautionsprozess.KautionDokumente(this._firmaId, this.anzahlProzesse, this.gesamtSumme, this.bruttosumme, this._dicVorParam, Sitzung.AktuellerBenutzer.GetUserName());

        }
        #endregion
        #region Events
        /// <summary>
        /// Enables OK as soon as either grid has a selection; the MSB handler below applies the
        /// same rule.
        /// </summary>
        private void GridView_SelectionChanged(object sender, EventArgs e)
        {

            this.btnOk.Enabled = this.grdViewZaehlerstelle.SelectedRows.Count > 0 || this.grdViewMsb.SelectedRows.Count > 0;


        }
        private void GridViewMsb_SelectionChanged(object sender, EventArgs e)
        {

            this.btnOk.Enabled = this.grdViewMsb.SelectedRows.Count > 0 || this.grdViewZaehlerstelle.SelectedRows.Count > 0;

        }
        /// <summary>
        /// Ausführen des aktuellen Schritts.
        /// 1. Berechnung der Beträge für die ausgewählten Einträge und Anzeige der Summen.
        /// 2. Kautionsbuchungen, Erstellung der Dokumente und Schließen des Formulars.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ok_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The step is identified by comparing the caption with the first-step text set in
            // InitializeComponent and in the Load handler; the two strings must stay identical.
            if (this.btnOk.Text == "Individuelle Kautionsbuchung")
            {
                if (this.ddlBerechnungsModus.SelectedValue == null && this.grdViewZaehlerstelle.SelectedRows.Count == 0)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie eine Zählerstelle in der Liste aus.");
                    return;
                }
                else
                {
                    // Calculation, panel switch and grid reload run in this order, because the
                    // reload replaces the columns that the calculation reads.
                    this.Zahlungsbetrag(this.ddlBerechnungsModus.SelectedValue.ToInt());
                    this.HandleVisible("Kautionsbuchung mit Vorauszahlung", true);
                    this.LoadDataVorauszahlung();
                }
            }
            else
            {
                // Zero totals are skipped, so no booking record with a zero amount is inserted.
                if (this.bruttosumme != decimal.Zero)
                {
                    this.BuchungUmsatzMitVorauszahlung(this.bruttosumme, "");

                }
                if (this.gesamtSumme != decimal.Zero)
                {
                    this.BuchungUmsatzMitVorauszahlung(this.gesamtSumme, "Kaution Messstellenbetrieb");
                }
                // Documents are written after both bookings and before the form closes; the form
                // closes without a DialogResult being set.
                this.WriteDocumente();
                MessageBoxLanneno.ShowInfoMessage("Vorgang wurde ausgeführt.");
                this.Close();
            }
        }

        /// <summary>
        /// The back button is also wired to this handler, so pressing it reloads both grids from
        /// the repositories, clears the selection state and returns to the first step.
        /// </summary>
        private void frmKautionAbnahmestelle_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.LoadData();
            this.HandleVisible("Individuelle Kautionsbuchung", false);
        }
        private void btnAbort_Click(object sender, EventArgs e)
        {
            // The form closes only if the user answers Yes; any other answer leaves the dialog and
            // its state unchanged.
            if (MessageBoxLanneno.ShowQuestionMessage("Möchten Sie die Kautionsbuchung abbrechen?") == DialogResult.Yes)
            {
                Close();
            }
        }

        #region Formatierung
        /// <summary>
        /// All cells are left-aligned, including the amounts, which the grids hold as formatted
        /// strings.
        /// </summary>
        private void grdVGrdViewZaehlerstelle_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.TextAlignment = ContentAlignment.MiddleLeft;   
        }

        private void grdViewMsb_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.TextAlignment = ContentAlignment.MiddleLeft;
        }
        #endregion
        #endregion

        /// <summary>
        /// Releases the designer container's components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. OK starts disabled with the first-step caption, and the back button
        /// starts disabled. Both grids are read-only, allow multi-select and support filtering. The
        /// summary panel is hidden and placed just below the mode panel.
        /// </summary>
        private void InitializeComponent()
        {
            TableViewDefinition tableViewDefinitionMsb = new TableViewDefinition();
            TableViewDefinition tableViewDefinitionZaehlerstelle = new TableViewDefinition();
            this.btnOk = new RadButton();
            this.lblZaehlerstellen = new RadLabel();
            this.lblMsb = new RadLabel();
            this.pnlFunktionsauswahl = new RadGroupBox();
            this.ddlBerechnungsModus = new RadDropDownList();
            this.pnlAuswahlVorauszahlung = new RadGroupBox();
            this.lblGesamtBetragUmsatz = new RadLabel();
            this.lblSumVorauszahlung = new RadLabel();
            this.lblGesamtBetrag = new RadLabel();
            this.lblCaptionGesamtBetragUmsatz = new RadLabel();
            this.lblCaptionSumVorauszahlung = new RadLabel();
            this.lblCaptionGesamtBetrag = new RadLabel();
            this.btnOKUmsatz = new RadButton();
            this.btnAbort = new RadButton();
            this.grdViewMsb = new RadGridView();
            this.grdViewZaehlerstelle = new RadGridView();
            ((ISupportInitialize)this.btnOk).BeginInit();
            ((ISupportInitialize)this.lblZaehlerstellen).BeginInit();
            ((ISupportInitialize)this.lblMsb).BeginInit();
            ((ISupportInitialize)this.pnlFunktionsauswahl).BeginInit();
            this.pnlFunktionsauswahl.SuspendLayout();
            ((ISupportInitialize)this.ddlBerechnungsModus).BeginInit();
            ((ISupportInitialize)this.pnlAuswahlVorauszahlung).BeginInit();
            this.pnlAuswahlVorauszahlung.SuspendLayout();
            ((ISupportInitialize)this.lblGesamtBetragUmsatz).BeginInit();
            ((ISupportInitialize)this.lblSumVorauszahlung).BeginInit();
            ((ISupportInitialize)this.lblGesamtBetrag).BeginInit();
            ((ISupportInitialize)this.lblCaptionGesamtBetragUmsatz).BeginInit();
            ((ISupportInitialize)this.lblCaptionSumVorauszahlung).BeginInit();
            ((ISupportInitialize)this.lblCaptionGesamtBetrag).BeginInit();
            ((ISupportInitialize)this.btnOKUmsatz).BeginInit();
            ((ISupportInitialize)this.btnAbort).BeginInit();
            ((ISupportInitialize)this.grdViewMsb).BeginInit();
            ((ISupportInitialize)this.grdViewMsb.MasterTemplate).BeginInit();
            ((ISupportInitialize)this.grdViewZaehlerstelle).BeginInit();
            ((ISupportInitialize)this.grdViewZaehlerstelle.MasterTemplate).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Enabled = false;
            this.btnOk.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(782, 706);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(134, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Individuelle Kautionsbuchung";
            this.btnOk.Click += new EventHandler(this.ok_Click);
            // 
            // lblZaehlerstellen
            // 
            this.lblZaehlerstellen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblZaehlerstellen.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblZaehlerstellen.Location = new Point(20, 11);
            this.lblZaehlerstellen.Name = "lblZaehlerstellen";
            this.lblZaehlerstellen.Size = new Size(78, 21);
            this.lblZaehlerstellen.TabIndex = 4;
            this.lblZaehlerstellen.Text = "Zählerstellen";
            // 
            // lblMsb
            // 
            this.lblMsb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMsb.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMsb.Location = new Point(20, 344);
            this.lblMsb.Name = "lblMsb";
            this.lblMsb.Size = new Size(36, 21);
            this.lblMsb.TabIndex = 6;
            this.lblMsb.Text = "MSB";
            // 
            // pnlFunktionsauswahl
            // 
            this.pnlFunktionsauswahl.AccessibleRole = AccessibleRole.Grouping;
            this.pnlFunktionsauswahl.Controls.Add(this.ddlBerechnungsModus);
            this.pnlFunktionsauswahl.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.pnlFunktionsauswahl.HeaderText = "Berechnungsmodus";
            this.pnlFunktionsauswahl.Location = new Point(16, 678);
            this.pnlFunktionsauswahl.Name = "pnlFunktionsauswahl";
            this.pnlFunktionsauswahl.Size = new Size(745, 92);
            this.pnlFunktionsauswahl.TabIndex = 7;
            this.pnlFunktionsauswahl.Text = "Berechnungsmodus";
            // 
            // ddlBerechnungsModus
            // 
            this.ddlBerechnungsModus.DisplayMember = "Bezeichnung";
            this.ddlBerechnungsModus.DropDownAnimationEnabled = false;
            this.ddlBerechnungsModus.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ddlBerechnungsModus.Location = new Point(18, 37);
            this.ddlBerechnungsModus.Name = "ddlBerechnungsModus";
            this.ddlBerechnungsModus.Size = new Size(700, 23);
            this.ddlBerechnungsModus.TabIndex = 0;
            this.ddlBerechnungsModus.ValueMember = "ID";
            // 
            // pnlAuswahlVorauszahlung
            // 
            this.pnlAuswahlVorauszahlung.AccessibleRole = AccessibleRole.Grouping;
            this.pnlAuswahlVorauszahlung.Controls.Add(this.lblGesamtBetragUmsatz);
            this.pnlAuswahlVorauszahlung.Controls.Add(this.lblSumVorauszahlung);
            this.pnlAuswahlVorauszahlung.Controls.Add(this.lblGesamtBetrag);
            this.pnlAuswahlVorauszahlung.Controls.Add(this.lblCaptionGesamtBetragUmsatz);
            this.pnlAuswahlVorauszahlung.Controls.Add(this.lblCaptionSumVorauszahlung);
            this.pnlAuswahlVorauszahlung.Controls.Add(this.lblCaptionGesamtBetrag);
            this.pnlAuswahlVorauszahlung.HeaderText = "";
            this.pnlAuswahlVorauszahlung.Location = new Point(16, 690);
            this.pnlAuswahlVorauszahlung.Name = "pnlAuswahlVorauszahlung";
            this.pnlAuswahlVorauszahlung.Size = new Size(745, 92);
            this.pnlAuswahlVorauszahlung.TabIndex = 7;
            this.pnlAuswahlVorauszahlung.Visible = false;
            // 
            // lblGesamtBetragUmsatz
            // 
            this.lblGesamtBetragUmsatz.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblGesamtBetragUmsatz.Location = new Point(191, 57);
            this.lblGesamtBetragUmsatz.Name = "lblGesamtBetragUmsatz";
            this.lblGesamtBetragUmsatz.Size = new Size(152, 17);
            this.lblGesamtBetragUmsatz.TabIndex = 5;
            this.lblGesamtBetragUmsatz.Text = "0,00";
            // 
            // lblSumVorauszahlung
            // 
            this.lblSumVorauszahlung.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSumVorauszahlung.Location = new Point(191, 34);
            this.lblSumVorauszahlung.Name = "lblSumVorauszahlung";
            this.lblSumVorauszahlung.Size = new Size(176, 17);
            this.lblSumVorauszahlung.TabIndex = 4;
            this.lblSumVorauszahlung.Text = "0,00";
            // 
            // lblGesamtBetrag
            // 
            this.lblGesamtBetrag.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblGesamtBetrag.Location = new Point(191, 14);
            this.lblGesamtBetrag.Name = "lblGesamtBetrag";
            this.lblGesamtBetrag.Size = new Size(181, 17);
            this.lblGesamtBetrag.TabIndex = 3;
            this.lblGesamtBetrag.Text = "0,00";
            // 
            // lblCaptionGesamtBetragUmsatz
            // 
            this.lblCaptionGesamtBetragUmsatz.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCaptionGesamtBetragUmsatz.Location = new Point(5, 57);
            this.lblCaptionGesamtBetragUmsatz.Name = "lblCaptionGesamtBetragUmsatz";
            this.lblCaptionGesamtBetragUmsatz.Size = new Size(132, 17);
            this.lblCaptionGesamtBetragUmsatz.TabIndex = 2;
            this.lblCaptionGesamtBetragUmsatz.Text = "Gesamtbetrag MSB:";
            // 
            // lblCaptionSumVorauszahlung
            // 
            this.lblCaptionSumVorauszahlung.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCaptionSumVorauszahlung.Location = new Point(5, 35);
            this.lblCaptionSumVorauszahlung.Name = "lblCaptionSumVorauszahlung";
            this.lblCaptionSumVorauszahlung.Size = new Size(157, 17);
            this.lblCaptionSumVorauszahlung.TabIndex = 1;
            this.lblCaptionSumVorauszahlung.Text = "Summe Vorauszahlungen:";
            // 
            // lblCaptionGesamtBetrag
            // 
            this.lblCaptionGesamtBetrag.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCaptionGesamtBetrag.Location = new Point(5, 14);
            this.lblCaptionGesamtBetrag.Name = "lblCaptionGesamtBetrag";
            this.lblCaptionGesamtBetrag.Size = new Size(172, 17);
            this.lblCaptionGesamtBetrag.TabIndex = 0;
            this.lblCaptionGesamtBetrag.Text = "Gesamtbetrag Zählerstellen:";
            // 
            // btnOKUmsatz
            // 
            this.btnOKUmsatz.Enabled = false;
            this.btnOKUmsatz.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnOKUmsatz.Location = new Point(782, 672);
            this.btnOKUmsatz.Name = "btnOKUmsatz";
            this.btnOKUmsatz.Size = new Size(134, 30);
            this.btnOKUmsatz.TabIndex = 2;
            this.btnOKUmsatz.Text = "Zurück";
            this.btnOKUmsatz.Click += new EventHandler(this.frmKautionAbnahmestelle_Load);
            // 
            // btnAbort
            // 
            this.btnAbort.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAbort.Location = new Point(782, 740);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(134, 30);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "Abbrechen";
            this.btnAbort.Click += new EventHandler(this.btnAbort_Click);
            // 
            // grdViewMsb
            // 
            this.grdViewMsb.Location = new Point(16, 366);
            this.grdViewMsb.MasterTemplate.AllowAddNewRow = false;
            this.grdViewMsb.MasterTemplate.AllowDeleteRow = false;
            this.grdViewMsb.MasterTemplate.AllowEditRow = false;
            this.grdViewMsb.MasterTemplate.AllowRowResize = false;
            this.grdViewMsb.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.grdViewMsb.MasterTemplate.EnableFiltering = true;
            this.grdViewMsb.MasterTemplate.EnableGrouping = false;
            this.grdViewMsb.MasterTemplate.MultiSelect = true;
            this.grdViewMsb.MasterTemplate.ViewDefinition = tableViewDefinitionMsb;
            this.grdViewMsb.Name = "grdViewMsb";
            this.grdViewMsb.Size = new Size(902, 300);
            this.grdViewMsb.TabIndex = 9;
            this.grdViewMsb.CellFormatting += new CellFormattingEventHandler(this.grdViewMsb_CellFormatting);
            this.grdViewMsb.SelectionChanged += new EventHandler(this.GridViewMsb_SelectionChanged);
            // 
            // grdViewZaehlerstelle
            // 
            this.grdViewZaehlerstelle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdViewZaehlerstelle.Location = new Point(16, 34);
            this.grdViewZaehlerstelle.MasterTemplate.AllowAddNewRow = false;
            this.grdViewZaehlerstelle.MasterTemplate.AllowDeleteRow = false;
            this.grdViewZaehlerstelle.MasterTemplate.AllowEditRow = false;
            this.grdViewZaehlerstelle.MasterTemplate.AllowRowResize = false;
            this.grdViewZaehlerstelle.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.grdViewZaehlerstelle.MasterTemplate.EnableFiltering = true;
            this.grdViewZaehlerstelle.MasterTemplate.EnableGrouping = false;
            this.grdViewZaehlerstelle.MasterTemplate.MultiSelect = true;
            this.grdViewZaehlerstelle.MasterTemplate.ViewDefinition = tableViewDefinitionZaehlerstelle;
            this.grdViewZaehlerstelle.Name = "grdViewZaehlerstelle";
            this.grdViewZaehlerstelle.Size = new Size(902, 305);
            this.grdViewZaehlerstelle.TabIndex = 8;
            this.grdViewZaehlerstelle.CellFormatting += new CellFormattingEventHandler(this.grdVGrdViewZaehlerstelle_CellFormatting);
            this.grdViewZaehlerstelle.SelectionChanged += new EventHandler(this.GridView_SelectionChanged);
            // 
            // frmKautionsprozessWizard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(933, 794);
            this.Controls.Add(this.grdViewMsb);
            this.Controls.Add(this.pnlFunktionsauswahl);
            this.Controls.Add(this.pnlAuswahlVorauszahlung);
            this.Controls.Add(this.grdViewZaehlerstelle);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.btnOKUmsatz);
            this.Controls.Add(this.lblMsb);
            this.Controls.Add(this.lblZaehlerstellen);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKautionsprozessWizard";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kautionsprozess";
            ((ISupportInitialize)this.btnOk).EndInit();
            ((ISupportInitialize)this.lblZaehlerstellen).EndInit();
            ((ISupportInitialize)this.lblMsb).EndInit();
            ((ISupportInitialize)this.pnlFunktionsauswahl).EndInit();
            this.pnlFunktionsauswahl.ResumeLayout(false);
            this.pnlFunktionsauswahl.PerformLayout();
            ((ISupportInitialize)this.ddlBerechnungsModus).EndInit();
            ((ISupportInitialize)this.pnlAuswahlVorauszahlung).EndInit();
            this.pnlAuswahlVorauszahlung.ResumeLayout(false);
            this.pnlAuswahlVorauszahlung.PerformLayout();
            ((ISupportInitialize)this.lblGesamtBetragUmsatz).EndInit();
            ((ISupportInitialize)this.lblSumVorauszahlung).EndInit();
            ((ISupportInitialize)this.lblGesamtBetrag).EndInit();
            ((ISupportInitialize)this.lblCaptionGesamtBetragUmsatz).EndInit();
            ((ISupportInitialize)this.lblCaptionSumVorauszahlung).EndInit();
            ((ISupportInitialize)this.lblCaptionGesamtBetrag).EndInit();
            ((ISupportInitialize)this.btnOKUmsatz).EndInit();
            ((ISupportInitialize)this.btnAbort).EndInit();
            ((ISupportInitialize)this.grdViewMsb.MasterTemplate).EndInit();
            ((ISupportInitialize)this.grdViewMsb).EndInit();
            ((ISupportInitialize)this.grdViewZaehlerstelle.MasterTemplate).EndInit();
            ((ISupportInitialize)this.grdViewZaehlerstelle).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
