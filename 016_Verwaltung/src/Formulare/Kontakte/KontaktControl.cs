/*
 * Shows, edits, creates and deletes one contact record in a WinForms user control: a
 * correspondence list on the left, and the contact's fields, text area and toolbar on the right.
 * Setting KontaktID loads the record through ReadData, either from the contact API service or as a
 * new entity with defaults, and then fills the inputs while changeIntern keeps the change handlers
 * quiet. User edits go through SetChangeFlag, which marks the record as changed and recomputes the
 * save button. WriteData validates with CheckData, copies the inputs back into the entity, lets
 * Saving subscribers adjust it, creates it through the API or saves it through SqlAccessor, and
 * then reloads by setting KontaktID again. Roles from RollenManager and a creator-based read-only
 * check decide which inputs and toolbar buttons are enabled. The Kontaktart change handler reads
 * KontaktFilter during loads, so KontaktFilter is expected to be set before KontaktID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using lanneno.Data;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Entities.Status;
using lanneno.Data.Entities.User;
using lanneno.Data.Kontakt;
using lanneno.Data.Repositories;
using lanneno.Data.Repositories.Insolvenz;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Data.Repositories.Prioritaet;
using lanneno.Data.Repositories.Status;
using lanneno.Data.Repositories.WVArt;
using lanneno.Extensions;
using lanneno.DokumentenZuordnung;
using lanneno.Events;
using lanneno.Events.EventArgs;
using lanneno.Events.EventArgs.Kontakte;
using lanneno.Exceptions;
using lanneno.Kontakte;
using lanneno.Manager;
using lanneno.Manager.Kontakte;
using lanneno.Rollen;
using lanneno.SQL;
using Telerik.WinControls.UI;
using lanneno.UI.Kontakte;
using lanneno.Data.Services.Kontakte;
using Verwaltung.Clients.User;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Classes.Kontakt;
using Verwaltung.Formulare.Insolvenzen;
using Verwaltung.Properties;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using lanneno.Data.Entities.Geschaeftspartner;
using Microsoft.Web.WebView2.Core;
using LANNENO.UI.Winforms.WebView2Setup;

namespace Verwaltung.Formulare.Kontakte
{
    /// <summary>
    /// Ein Steuerelement, mit dem Kontaktdaten einggesehen / geändert / erfasst werden können.
    /// </summary>
    public class KontaktControl : UserControl
    {


        /// <summary>
        /// Gibt an, ob bereits die Rechte des Users für das Mode geprüft wurden
        /// </summary>
        private bool UseraccessRightsChecked;

        /// <summary>
        /// Gibt an, dass das Steuerelement nicht reagiert, falls Änderungen daran von Code aus vorgenommen werden, die nicht vom Benutzer oder durch das aufrufende Formular ausgelöst wurden.<para />
        /// Dies dient dazu, unerwünschtes Auslösen beliebiger Ereignisse zu verhindern. Das Element wird nur reaktiv, falls <see cref="changeIntern"/> == <c>false</c> ist.
        /// </summary>
        protected bool changeIntern;

        /// <summary>
        /// Anzahl der laufenden Ladevorgänge von <see cref="ReadData"/>.
        /// </summary>
        private int readDataAktiv;

        /// <summary>
        /// Der Wert von <see cref="changeIntern"/> vor dem ersten laufenden Ladevorgang.
        /// </summary>
        private bool readDataChangeInternBuffer;

        /// <summary>
        /// Gibt den aktuell angemeldeten Benutzer aus der Datenbank (über Id) zurück.
        /// </summary>
        protected UserEntity currentUser;

        /// <summary>
        /// Enthält die Anmeldebezeichnung des externen Teilnehmers. Aus Performancegründen wird die Bezeichnung ausgelagert
        /// </summary>
        private string externerTeilnehmer;

        /// <summary>
        /// Das Formular, mit dem Emails angezeigt werden können.
        /// </summary>
        private frmEmailClient emailClient;

        /// <summary>
        /// Der Änderungszeitpunkt des aktuell im Steuerelement angezeigten Kontaktes. Dient zur Gleichzeitigkeitskontrolle.
        /// </summary>
        private DateTime? kontaktGeaendertAm;

        /// <summary>
        /// Die ID der Insolvenz, der der angezeigte Kontakt zugeordnet ist.
        /// </summary>
        private int? kontaktInsolvenzID;

        /// <summary>
        /// Gibt an, ob sich das Steuerelement im Designmodus befindet.
        /// </summary>
        private readonly bool isInDesignMode;

        /// <summary>
        /// Gibt an, ob der Inhalt des angezeigten Kontaktes HTML ist.
        /// </summary>
        private bool isHTML;

        /// <summary>
        /// Der im Steuerelement angezeigte Kontakt
        /// </summary>
        protected lanneno.Data.Entities.Kontakt.Kontakt kontakt;

        /// <summary>
        /// Die ID des angezeigten Kontaktes, falls noch kein Kontakt besteht, <c>null</c>.
        /// </summary>
        private long? kontaktid;

        /// <summary>
        /// Die Länge des im Texteditor markierten Textes.
        /// </summary>
        private int markierteTextLaenge;

        /// <summary>
        /// Die Anmeldebezeichnung des Mitarbeiters.
        /// </summary>
        private string mitarbeiter;

        /// <summary>
        /// Die Farbe, mit der die Buttons "Dokumente" und "Kontakt-Email" angezeigt werden, wenn kein Dokument vorhanden ist.
        /// </summary>
        private readonly Color standardBackColor;

        /// <summary>
        /// Die ID des Kontakts, auf den dieser Kontakt ggf. antwortet.
        /// </summary>
        private long? idPreviousKontakt;

        /// <summary>
        /// Hilfsstring, in dem das Stichwort des vorherigen Kontakts gemerkt wird, das beim Überarbeiten verwendet wird.
        /// </summary>
        private string stichwortText;

        /// <summary>
        /// Der Manager für Kontakte und Kontaktarten
        /// </summary>
        private readonly lanneno.Data.Kontakt.IContactManager kontaktManager;

        /// <summary>
        /// Die Farbe, mit der die Buttons "Dokumente" und "Kontakt-Email" angezeigt werden, wenn jeweils ein Dokument vorhanden ist.
        /// </summary>
        protected readonly Color vorhandenBackColor;

        /// <summary>
        /// Der Manager für die Rollen des Benutzers.
        /// </summary>
        protected readonly RollenManager rollenManager;

        /// <summary>
        /// Der UserClient
        /// </summary>
        private readonly UserClient userClient;

        /// <summary>
        /// Der Dienst für die Kontakt-API
        /// </summary>
        private readonly KontaktApiService apiService;

        /// <summary>
        /// frmKorrespondenzverlauf
        /// </summary>
        private frmKorrespondenzverlauf formKorrespondenzverlauf;

        /// <summary>
        /// Die Komponenten des Steuerelements.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Wird aufgerufen, wenn der anzuzeigende Kontakt gelöscht wird.
        /// </summary>
        [Description("Tritt ein, wenn der Benutzer die Löschung des Kontaktes bestätigt hat und diese erfolgreich war.")]
        public event EventHandler<KontaktEventArgs> Deleted;


        /// <summary>
        /// Wird aufgerufen, wenn der angezeigte Kontaktart gewechselt wird.
        /// </summary>
        [Description("Tritt ein, wenn der Wert im DropDown \"Kontaktart\" vom Benutzer geändert wird.")]
        public event EventHandler<EventArgs> KontaktartGeaendert;


        /// <summary>
        /// Wird aufgerufen, wenn ein Kontakt gelesen wird (z.B. Reset des Steuerelements).
        /// </summary>
        [Description("Tritt ein, wenn ein Einlesen der Daten im Steuerelement durchgeführt wird.")]
        public event EventHandler<EventArgs> DataReading;


        /// <summary>
        /// Wird aufgerufen, wenn der angezeigte Status gewechselt wird.
        /// </summary>
        [Description("Tritt ein, wenn der Wert im DropDown \"Status\" vom Benutzer geändert wird.")]
        public event EventHandler<EventArgs> StatusGeaendert;


        /// <summary>
        /// Wird aufgerufen, nachdem ein Kontakt einmal gespeichert wurde.
        /// </summary>
        [Description("Tritt ein, nachdem ein Kontakt erfolgreich gespeichert wurde.")]
        public event EventHandler<EventArgs> Saved;


        /// <summary>
        /// Wird vor dem Übernehmen der Daten in die Datenbank einmal aufgerufen. 
        /// Hierdurch ist es Aufrufern dieses Steuerelements möglich, weitere Anpassungen der Daten vor einem Speichern vorzunehmen.
        /// </summary>
        [Description("Tritt ein, wenn ein Kontakt gespeichert werden soll. Hierdurch können Felder des Kontakts vor dem Speichern von außerhalb gesetzt werden.")]
        public event EventHandler<lanneno.Data.Entities.Kontakt.Kontakt> Saving;


        /// <summary>
        /// Liste der Status, bei denen ein Dokument zum Kontakt vorhanden sein muss.
        /// </summary>
        public static List<long> StatusDokumentNotwendig =>
            new List<long>
                {
                    7L,
                    13L,
                    26L,
                    27L
                };





        /// <summary>
        /// Gibt an, ob die im Kontakt angezeigten Werte vom Benutzer geändert wurden.
        /// </summary>
        public bool Changed { get; private set; }


        /// <summary>
        /// Gibt an, ob der Kontakt, der aktuell im Steuerelement angezeigt wird, bereits gelöscht wurde.
        /// </summary>
        public bool IsDeleted { get; private set; }


        /// <summary>
        /// Gibt den Filter an, zu dem die Kontakte angezeigt werden.<para />
        /// Zuzüglich muss neben <see cref="KontaktFilter"/> auch die <see cref="KontaktID"/> an das Steuerelement übergeben werden.
        /// </summary>
        [ReadOnly(true),
         Browsable(false)]
        public lanneno.Data.Entities.Kontakt.Filter.IKontaktViewFilter KontaktFilter { get; set; }

        /// <summary>
        /// Gibt die Kontaktart an, die zunächst bei einem neuen Kontakt ausgewählt werden soll.
        /// </summary>
        [ReadOnly(true),
         Browsable(false)]
        public long? InitialeKontaktartID { get; set; }

        /// <summary>
        /// Gibt den Kontaktstatus an, der zunächst in einem neuen Kontakt ausgewählt werden soll.
        /// </summary>
        [ReadOnly(true),
         Browsable(false)]
        public long? InitialeKontaktStatusID { get; set; }


        /// <summary>
        /// Gibt an, ob der Datensatz neu ist
        /// </summary>
        [ReadOnly(true),
         Browsable(false)]
        public bool IsNewRow => !this.KontaktID.HasValue;


        /// <summary>
        /// Gibt die Kontaktart an
        /// </summary>
        [ReadOnly(true),
         Browsable(false)]
        public long? Kontaktart => this.KontaktartDropDown.SelectedValue.ToLongNullableAware();


        /// <summary>
        /// Gibt den OID/Schlüssel des Kontakten an. In der Regel stammt die ergebende ID aus der Tabelle "Kontakt".<para />
        /// Zuzüglich muss neben <see cref="KontaktID"/> auch der Filter <see cref="KontaktFilter"/> an das Steuerelement übergeben werden.
        /// </summary>
        [ReadOnly(true),
         Browsable(false)]
        public long? KontaktID
        {
            // Returns the backing field. Code that assigns kontaktid directly, as the "Hinzufügen"
            // path does, changes the id without starting a load.
            get => this.kontaktid;
            set
            {
                this.kontaktid = value;
                // ReadData is async void and hands control back here at its first await that has
                // not yet completed. For an existing contact, sptTextSetzen and ApplyUserRights
                // below can therefore run before the fields are filled. For a new row ReadData
                // contains no await (new rows are never HTML), so it finishes first.
                this.ReadData();
                // Passes the new id, or null for a new row, to KorrespondenzControl and shows or
                // hides the Stichwort copy button.
                this.sptTextSetzen();
                // The setter applies roles only on the first assignment. Each later load applies
                // them again through the Kontaktart change handler, and also through
                // ReadOnlyModusAufheben for editable contacts.
                if (!this.UseraccessRightsChecked)
                {
                    this.ApplyUserRights();
                    this.UseraccessRightsChecked = true;
                }
            }
        }


        /// <summary>
        /// Gibt den aktuell in dem DropDown angezeigten Status an.
        /// </summary>
        [ReadOnly(true),
         Browsable(false)]
        public long? Status => this.StatusDropDown.SelectedValue.ToLongNullableAware();


        /// <summary>
        /// Das Tabellenschema der Tabelle "Kontakt"
        /// </summary>
        [ReadOnly(true),
         Browsable(false)]
        public lanneno.SQL.Entities.TableSchema TableSchema { get; private set; }


        /// <summary>
        /// Set only by ReadData's branch for existing contacts, from the creator of the contact. It
        /// drives ReadOnlyModusSetzen/Aufheben, RichTextEditor.ReadOnly and
        /// SetSpeichernButtonActivation, which keeps Save disabled while it is true.
        /// </summary>
        public bool IsReadOnly { get; private set; }


        /// <summary>
        /// Die MaxLength für das Stichwortfeld
        /// </summary>
        private int StichwortTextLength { get; set; }


        /// <summary>
        /// The correspondence list on the left. Its IDKontakt is set by sptTextSetzen. Selecting an
        /// item loads that item's contact through KontaktID, after SelectionChanging has asked
        /// about unsaved changes.
        /// </summary>
        protected lanneno.UI.Kontakte.KorrespondenzControl KorrespondenzControl;

        protected GroupBox WiedervorlageGroupBox;

        /// <summary>
        /// Telerik DropDown Korrespondenztyp
        /// </summary>
        protected RadDropDownList KorrespondenztypDropDown;

        protected Label KorrespondenztypLabel;
        protected Label PrioritaetLabel;
        protected Label BearbeitungsstatusLabel;
        protected Label StatusLabel;
        protected Label KontaktartLabel;
        protected Label StichwortLabel;
        protected GroupBox MitarbeiterGroupBox;
        protected Telerik.WinControls.UI.RadTextBox MitarbeiterTextBox;
        protected Telerik.WinControls.UI.RadCheckBox HinweisMitarbeiterCheckBox;
        protected Telerik.WinControls.UI.RadButton MitarbeiterAuswaehlenButton;
        protected GroupBox ExternerTeilnehmerGroupBox;
        protected Telerik.WinControls.UI.RadTextBox ExternerTeilnehmerTextBox;
        protected Telerik.WinControls.UI.RadCheckBox HinweisExternerTeilnehmerCheckBox;
        protected Telerik.WinControls.UI.RadButton ExternerTeilnehmerAuswaehlenButton;
        protected Telerik.WinControls.UI.RadButton ExternerTeilnehmerEntfernenButton;
        protected GroupBox InfoGroupBox;
        protected Telerik.WinControls.UI.RadDropDownList WVArtDropDown;
        protected Telerik.WinControls.UI.RadDropDownList PrioritaetDropDown;
        protected LannenoRadDateTimePicker WVZeitpunktDateTimePicker;
        protected Label WVArtLabel;
        protected Label WVZeitpunktLabel;
        protected ToolStrip ToolStrip;
        protected ToolStripButton DokumenteToolStripButton;
        protected ToolStripButton EMailSendenToolStripButton;
        protected ToolStripButton LoeschenToolStripButton;
        protected ToolStripButton SpeichernToolStripButton;
        protected ToolStripSeparator VerknuepfteDatenToolStripSeparator;
        protected ToolStripButton InsolvenzZuordnenToolStripButton;
        protected GroupBox OnlineGroupBox;
        protected ToolTip ToolTip;
        /// <summary>
        /// Its SelectedValue backs the Kontaktart property, which controls the status list, the
        /// save button and the Insolvenz button.
        /// </summary>
        protected Telerik.WinControls.UI.RadDropDownList KontaktartDropDown;
        /// <summary>
        /// Its items depend on the selected Kontaktart and are rebuilt by
        /// SetStatusDropDownDataSource whenever the Kontaktart changes.
        /// </summary>
        protected Telerik.WinControls.UI.RadDropDownList StatusDropDown;
        protected Telerik.WinControls.UI.RadDropDownList BearbeitungsstatusDropDown;
        protected ToolStripSeparator KontaktEmailToolStripSeparator;
        protected ToolStripButton KontaktEmailToolStripButton;
        protected ToolStripButton KontaktHinzufuegenToolStripButton;
        protected ToolStripButton KorrespondenzverlaufToolStripButton;
        protected Telerik.WinControls.UI.RadButton StichwortUebernehmenButton;
        protected Telerik.WinControls.UI.RadButton BZStempelEinfuegenButton;
        protected LannenoRadDateTimePicker ErstelldatumDateTimePicker;
        protected Label ErstelldatumLabel;
        protected Telerik.WinControls.UI.RadTextBox StichwortTextBox;
        protected Telerik.WinControls.UI.RadRadioButton OnlineNeinRadioButton;
        protected Telerik.WinControls.UI.RadRadioButton OnlineJaRadioButton;
        protected RadLabel VpStatusInformationRadLabel;

        /// <summary>
        /// Editor for plain-text contacts. ReadData shows it when the content is not HTML, and
        /// WriteData copies its Text into Info only in that case.
        /// </summary>
        protected System.Windows.Forms.RichTextBox RichTextEditor;
        /// <summary>
        /// Hidden at the start of each load. Eingabe_Changed still checks its selection against the
        /// Stichwort length limit.
        /// </summary>
        protected Telerik.WinControls.UI.RadRichTextEditor HtmlTextEditor;
        /// <summary>
        /// Shows HTML contacts. ReadData initializes it and navigates to the HTML string, and it is
        /// visible only while isHTML is true.
        /// </summary>
        private Microsoft.Web.WebView2.WinForms.WebView2 HtmlWebView;



        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="KontaktControl"/>-Klasse
        /// </summary>
        public KontaktControl()
        {
            // Supplies the status templates, GetKontaktbetreff and GetKontakttext, and the change
            // timestamps (GetÄnderungsdatum) used for the concurrency check in CheckData.
            this.kontaktManager = new lanneno.Data.Kontakt.clsContact();

            // Background color for the Dokumente and Kontakt-Email buttons when documents or an
            // email exist.
            this.vorhandenBackColor = Color.LightGreen;

            // Creates the child controls and wires their handlers. Every later step that touches a
            // control needs this first.
            this.InitializeComponent();

            this.userClient = new UserClient();
            // The API service is bound to the session user id read at construction time.
            this.apiService = new KontaktApiService(lanneno.HelperClass.ClientFactory, Sitzung.GetIDUser());


            // Evaluated after InitializeComponent so that it also covers the designer instance.
            this.isInDesignMode = this.IsDesignMode();

            // The handler is registered before the design-mode check, so it also exists in the
            // designer. It is removed again in Dispose.
            GlobalEvents.DocListChanged += this.GlobalEvents_DocListChanged;

            // In design mode the constructor stops here, so rollenManager, currentUser,
            // TableSchema and the dropdown sources stay unset. StichwortMaxLengthSetzen and
            // SetSpeichernButtonActivation (through rollenManager?.) allow for this.
            if (this.isInDesignMode)
            {
                return;
            }

            this.rollenManager = new RollenManager();

            // Loads the current user first, because ReadData, KontaktartenLaden (UserGruppe),
            // WriteData and the BZ stamp all read currentUser.
            this.CurrentUserLaden();
            // Loaded here because the Load handler reads the length of the Strichwort column from
            // it.
            this.TableSchemaLaden();
            // Each loader sets changeIntern while binding, so populating the lists does not mark
            // the contact as changed.
            this.WVArtenLaden();
            this.BearbeitungsstatusLaden();
            this.PrioritaetenLaden();
            this.KorrespondenztypenLaden();
        }

        /// <summary>
        /// Setzt beim Laden die maximale Länge des Stichworts und setzt den Fokus darauf.
        /// </summary>
        private void KontaktControl_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has loaded TableSchema. It limits the text box
            // and sets StichwortTextLength, which Eingabe_Changed also uses.
            this.StichwortMaxLengthSetzen();
            this.StichwortTextBox.Focus();
        }

        /// <summary>
        /// Fügt den BZ-Stempel in den Text ein.
        /// </summary>
        private void BZStempelEinfuegenButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Start marker made of "/b_", the current short date and time, the current user's
            // UserID and "_b/".
            var str = "/b_" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "_" + this.currentUser.UserID + "_b/";
            int selectionLength = this.RichTextEditor.SelectionLength;
            int selectionStart = this.RichTextEditor.SelectionStart;
            int sptLength = this.markierteTextLaenge;
            // The stamp is inserted at the selection start. Replacing Text also resets the caret,
            // so SelectionStart is set again afterwards.
            this.RichTextEditor.Text = this.RichTextEditor.Text.Insert(selectionStart, str);
            // The caret is placed after the stamp and the remembered selection length. For
            // example, a selection starting at 5, a stamp of 30 characters and a remembered length
            // of 5 give position 40.
            this.RichTextEditor.SelectionStart = selectionStart + str.Length + sptLength;
            // The end marker is inserted at the caret, with the date and time of this click.
            var endText = "/e_" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "_e/";
            this.RichTextEditor.Text = this.RichTextEditor.Text.Insert(this.RichTextEditor.SelectionStart, endText);
            // Focus and the second caret assignment follow the end-marker insert because replacing
            // Text moves the caret. With the example numbers the caret returns to 40, between the
            // kept text and the end marker.
            this.RichTextEditor.Focus();
            this.RichTextEditor.SelectionStart = selectionStart + str.Length + sptLength;
        }

        /// <summary>
        /// Behandelt Änderungen an den Eingabefeldern und markiert den Kontakt als geändert.
        /// </summary>
        private void Eingabe_Changed(object sender, EventArgs e)
        {
            // Wired to the Text or value change events of the WV controls, Hinweis check boxes,
            // Stichwort, Bearbeitungsstatus, Priorität, Korrespondenztyp, both editors and the
            // Online radios. The length check always reads HtmlTextEditor, whatever the sender.
            var document = this.HtmlTextEditor.Document;

            // With StichwortTextLength 100 and 150 selected characters in the HTML editor, the
            // document is replaced by the first 100 of them. With 100 or fewer characters nothing
            // is cut.
            if (document.Selection.GetSelectedText().Length > this.StichwortTextLength)
            {
                this.HtmlTextKuerzen(document, this.StichwortTextLength);
            }

            // Inside loads (changeIntern true) this call is ignored by SetChangeFlag, so only user
            // edits mark the contact.
            this.SetChangeFlag(true);
        }

        /// <summary>
        /// Kürzt den markierten Text auf die angegebene Länge und setzt ihn als neuen Inhalt des HTML-Editors.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="stichwortTextLength">The stichwort text length.</param>
        private void HtmlTextKuerzen(Telerik.WinForms.Documents.Model.RadDocument document, int stichwortTextLength)
        {
            // Substring cannot run past the end here, because the caller only calls when the
            // selection is longer than the limit.
            var selectedText = document.Selection.GetSelectedText().Substring(0, stichwortTextLength);

            // The whole document is replaced, so any content outside the selection is dropped and
            // only the shortened selection remains.
            this.HtmlTextEditor.Document = new Telerik.WinForms.Documents.Model.RadDocument();
            this.HtmlTextEditor.Insert(selectedText);
        }

        /// <summary>
        /// Wählt den externen Teilnehmer aus.
        /// </summary>
        private void ExternerTeilnehmerAuswaehlenButton_Click(object sender, EventArgs e)
        {
            // The same picker dialog serves both Mitarbeiter and external participant. InitKontakt
            // prepares it before it is shown modally.
            using (frmExtTeilnehmer formExtTeilnehmer = new frmExtTeilnehmer())
            {
                formExtTeilnehmer.InitKontakt();

                if (formExtTeilnehmer.ShowDialog(this) == DialogResult.OK)
                {
                    // The name is stored before the text box changes, so
                    // ExternerTeilnehmerTextBox_TextChanged sees a remembered participant and
                    // leaves the Hinweis check box alone.
                    this.externerTeilnehmer = formExtTeilnehmer.Result.UserID;
                    this.ExternerTeilnehmerTextBox.Text = this.externerTeilnehmer;
                    // WriteData does not copy ExternerTeilnehmerID from the inputs, so the id set
                    // on the entity here is the value that gets saved.
                    this.kontakt.ExternerTeilnehmerID = formExtTeilnehmer.Result.ID;
                }
            }
        }

        /// <summary>
        /// Entfernt den externen Teilnehmer.
        /// </summary>
        private void ExternerTeilnehmerEntfernenButton_Click(object sender, EventArgs e)
        {
            // Clears name, text box and entity id. The text box change then runs its TextChanged
            // handler, which unchecks Hinweis because the field is now empty.
            this.externerTeilnehmer = null;
            this.ExternerTeilnehmerTextBox.Text = null;
            this.kontakt.ExternerTeilnehmerID = null;
            // Marks explicitly as changed, because the TextChanged handler's call is ignored while
            // changeIntern is true.
            this.SetChangeFlag(true);
        }

        /// <summary>
        /// Behandelt Änderungen am externen Teilnehmer.
        /// </summary>
        private void ExternerTeilnehmerTextBox_TextChanged(object sender, EventArgs e)
        {
            // Auto-sets Hinweis only when no participant is remembered. For example, after
            // "Entfernen" the field is null and the text is empty, so the box is unchecked.
            if (string.IsNullOrEmpty(this.externerTeilnehmer))
            {
                this.HinweisExternerTeilnehmerCheckBox.Checked = !string.IsNullOrEmpty(this.ExternerTeilnehmerTextBox.Text);
            }

            this.SetChangeFlag(true);
        }

        /// <summary>
        /// Aktualisiert die Farbe des Buttons "Dokumente", wenn sich die Dokumentenliste geändert hat.
        /// </summary>
        private void GlobalEvents_DocListChanged(object sender, long e)
        {
            // Raised through the static GlobalEvents, for any contact's document list, and
            // recolors the Dokumente button for the contact shown here.
            Cursor.Current = Cursors.WaitCursor;
            this.DokumenteButtonFarbeAktualisieren();
        }

        /// <summary>
        /// Behandelt Änderungen in DropDown "Kontaktart".
        /// </summary>
        protected virtual void KontaktartDropDown_SelectedValueChanged(object sender, EventArgs e)
        {
            // Runs for every Kontaktart change, including those made by loads, so role settings
            // are applied again each time a contact is read.
            this.ApplyUserRights();
            Cursor.Current = Cursors.WaitCursor;
            // Shown only for company contacts with Kontaktart 38 whose company has an Insolvenz
            // and whose contact is not yet assigned one. When kontakt is null the nullable chain
            // gives null, and null == true is false, so the button is hidden.
            this.InsolvenzZuordnenToolStripButton.Visible = this.KontaktFilter.TypFilter == lanneno.enums.Kontakt.KontaktTyp.Firma && this.Kontaktart == 38L && InsolvenzRepository.Current.HatInsolvenz(this.KontaktFilter.PrimaryKeyFilter) && !this.kontakt?.InsolvenzID.HasValue == true;

            // The status list is rebuilt before the changeIntern check, so internal loads also get
            // the statuses that match the new Kontaktart.
            this.SetStatusDropDownDataSource();

            // Programmatic changes stop here: no Kontaktart event and no change flag.
            if (this.changeIntern)
            {
                return;
            }

            // Save depends on a Kontaktart being selected, so its state is recomputed on every
            // user change.
            this.SetSpeichernButtonActivation();

            this.KontaktartGeaendert?.Invoke(this, new EventArgs());
            this.SetChangeFlag(true);
        }

        /// <summary>
        /// Merkt sich die Länge des markierten Textes.
        /// </summary>
        private void Editor_SelectionChanged(object sender, EventArgs e)
        {
            // Reads only RichTextEditor, although both editors raise this handler.
            // BZStempelEinfuegenButton_Click uses the stored length.
            this.markierteTextLaenge = this.RichTextEditor.SelectedText.Length;
        }

        /// <summary>
        /// Der Kontakt wurde übernommen
        /// </summary>
        private void KorrespondenzControl_SelectionChanged(object sender, KorrespondenzElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // With the option "Bei Kontakt neuen Kontakt anzeigen" only new-record entries may be
            // chosen. Any other choice is refused and the selection is cleared.
            if (this.KorrespondenzControl.NeuenKontaktAnzeigen && !e.Item.IstNeuerDatensatz)
            {
                MessageBoxLanneno.ShowExclamationMessage("Ein Element kann nicht gewählt werden, da in den Optionen die Einstellung 'Bei Kontakt neuen Kontakt anzeigen' aktiviert ist");
                this.KorrespondenzControl.SelectEmailWithKontaktID(null);
            }
            else
            {
                // Entries without a Kontakt change nothing.
                if (!(e.Item.Kontakt is null))
                {
                    // Goes through the setter, so the chosen contact is loaded. SelectionChanging
                    // has already asked about unsaved changes.
                    this.KontaktID = e.Item.Kontakt.ID;
                }
            }
        }

        /// <summary>
        /// Verhindert einen Wechsel der Auswahl, falls Änderungen nicht verworfen werden sollen.
        /// </summary>
        private void KorrespondenzControl_SelectionChanging(object sender, CancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Cancels the list change when ChangesSavedOrContinueApproved returns false, so
            // unsaved edits are not silently lost.
            e.Cancel = !this.ChangesSavedOrContinueApproved();
        }

        /// <summary>
        /// Wählt den Mitarbeiter aus.
        /// </summary>
        private void MitarbeiterAuswaehlenButton_Click(object sender, EventArgs e)
        {
            // Uses the same picker as the external participant. Only an OK result changes
            // anything.
            using (frmExtTeilnehmer formExtTeilnehmer = new frmExtTeilnehmer())
            {
                formExtTeilnehmer.InitKontakt();

                if (formExtTeilnehmer.ShowDialog(this) == DialogResult.OK)
                {
                    // The name is set before the text box so that MitarbeiterTextBox_TextChanged
                    // leaves the Hinweis check box as it is.
                    this.mitarbeiter = formExtTeilnehmer.Result.UserID;
                    this.MitarbeiterTextBox.Text = this.mitarbeiter;
                    // WriteData does not copy MitarbeiterID from the inputs, so this entity value
                    // is what gets saved.
                    this.kontakt.MitarbeiterID = formExtTeilnehmer.Result.ID;
                }
            }
        }

        /// <summary>
        /// Behandelt Änderungen am Mitarbeiter.
        /// </summary>
        private void MitarbeiterTextBox_TextChanged(object sender, EventArgs e)
        {
            // Hinweis follows the text only while no Mitarbeiter name is remembered, for example
            // during a load of a new row, where the field is null.
            if (string.IsNullOrEmpty(this.mitarbeiter))
            {
                this.HinweisMitarbeiterCheckBox.Checked = !string.IsNullOrEmpty(this.MitarbeiterTextBox.Text);
            }

            this.SetChangeFlag(true);
        }

        /// <summary>
        /// Behandelt Änderungen in DropDown "Status"
        /// </summary>
        protected virtual void StatusDropDown_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only user changes offer templates. Loads and dropdown rebuilds return here.
            if (this.changeIntern)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // A null or non-numeric selection skips the template step, but the flag and event
            // below still fire.
            if (this.StatusDropDown.SelectedValue.ToIntNullableAware() is {} statusId)
            {
                var sbjToAdd = this.kontaktManager.GetKontaktbetreff(statusId);
                var txtToAdd = this.kontaktManager.GetKontakttext(statusId);

                // The question is asked only when the status has a subject or a body template.
                if (!string.IsNullOrEmpty(sbjToAdd) || !string.IsNullOrEmpty(txtToAdd))
                {
                    if (MessageBoxLanneno.ShowQuestionMessage("Soll der hinterlegte Text eingefügt werden?") == DialogResult.Yes)
                    {
                        var bisherigesStichwort = this.StichwortTextBox.Text;

                        // The template subject comes first and the old keyword follows after "_".
                        // Template "A" and old keyword "B" give "A_B", and an empty old keyword
                        // gives just "A".
                        this.StichwortTextBox.Text = sbjToAdd;
                        if (!string.IsNullOrEmpty(bisherigesStichwort))
                        {
                            this.StichwortTextBox.Text += "_" + bisherigesStichwort;
                        }

                        var bisherigerText = this.RichTextEditor.Text;

                        // The template body comes first, then a carriage return, "---" and the
                        // previous text. An empty previous text leaves only the template.
                        this.RichTextEditor.Text = txtToAdd;
                        if (!string.IsNullOrEmpty(bisherigerText))
                        {
                            this.RichTextEditor.Text += "\r---" + bisherigerText;
                        }
                    }
                }
            }
            // Raised whether or not a template was inserted, so parents always learn about the
            // user's status change.
            this.SetChangeFlag(true);
            this.StatusGeaendert?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Übernimmt das gemerkte Stichwort.
        /// </summary>
        private void StichwortUebernehmenButton_Click(object sender, EventArgs e)
        {
            // Restores the keyword remembered when "Hinzufügen" switched to a new row. The button
            // is visible only while that keyword is not empty.
            this.StichwortTextBox.Text = this.stichwortText;
            this.StichwortTextBox.Focus();
        }

        /// <summary>
        /// Öffnet die Dokumente des Kontakts.
        /// </summary>
        private void DokumenteToolStripButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The checks run in order: existing contact, then Kontaktart, then status. Only the
            // first failing check is reported.
            if (this.IsNewRow)
            {
                MessageBoxLanneno.ShowExclamationMessage("Sie müssen erst einen Kontakt erstellen");
            }

            else
            {
                if (!this.Kontaktart.HasValue)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Es wurde keine Kontaktart gewählt");
                }
                else
                {
                    if (!this.Status.HasValue)
                    {
                        MessageBoxLanneno.ShowExclamationMessage("Es wurde noch kein Status gewählt");
                    }
                    else
                    {
                        // The button is disabled while the window is opened. Show is not modal, so
                        // it is enabled again right after.
                        this.DokumenteToolStripButton.Enabled = false;
                        frmVorlage formVorlage;
                        // IsFormAlreadyOpen returns an open instance or null. An open instance is
                        // only brought forward and keeps the contact it was started with.
                        if ((formVorlage = (frmVorlage) MdiManager.IsFormAlreadyOpen(typeof(frmVorlage))) == null)
                        {
                            formVorlage = new frmVorlage(DokumentenZuordnung.Kontakt);
                            formVorlage.InitForm(this.KontaktFilter, this.kontaktid, this.Kontaktart, this.Status);
                            // Subscribed only on instances created here, so a window that was
                            // already open does not refresh this control when it sends mail.
                            formVorlage.EMailSent += this.frmVorlage_EMailSent;
                            formVorlage.Show();
                        }
                        else
                        {
                            formVorlage.Select();
                        }

                        this.DokumenteToolStripButton.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Öffnet die Mail-Details des Kontakts.
        /// </summary>
        private void EMailSendenToolStripButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Contacts with the Mitarbeiter type are refused before any other check.
            if (this.KontaktFilter.TypFilter == lanneno.enums.Kontakt.KontaktTyp.Mitarbeiter)
            {
                MessageBoxLanneno.ShowExclamationMessage("Mail-Details können nicht bei Kontakten mit Mitarbeiterbezug angezeigt werden!");
            }
            else if (this.IsNewRow)
            {
                MessageBoxLanneno.ShowExclamationMessage("Sie müssen erst einen Kontakt erstellen");
            }
            else
            {
                var filterId = FilterHelper.GetFilter(this.KontaktFilter.ToString());
                if ((this.emailClient = (frmEmailClient) MdiManager.IsFormAlreadyOpen(typeof(frmEmailClient))) == null)
                {
                    // HTML contacts pass empty content. Plain contacts pass the editor text as the
                    // starting content of the mail window.
                    var content = this.isHTML ? "" : this.RichTextEditor.Text;

                    this.emailClient = new frmEmailClient();
                    this.emailClient.InitForm(this.KontaktFilter.PrimaryKeyFilter, null, filterId, this.Kontaktart.ToString(), this.Status.ToString(), this.KontaktID, content);
                    // Subscribed only on newly created windows. The handler reloads the contact
                    // when the window closes with OK.
                    this.emailClient.FormClosed += this.frmEmailClient_FormClosed;
                    this.emailClient.Show();
                }
                else
                {
                    var ekKid = this.emailClient.KontaktID;
                    var kId = this.KontaktID;

                    // Status.ToString() on a null status gives an empty string, so a window opened
                    // for another contact or status is reported instead of reused.
                    if (ekKid != kId || this.emailClient.StatusID != Status.ToString())
                    {
                        MessageBoxLanneno.ShowExclamationMessage("Das geöffnete Mail-Details-Fenster nutzt einen anderen Kontakt und / oder einen anderen Status!");
                    }
                    else
                    {
                        this.emailClient.Select();
                    }
                }
            }
        }

        /// <summary>
        /// Ordnet den Kontakt einer Insolvenz zu.
        /// </summary>
        private void InsolvenzZuordnenToolStripButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The choice is limited to the Insolvenzen of the company in the filter.
            using (frmInsolvenzAuswahl insolvenzAuswahl = new frmInsolvenzAuswahl(this.KontaktFilter.PrimaryKeyFilter))
            {
                if (insolvenzAuswahl.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the field is set. The assignment reaches the database when WriteData
                    // copies it into InsolvenzID.
                    this.kontaktInsolvenzID = insolvenzAuswahl.AusgewaehlteInsolvenz.InsolvenzID;
                    this.SetChangeFlag(true);
                }
            }
        }

        /// <summary>
        /// Zeigt die Kontakt-Email an.
        /// </summary>
        private void KontaktEmailToolStripButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.IsNewRow)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es kann keine Kontakt-Email bei einem neuen Kontakt angezeigt werden");
            }
            else
            {
                using frmKontaktEmailDetails emailDetails = new frmKontaktEmailDetails(this.KontaktID.Value);
                // Modal. The using declaration disposes the dialog when the else block ends.
                emailDetails.ShowDialog(this);
            }
        }

        /// <summary>
        /// Erstellt einen neuen Kontakt bzw. kehrt zum vorherigen Kontakt zurück.
        /// </summary>
        private void KontaktHinzufuegenToolStripButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Switches between the two modes: on a new row it goes back to the remembered contact,
            // and on an existing one it starts a new row that answers it.
            if (this.IsNewRow)
            {
                // A new row with no remembered contact has nowhere to return to, so the click does
                // nothing.
                if (!this.idPreviousKontakt.HasValue)
                {
                    return;
                }

                // The setter loads the previous contact, after which the remembered id and keyword
                // are dropped.
                this.KontaktID = this.idPreviousKontakt;
                this.idPreviousKontakt = null;
                this.stichwortText = null;
                this.sptTextSetzen();
            }
            else
            {
                // The backing field is cleared directly, so no load happens until the ReadData
                // below. The remembered id survives ReadData's new-row branch and is stored by
                // WriteData as PreviousKontaktID.
                this.idPreviousKontakt = this.kontaktid;
                this.stichwortText = this.StichwortTextBox.Text;
                this.kontaktid = null;
                this.sptTextSetzen();
            }

            this.KontaktHinzufuegenToolStripButtonTextSetzen();
            // On the return path the KontaktID setter has already started a load, so this call
            // overlaps it. readDataAktiv keeps changeIntern set until both loads finish.
            this.ReadData();
            this.StichwortTextBox.Focus();
        }

        /// <summary>
        /// Öffnet den Korrespondenzverlauf.
        /// </summary>
        private async void KorrespondenzverlaufToolStripButton_Click(object sender, EventArgs e)
        {
            // async void: the window is shown only after InitializeAsync completes, and exceptions
            // are not returned to the caller.
            Cursor.Current = Cursors.WaitCursor;
            if (this.IsNewRow)
            {
                MessageBoxLanneno.ShowExclamationMessage("Sie müssen erst einen neuen Kontakt erstellen.");
            }
            else
            {
                if ((this.formKorrespondenzverlauf = (frmKorrespondenzverlauf) MdiManager.IsFormAlreadyOpen(typeof(frmKorrespondenzverlauf))) == null)
                {
                    // kontaktid.Value is safe here because IsNewRow was checked above.
                    this.formKorrespondenzverlauf = new frmKorrespondenzverlauf(this.kontaktid.Value);
                    await this.formKorrespondenzverlauf.InitializeAsync();
                    this.formKorrespondenzverlauf.Show(this);
                }
                else
                {
                    // An open history window is only brought forward, even if it was opened for
                    // another contact.
                    this.formKorrespondenzverlauf.Select();
                }
            }
        }

        /// <summary>
        /// Löscht den Kontakt.
        /// </summary>
        private void LoeschenToolStripButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.IsNewRow)
            {
                MessageBoxLanneno.ShowExclamationMessage("Sie können keinen neuen Kontakt löschen");
            }
            else
            {
                // Every answer except No goes ahead with the deletion.
                if (MessageBoxLanneno.ShowQuestionMessage("Sind Sie sicher, dass der Kontakt gelöscht werden soll?") != DialogResult.No)
                {
                    // Deletes by id and filter type on behalf of the current user. If this throws,
                    // no history row is written and Deleted is not raised.
                    lanneno.Kontakte.KontaktManager.DeleteKontakte(new List<long> {this.kontaktid.Value}, this.KontaktFilter.TypFilter, lanneno.User.UserProviderService.Instance.GetUserId());

                    // The history row is written after the deletion and keeps the keyword as it
                    // currently appears in the text box, with the deletion time and user.
                    SqlAccessor.Insert(new KontaktHistorie()
                                           {
                                               KontaktID = this.kontaktid.Value,
                                               Stichwort = this.StichwortTextBox.Text,
                                               DateDelete = DateTime.Now,
                                               UserDelete = Sitzung.GetIDUser()
                                           });
                    // IsDeleted lets the parent tell that the shown contact no longer exists.
                    // Deleted passes its id.
                    this.IsDeleted = true;
                    this.Deleted?.Invoke(this, new KontaktEventArgs(this.kontaktid.Value));
                }
            }
        }

        /// <summary>
        /// Speichert den Kontakt.
        /// </summary>
        private async void SpeichernToolStripButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // async void handler. The bool result of WriteData is not used here, because WriteData
            // shows its own messages.
            await this.WriteData();
        }

        /// <summary>
        /// Prüft, ob die Daten korrekt ausgefüllt wurden.
        /// </summary>
        public bool CheckData()
        {
            // Each failed check shows a message, moves focus or opens the matching dropdown, and
            // returns false. Only the first failure is reported.
            if (string.IsNullOrWhiteSpace(this.StichwortTextBox.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Das Stichwort fehlt");
                this.StichwortTextBox.Focus();
                return false;
            }

            if (!this.Kontaktart.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("Kontaktart fehlt");
                this.KontaktartDropDown.ShowDropDown();
                return false;
            }

            if (!this.Status.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("Status fehlt");
                this.StatusDropDown.ShowDropDown();
                return false;
            }

            // SelectedIndex -1 or a null value both count as missing, so an item without a value
            // is rejected too.
            if (this.KorrespondenztypDropDown.SelectedIndex == -1 || this.KorrespondenztypDropDown.SelectedValue is null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Korrespondenztyp fehlt");
                this.KorrespondenztypDropDown.ShowDropDown();
                return false;
            }

            // Prüft, ob der Kontakt zwischenzeitlich von einem anderen Benutzer geändert wurde.
            if (!this.IsNewRow && this.kontaktGeaendertAm.HasValue && this.kontaktGeaendertAm.Value != this.kontaktManager.GetÄnderungsdatum(this.kontakt.ID))
            {
                // The timestamp from the last load or save must equal the stored one exactly. New
                // rows and contacts without a stored timestamp skip this check.
                MessageBoxLanneno.ShowExclamationMessage("Der Kontakt wurde bereits von einem anderen Benutzer geändert. Er kann nicht mehr bearbeitet werden.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gibt an, ob fortgefahren werden darf. Dies ist der Fall, falls der Kontakt nicht neu ist und nicht geändert wurde,
        /// oder falls der Benutzer das Verwerfen der Änderungen bestätigt.
        /// </summary>
        public bool ChangesSavedOrContinueApproved()
        {
            // An existing unchanged contact passes without a question. A new row always asks, even
            // when nothing was typed.
            return (!this.IsNewRow && !this.Changed) || MessageBoxLanneno.ShowQuestionMessage("Es wurden Änderungen am Kontakt vorgenommen. Möchten Sie fortfahren und die Änderungen verwerfen?") == DialogResult.Yes;
        }

        /// <summary>
        /// Prüft, ob ein Dokument vorhanden ist, wenn, je nach gewähltem Status, ein Dokument vorhanden sein muss.
        /// </summary>
        public bool CheckKontaktStatusDokument()
        {
            // Returns true when there is no id, no status, a status outside
            // StatusDokumentNotwendig, or documents that exist. Example: status 13 without
            // documents gives a message and false.
            if (this.KontaktID.HasValue)
            {
                if (this.Status.HasValue)
                {
                    // StatusDokumentNotwendig builds a new list on each access, so the list cannot
                    // be changed from outside.
                    if (StatusDokumentNotwendig.Contains(this.Status.Value))
                    {
                        if (!KontaktDocsRepository.Current.DokumenteVorhanden(this.KontaktID.Value))
                        {
                            MessageBoxLanneno.ShowExclamationMessage("Der angewählte Status benötigt ein Dokument. Bitte wählen Sie im nächsten Schritt eine Vorlage aus!");
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Aktualisiert die Farbe des Buttons "Dokumente", falls ein Dokument vorhanden ist.
        /// </summary>
        private void DokumenteButtonFarbeAktualisieren()
        {
            // New rows have no documents, so they always get the standard color.
            if (this.IsNewRow)
            {
                this.DokumenteToolStripButton.BackColor = this.standardBackColor;
            }
            else
            {
                // kontaktid.Value is safe because IsNewRow was checked.
                bool kontaktDocsVorhanden = KontaktDocsRepository.Current.KontaktDocsVorhanden(this.kontaktid.Value);
                this.DokumenteToolStripButton.BackColor = kontaktDocsVorhanden ? this.vorhandenBackColor : this.standardBackColor;
            }
        }

        /// <summary>
        /// Aktualisiert die Farbe des Buttons "Kontaktemail", falls eine Antwort- oder Email-Dokument vorhanden ist
        /// </summary>
        private void KontaktEmailButtonFarbeAktualisieren()
        {
            // For a new row only the color is reset. Enabled keeps its previous value.
            if (this.IsNewRow)
            {
                this.KontaktEmailToolStripButton.BackColor = this.standardBackColor;
            }
            else
            {
                var vorhanden = KontaktEmailRepository.Current.GetKontaktEmail(this.KontaktID.Value) != null;
                this.KontaktEmailToolStripButton.BackColor = vorhanden ? this.vorhandenBackColor : this.standardBackColor;
                // For existing contacts the button is clickable only when an email exists for
                // them.
                this.KontaktEmailToolStripButton.Enabled = vorhanden;
            }
        }

        /// <summary>
        /// Springt zum ersten Eingabefeld, das Ausfüllt werden muss und soll.
        /// </summary>
        public void JumpToFirstField()
        {
            // The Stichwort field is the first input that CheckData requires.
            this.StichwortTextBox.Focus();
        }

        /// <summary>
        /// Initializes async
        /// </summary>
        public async Task initializeAsync()
        {
            // Lets a host prepare the WebView ahead of time. ReadData initializes it again before
            // showing HTML.
            await LANNENO.UI.Winforms.WebView2Setup.WebView2Helper.InitializeAsync(this.HtmlWebView, true);
        }

        /// <summary>
        /// Lädt die Daten nach <see cref="kontaktid"/>.
        /// </summary>
        protected virtual async void ReadData()
        {
            // The caller's changeIntern value is saved by the first of overlapping loads and
            // restored in finally when the last one finishes, so ReadData can be
            // nested inside other internal updates without switching the control back to reactive
            // too early.
            if (this.readDataAktiv++ == 0)
            {
                this.readDataChangeInternBuffer = this.changeIntern;
            }

            try
            {
                // Set for the whole load, so the many value changes below neither mark the contact
                // nor raise user events.
                this.changeIntern = true;

                // Resets the editors to the plain-text view. Further down, visibility is switched
                // between RichTextEditor and HtmlWebView.
                this.RichTextEditor.Show();
                this.HtmlTextEditor.Hide();

                if (this.IsNewRow)
                {
                    // A new row starts with the current user as creator and Mitarbeiter, the
                    // initial Kontaktart and status from the host, Bearbeitungsstatus 1, Prio 0
                    // and the current time.
                    this.kontakt = new lanneno.Data.Entities.Kontakt.Kontakt
                                       {
                                           AngelegtVon = this.currentUser.ID,
                                           MitarbeiterID = this.currentUser.ID,
                                           Kontaktart = this.InitialeKontaktartID,
                                           Status = this.InitialeKontaktStatusID,
                                           IDBearbeitungsstatus = 1,
                                           Prio = 0,
                                           Erstelldatum = DateTime.Now
                                       };

                    // Runs after kontakt is assigned, because KontaktartenLaden reads
                    // kontakt.Kontaktart for its exception id and IsNewRow for its filter.
                    this.KontaktartenLaden();
                    this.externerTeilnehmer = null;
                    this.mitarbeiter = null;
                    this.kontaktGeaendertAm = null;
                    this.ExternerTeilnehmerTextBox.Text = null;
                    this.HinweisExternerTeilnehmerCheckBox.Checked = true;
                    // While the field mitarbeiter is null this text change lets
                    // MitarbeiterTextBox_TextChanged check Hinweis. The next line sets it
                    // explicitly anyway.
                    this.MitarbeiterTextBox.Text = this.currentUser.UserID;
                    this.HinweisMitarbeiterCheckBox.Checked = true;
                    this.WVZeitpunktDateTimePicker.NullableValue = null;
                    lanneno.Extensions.RadDropDownListExtensions.ResetSelectedValue(this.WVArtDropDown);
                    this.OnlineNeinRadioButton.IsChecked = true;
                    this.StichwortTextBox.Text = null;
                    // Kontaktart is selected before Status because the Kontaktart change handler
                    // rebuilds the status list even during loads.
                    lanneno.Extensions.RadDropDownListExtensions.SetSelectedValue(this.KontaktartDropDown, this.kontakt.Kontaktart);
                    lanneno.Extensions.RadDropDownListExtensions.SetSelectedValue(this.StatusDropDown, this.kontakt.Status);
                    this.BearbeitungsstatusDropDown.SelectedValue = this.kontakt.IDBearbeitungsstatus;
                    this.PrioritaetDropDown.SelectedValue = this.kontakt.Prio;
                    lanneno.Extensions.RadDropDownListExtensions.ResetSelectedValue(this.KorrespondenztypDropDown);
                    this.ErstelldatumDateTimePicker.Value = this.kontakt.Erstelldatum;
                    this.kontaktInsolvenzID = null;
                    this.RichTextEditor.Text = null;
                    this.isHTML = false;
                }
                else
                {
                    // Control returns to the caller here. The rest of the load finishes when the
                    // API call completes.
                    this.kontakt = await this.apiService.GetKontakt(this.kontaktid.Value);

                    this.KontaktartenLaden();
                    var externerTeilnehmerId = this.kontakt.ExternerTeilnehmerID;
                    var mitarbeiterId = this.kontakt.MitarbeiterID;
                    // Resolves the stored ids to UserIDs for display. Without a Mitarbeiter the
                    // session user name is shown.
                    this.externerTeilnehmer = externerTeilnehmerId.HasValue ? this.userClient.GetUser(externerTeilnehmerId.Value).UserID : null;
                    this.mitarbeiter = mitarbeiterId.HasValue ? this.userClient.GetUser(mitarbeiterId.Value).UserID : Sitzung.GetUserName();
                    // Stored for CheckData's check against later changes by other users.
                    this.kontaktGeaendertAm = this.kontaktManager.GetÄnderungsdatum(this.KontaktID.Value);
                    // Keeps the link to the answered contact, so a later WriteData stores the same
                    // PreviousKontaktID again.
                    this.idPreviousKontakt = this.kontakt.PreviousKontaktID;
                    this.ExternerTeilnehmerTextBox.Text = this.externerTeilnehmer;
                    this.HinweisExternerTeilnehmerCheckBox.Checked = this.kontakt.HinweisExternerTeilnehmer ?? false;
                    this.MitarbeiterTextBox.Text = this.mitarbeiter;
                    this.HinweisMitarbeiterCheckBox.Checked = this.kontakt.HinweisMitarbeiter ?? false;
                    this.WVZeitpunktDateTimePicker.NullableValue = this.kontakt.WVDatum;
                    lanneno.Extensions.RadDropDownListExtensions.SetSelectedValue(this.WVArtDropDown, this.kontakt.IDVW_Art);
                    // Only the stored value 1 counts as online. Every other value selects "Nein".
                    var online = this.kontakt.Online == 1;
                    this.OnlineJaRadioButton.IsChecked = online;
                    this.OnlineNeinRadioButton.IsChecked = !online;
                    this.StichwortTextBox.Text = this.kontakt.Strichwort;
                    // .Value on Kontaktart and Status means existing contacts are expected to have
                    // both set.
                    lanneno.Extensions.RadDropDownListExtensions.SetSelectedValue(this.KontaktartDropDown, this.kontakt.Kontaktart.Value);
                    lanneno.Extensions.RadDropDownListExtensions.SetSelectedValue(this.StatusDropDown, this.kontakt.Status.Value);
                    lanneno.Extensions.RadDropDownListExtensions.SetSelectedValue(this.BearbeitungsstatusDropDown, this.kontakt.IDBearbeitungsstatus);
                    lanneno.Extensions.RadDropDownListExtensions.SetSelectedValue(this.PrioritaetDropDown, this.kontakt.Prio);
                    lanneno.Extensions.RadDropDownListExtensions.SetSelectedValue(this.KorrespondenztypDropDown, this.kontakt.KorrespondenzTypID);
                    this.ErstelldatumDateTimePicker.NullableValue = this.kontakt.Erstelldatum;
                    this.kontaktInsolvenzID = this.kontakt.InsolvenzID;

                    // Stands in for the editor text when Info is null.
                    string editorText = "</html>";
                    if (kontakt.Info != null)
                    {
                        editorText = this.kontakt.Info;
                    }

                    this.RichTextEditor.Text = editorText;
                    // The read-only flag is decided only from who created the contact.
                    // ReadOnlyModusSetzen disables the inputs and ReadOnlyModusAufheben enables
                    // them again for an editable contact.
                    this.IsReadOnly = lanneno.Manager.Kontakte.KontaktHelper.KontaktIsLANREVIOReadonlyKontakt(this.kontakt.AngelegtVon);
                    // Decided from both content and creator. HTML contacts are shown in
                    // HtmlWebView and keep their Info on save.
                    this.isHTML = lanneno.Manager.Kontakte.KontaktHelper.KontaktIsHTMLKontakt(this.kontakt.Info, this.kontakt.AngelegtVon);

                    // Runs before the read-only branch, so read-only mode can still disable both
                    // dropdowns, while ReadOnlyModusAufheben leaves this result in place.
                    this.KontaktartBerechtigungenSetzen();
                    if (this.IsReadOnly)
                    {
                        this.ReadOnlyModusSetzen();
                    }
                    else
                    {
                        this.ReadOnlyModusAufheben();
                    }
                }

                if (this.isHTML)
                {
                    // The WebView is initialized before NavigateToString, and the HTML comes from
                    // KontaktHelper's conversion of Info.
                    await WebView2Helper.InitializeAsync(this.HtmlWebView, true);
                    var htmlText = lanneno.Manager.Kontakte.KontaktHelper.GetHtmlTextForKontakt(this.kontakt.Info);
                    this.HtmlWebView.NavigateToString(htmlText);
                }

                // Exactly one of RichTextEditor and HtmlWebView is visible.
                this.RichTextEditor.Visible = !this.isHTML;
                this.HtmlWebView.Visible = this.isHTML;
                this.RichTextEditor.ReadOnly = this.IsReadOnly;
                this.DokumenteButtonFarbeAktualisieren();
                this.KontaktEmailButtonFarbeAktualisieren();
                // Calls with false always apply, even while changeIntern is true, so every load
                // ends unchanged.
                this.SetChangeFlag(false);
                this.KontaktHinzufuegenToolStripButtonTextSetzen();
                this.SetSpeichernButtonActivation();
                // Raised while changeIntern is still true, so changes that subscribers make do not
                // mark the contact as changed.
                this.DataReading?.Invoke(this, new EventArgs());
            }
            finally
            {
                if (--this.readDataAktiv == 0)
                {
                    this.changeIntern = this.readDataChangeInternBuffer;
                }
            }
        }

        /// <summary>
        /// Setzt die Steuerelemente in den ReadOnly-Status
        /// </summary>
        private void ReadOnlyModusSetzen()
        {
            // Disables every input that a user could change, including the HTML editor.
            this.ExternerTeilnehmerTextBox.Enabled = false;
            this.HinweisExternerTeilnehmerCheckBox.Enabled = false;
            this.ExternerTeilnehmerAuswaehlenButton.Enabled = false;
            this.MitarbeiterTextBox.Enabled = false;
            this.HinweisMitarbeiterCheckBox.Enabled = false;
            this.MitarbeiterAuswaehlenButton.Enabled = false;
            this.WVZeitpunktDateTimePicker.Enabled = false;
            this.WVArtDropDown.Enabled = false;
            this.OnlineJaRadioButton.Enabled = false;
            this.StichwortTextBox.Enabled = false;
            this.KontaktartDropDown.Enabled = false;
            this.StatusDropDown.Enabled = false;
            this.BearbeitungsstatusDropDown.Enabled = false;
            this.KorrespondenztypDropDown.Enabled = false;
            this.PrioritaetDropDown.Enabled = false;
            this.ErstelldatumDateTimePicker.Enabled = false;
            this.BZStempelEinfuegenButton.Enabled = false;
            this.HtmlTextEditor.IsReadOnly = true;
            
            // Blocks delete, mail and new-contact actions. SetSpeichernButtonActivation then
            // disables Save because IsReadOnly is true.
            this.LoeschenToolStripButton.Enabled = false;
            this.EMailSendenToolStripButton.Enabled = false;
            this.KontaktHinzufuegenToolStripButton.Enabled = false;
            this.SetSpeichernButtonActivation();
        }

        /// <summary>
        /// Hebt den ReadOnly-Status der Steuerelemente wieder auf
        /// </summary>
        private void ReadOnlyModusAufheben()
        {
            // Not every input is re-enabled: the participant and Mitarbeiter text boxes,
            // Kontaktart, Status, Priorität and Erstelldatum are left to the designer defaults,
            // KontaktartBerechtigungenSetzen and ApplyUserRights.
            this.HinweisExternerTeilnehmerCheckBox.Enabled = true;
            this.HinweisMitarbeiterCheckBox.Enabled = true;
            this.WVZeitpunktDateTimePicker.Enabled = true;
            this.WVArtDropDown.Enabled = true;
            this.OnlineJaRadioButton.Enabled = true;
            this.StichwortTextBox.Enabled = true;
            this.BearbeitungsstatusDropDown.Enabled = true;
            this.KorrespondenztypDropDown.Enabled = true;
            this.BZStempelEinfuegenButton.Enabled = true;
            this.HtmlTextEditor.IsReadOnly = false;
            this.LoeschenToolStripButton.Enabled = true;
            this.EMailSendenToolStripButton.Enabled = true;
            this.KontaktHinzufuegenToolStripButton.Enabled = true;
            // Role checks run last so that they can again restrict the choose buttons, Save,
            // Delete and Priorität.
            this.ApplyUserRights();
        }

        /// <summary>
        /// Nach dem Laden des Kontaktes wird gesetz, ob der sptButton angezeigt wird
        /// </summary>
        private void sptTextSetzen()
        {
            // The correspondence list gets null for a new row and the shown id otherwise.
            if (this.IsNewRow)
            {
                this.KorrespondenzControl.IDKontakt = null;
            }
            else
            {
                this.KorrespondenzControl.IDKontakt = this.kontaktid;
            }


            // The copy button appears only while a keyword is remembered from "Hinzufügen".
            this.StichwortUebernehmenButton.Visible = !string.IsNullOrEmpty(this.stichwortText);
        }

        /// <summary>
        /// Setzt, dass der Kotakt geändert wurde.
        /// </summary>
        public void SetChangeFlag(bool changed)
        {
            // Ignores "changed" during internal updates, while "unchanged" is always applied. For
            // example, a load that sets Stichwort leaves Changed false, and its closing
            // SetChangeFlag(false) clears any earlier edit.
            if (this.changeIntern && changed)
            {
                return;
            }

            this.Changed = changed;
            // Save state is recomputed after every flag change.
            this.SetSpeichernButtonActivation();
        }

        /// <summary>
        /// Speichert die Daten ab.
        /// </summary>
        protected virtual async Task<bool> WriteData()
        {
            // Validation failures return false with nothing written.
            if (!this.CheckData())
            {
                return false;
            }

            if (this.IsNewRow)
            {
                // Keeps Save from being clicked again while the create call is awaited. The reload
                // that follows calls SetSpeichernButtonActivation again.
                this.SpeichernToolStripButton.Enabled = false;
            }

            // fülle den kontakt ab
            this.kontakt.IDFirma = this.KontaktFilter.TypFilter == lanneno.enums.Kontakt.KontaktTyp.Firma ? this.KontaktFilter.PrimaryKeyFilter : (long?) null;
            // Datum and GeaendertAm both take the time of this save. Erstelldatum keeps the value
            // from the entity.
            this.kontakt.Datum = DateTime.Now;
            this.kontakt.HinweisExternerTeilnehmer = this.HinweisExternerTeilnehmerCheckBox.Checked;
            this.kontakt.HinweisMitarbeiter = this.HinweisMitarbeiterCheckBox.Checked;
            this.kontakt.WVDatum = this.WVZeitpunktDateTimePicker.NullableValue;
            // Each dropdown value is read with the type of its entity field. Empty selections
            // become null.
            this.kontakt.IDVW_Art = this.WVArtDropDown.GetSelectedValue<int?>();
            this.kontakt.Online = Convert.ToInt16(this.OnlineJaRadioButton.IsChecked ? 1 : 0);
            this.kontakt.Strichwort = this.StichwortTextBox.Text;
            this.kontakt.Kontaktart = this.KontaktartDropDown.GetSelectedValue<long?>();
            this.kontakt.Status = this.StatusDropDown.GetSelectedValue<long?>();
            this.kontakt.IDBearbeitungsstatus = this.BearbeitungsstatusDropDown.GetSelectedValue<short?>();
            this.kontakt.Prio = this.PrioritaetDropDown.GetSelectedValue<int?>();
            this.kontakt.KorrespondenzTypID = this.KorrespondenztypDropDown.GetSelectedValue<int?>();
            this.kontakt.PreviousKontaktID = this.idPreviousKontakt;
            this.kontakt.InsolvenzID = this.kontaktInsolvenzID;
            this.kontakt.GeaendertAm = DateTime.Now;
            this.kontakt.BearbeitetVon = this.currentUser.ID;

            // For HTML contacts Info is not taken from the plain editor, so the stored HTML stays
            // as loaded.
            if (!this.isHTML)
            {
                this.kontakt.Info = this.RichTextEditor.Text;
            }

            // Raised after all inputs are copied, so subscribers can overwrite any field before it
            // is stored.
            this.Saving?.Invoke(this, this.kontakt);

            // speichern
            if (this.IsNewRow)
            {
                // New records are created through the API. Firma contacts use KontaktErstellen,
                // Mitarbeiter contacts use GeschaeftspartnerKontaktErstellen with the filter key
                // as int, and other types throw.
                List<string>? dokStatusMapMessages;
                switch (this.KontaktFilter.TypFilter)
                {
                    case lanneno.enums.Kontakt.KontaktTyp.Firma:
                        dokStatusMapMessages = await this.apiService.KontaktErstellen(this.kontakt);
                        break;

                    case lanneno.enums.Kontakt.KontaktTyp.Mitarbeiter:
                        dokStatusMapMessages = await this.apiService.GeschaeftspartnerKontaktErstellen(this.kontakt, this.KontaktFilter.PrimaryKeyFilter.ToInt());
                        break;

                    default:
                        throw new UnhandledEnumValueException(this.KontaktFilter.TypFilter);
                }

                // Any returned message stops the save flow with false: KontaktID is not reassigned
                // and Saved is not raised.
                if (dokStatusMapMessages != null && dokStatusMapMessages.Any())
                {
                    MessageBoxLanneno.ShowFlexibleWarningMessage(this, dokStatusMapMessages);
                    return false;
                }
            }
            else
            {
                // Existing records are written directly with SqlAccessor.Save.
                SqlAccessor.Save(this.kontakt);
            }

            // Setting KontaktID reloads the control from kontakt.ID, so the inputs show the stored
            // state.
            this.KontaktID = this.kontakt.ID;

            // sonstiges nachbereiten
            this.externerTeilnehmer = this.ExternerTeilnehmerTextBox.Text;
            this.mitarbeiter = this.MitarbeiterTextBox.Text;
            // Refreshes the timestamp after the save so that the next CheckData compares against
            // this save.
            this.kontaktGeaendertAm = this.kontaktManager.GetÄnderungsdatum(this.kontaktid.Value);
            this.stichwortText = null;

            this.KontaktHinzufuegenToolStripButtonTextSetzen();
            // Saved goes to this control's subscribers, and RaiseKontaktGespeichert notifies other
            // listeners through GlobalEvents with the id.
            this.Saved?.Invoke(this, new EventArgs());
            GlobalEvents.RaiseKontaktGespeichert(this.kontakt.ID, this);
            // Clears the flag last and recomputes Save.
            this.SetChangeFlag(false);
            return true;
        }

        /// <summary>
        /// Setzt die Rechteeinstellungen
        /// </summary>
        protected virtual void ApplyUserRights()
        {
            // Only the maximum contact role may pick Mitarbeiter or external participant.
            bool benutzerDarfBearbeiten = this.rollenManager.HatRolle(Rolle.HatKontaktBerechtigungMaximal, false);

            this.MitarbeiterAuswaehlenButton.Enabled = benutzerDarfBearbeiten;
            this.ExternerTeilnehmerAuswaehlenButton.Enabled = benutzerDarfBearbeiten;
            // SetSpeichernButtonActivation later recomputes Save from the same role plus read-only
            // mode and Kontaktart.
            this.SpeichernToolStripButton.Enabled = this.rollenManager.HatRolle(Rolle.HatKontaktBerechtigungSchreibErweitert, false);
            this.LoeschenToolStripButton.Visible = this.rollenManager.HatRolle(Rolle.HatKontaktBerechtigungSchreibMaximal, false);
            // Priorität is editable with the delete role, shown as the Delete button's visibility,
            // or with the separate priority role.
            this.PrioritaetDropDown.Enabled = this.LoeschenToolStripButton.Visible || this.rollenManager.HatRolle(Rolle.KannKontaktPrioSetzen, false);

            // The Online choice is visible only with its own role.
            this.OnlineGroupBox.Visible = this.rollenManager.HatRolle(Rolle.DarfKontaktOnlineChecken, false);

            bool hatEmailBerechtigung = this.rollenManager.HatRolle(Rolle.HatEmailBerechtigung, false);
            // The Kontakt-Email button and its separator are shown or hidden together.
            this.KontaktEmailToolStripButton.Visible = hatEmailBerechtigung;
            this.KontaktEmailToolStripSeparator.Visible = hatEmailBerechtigung;
        }

        /// <summary>
        /// Setzt die Leseberechtigung abhängig von der Berechtigung
        /// </summary>
        protected virtual void KontaktartBerechtigungenSetzen()
        {
            if (this.kontakt != null)
            {
                // Both checks use the same Kontaktart permission. Status is also opened when the
                // current user is the contact's external participant or Mitarbeiter.
                bool kontaktartOeffnen = Verwaltung.Classes.Kontakt.KontaktManager.Berechtigung(this.kontakt.Kontaktart.Value);
                bool statusOeffnen = Verwaltung.Classes.Kontakt.KontaktManager.Berechtigung(this.kontakt.Kontaktart.Value) || this.kontakt.ExternerTeilnehmerID == this.currentUser.ID || this.kontakt.MitarbeiterID == this.currentUser.ID;

                this.KontaktartDropDown.Enabled = kontaktartOeffnen;
                this.StatusDropDown.Enabled = statusOeffnen;
            }
        }

        /// <summary>
        /// Setzt die Anfangswerte für die Kontaktart und den Status
        /// </summary>
        private void KontaktartUndStatusVorbelegen()
        {
            // Presets apply only with the preset role. The mandant name decides which pair is
            // used.
            if (this.rollenManager.HatRolle(Rolle.HatKontaktVorbelegung, false))
            {
                if (Sitzung.GetMandant().Contains("PTU"))
                {
                    // Kontaktart is set before Status because its change handler rebuilds the
                    // status list that the status value must come from.
                    this.KontaktartDropDown.SelectedValue = 30;
                    this.StatusDropDown.SelectedValue = 199;
                }

                else
                {
                    this.KontaktartDropDown.SelectedValue = 3;
                    this.StatusDropDown.SelectedValue = 6;
                }
            }
        }

        /// <summary>
        /// Bindet die Bearbeitungsstatuse (z.B. offen, erledigt) mit den verschiedenen Id's an das Db Repo in den DropDown der Bearbeitungsstatuse
        /// </summary>
        private void BearbeitungsstatusLaden()
        {
            // Saves and restores the caller's changeIntern, so nested use inside ReadData leaves
            // it set.
            bool changeInternBuffer = this.changeIntern;

            try
            {
                this.changeIntern = true;
                List<KontaktBrbtStatus> kontaktBrbtStatus = KontaktBrbtStatusRepository.Current.Get();
                // Binds the list and clears the selection, using KontaktBrbtStatus as display
                // member and ID as value member.
                this.BearbeitungsstatusDropDown.SetDataSourceAndResetSelectedValue(kontaktBrbtStatus, "KontaktBrbtStatus", "ID");
            }
            finally
            {
                this.changeIntern = changeInternBuffer;
            }
        }

        /// <summary>
        /// Lädt, abhängig vom aktuell angemeldeten Benutzer, den Benutzer aus der Datenbank (über Id).
        /// </summary>
        private void CurrentUserLaden()
        {
            long loggedInUserId = lanneno.User.UserProviderService.Instance.GetUserId();
            // Looks up the logged-in user through UserClient. The result provides ID, UserID and
            // UserGruppe.
            this.currentUser = this.userClient.GetUser(loggedInUserId);
        }

        /// <summary>
        /// Bindet die Kontaktart dynamisch an die angemeldete Benutzergruppe
        /// </summary>
        private void KontaktartenLaden()
        {
            bool changeInternBuffer = this.changeIntern;

            try
            {
                this.changeIntern = true;
                string displayMember = "Kurz_beschreibung";
                string valueMember = "ID";
                List<lanneno.Data.Entities.Kontakt.Kontaktart> dataSource = null;
                // Uses the shown contact's Kontaktart as the exception id, or 0 when no contact or
                // type is set. The value is passed to the repository together with the forbidden
                // list.
                int exceptionId = (int) (this.kontakt?.Kontaktart ?? 0);
                List<int> ownForbidden;

                // New rows for users without the contact-specific role exclude Kontaktart 71. All
                // other cases pass the list {0}.
                if (this.IsNewRow && !this.rollenManager.HatRolle(Rolle.HatKontaktbezogeneBerechtigung, false))
                {
                    ownForbidden = new List<int> {71};
                }
                else
                {
                    ownForbidden = new List<int> {0};
                }

                // The list is chosen by current user and user group. UserGruppe.Value expects a
                // group to be set.
                dataSource = KontaktartenRepository.GetZugeordneteKontaktartenMitAusnahme(ownForbidden, exceptionId, this.currentUser.ID, this.currentUser.UserGruppe.Value);
                this.KontaktartDropDown.SetDataSourceAndResetSelectedValue(dataSource, displayMember, valueMember);
            }
            finally
            {
                this.changeIntern = changeInternBuffer;
            }

            // Runs after changeIntern is restored to the caller's value. Inside ReadData that
            // value is still true, so the presets do not mark the contact.
            if (this.IsNewRow)
            {
                this.KontaktartUndStatusVorbelegen();
            }
        }

        /// <summary>
        /// Legt den Text des Buttons zum speichern eines Kontakts fest
        /// </summary>
        private void KontaktHinzufuegenToolStripButtonTextSetzen()
        {
            // On a new row the button returns to the previous contact, otherwise it starts a new
            // one. Text, icon and tooltip follow that.
            if (this.IsNewRow)
            {
                this.KontaktHinzufuegenToolStripButton.Text = "Überarbeiten";
                this.KontaktHinzufuegenToolStripButton.Image = Icons.undo_duotone_16;
                this.KontaktHinzufuegenToolStripButton.ToolTipText = "Den Kontakt überarbeiten";
            }
            else
            {
                this.KontaktHinzufuegenToolStripButton.Text = "Hinzufügen";
                this.KontaktHinzufuegenToolStripButton.Image = Icons.plus_circle_duotone_16;
                this.KontaktHinzufuegenToolStripButton.ToolTipText = "Einen neuen Kontakt erstellen";
            }
        }

        /// <summary>
        /// Bindet den neuen Korraespondenztyp an den Repo, welcher in den Tabellen verwaltet und geladen wird (z.B.: Fax)
        /// </summary>
        private void KorrespondenztypenLaden()
        {
            bool changeInternBuffer = this.changeIntern;

            try
            {
                this.changeIntern = true;
                // Sets DataSource directly, so display and value members come from the designer
                // settings.
                this.KorrespondenztypDropDown.DataSource = KorrespondenzTypenRepository.Current.GetKorrespondenzTypen();
            }
            finally
            {
                this.changeIntern = changeInternBuffer;
            }
        }

        /// <summary>
        /// Setzt das Limit der TextBox StichwortTextBox dynamisch auf die Anzahl der Zeichen, die der Datenbankspalte zugewiesen werden kann
        /// </summary>
        private void StichwortMaxLengthSetzen()
        {
            // TableSchema is not loaded in design mode, so the method stops here.
            if (this.isInDesignMode)
            {
                return;
            }

            // Both values come from the Strichwort column. CharacterMaxLength.Value requires a
            // length to be defined.
            this.StichwortTextBox.MaxLength = this.TableSchema.ColumnSchema("Strichwort").CharacterMaxLength.Value;
            this.StichwortTextLength = this.TableSchema.ColumnSchema("Strichwort").CharacterMaxLength.Value;
        }

        /// <summary>
        ///  Bind Priority-Repo to DropDown und BindingSource
        /// </summary>
        private void PrioritaetenLaden()
        {
            bool changeInternBuffer = this.changeIntern;

            try
            {
                this.changeIntern = true;
                // The display member PrioritaetAusnahmen matches the designer setting.
                this.PrioritaetDropDown.SetDataSourceAndResetSelectedValue(PrioritaetRepository.Current.Get(), "PrioritaetAusnahmen", "ID");
            }
            finally
            {
                this.changeIntern = changeInternBuffer;
            }
        }

        /// <summary>
        /// Ruft den TableSchema der Kontakt-Tabelle auf
        /// </summary>
        private void TableSchemaLaden()
        {
            // Reads the schema of table "Kontakt" once per control. It is exposed through
            // TableSchema.
            this.TableSchema = SqlAccessor.GetSchema("Kontakt");
        }

        /// <summary>
        /// Setzt die Aktivierbarkeit des Speichern-Buttons abhängig von der gewählten Kontaktart.
        /// </summary>
        protected virtual void SetSpeichernButtonActivation()
        {
            if (!this.IsReadOnly)
            {
                this.SpeichernToolStripButton.Enabled = !this.IsReadOnly;
            }

            // The final Enabled state depends on read-only mode, the write role and whether a
            // Kontaktart is selected, and the tooltip is always the hint text.
            this.SpeichernToolStripButton.Enabled = !this.IsReadOnly && this.Kontaktart.HasValue && this.rollenManager?.HatRolle(Rolle.HatKontaktBerechtigungSchreibErweitert, false) == true;
            // The tooltip is always the Kontaktart hint, whichever condition disabled the button.
            this.SpeichernToolStripButton.ToolTipText = "Es muss eine Kontaktart gewählt sein";
        }

        /// <summary>
        /// Füllt DropDown StatusDropDown
        /// </summary>
        protected virtual void SetStatusDropDownDataSource()
        {
            bool changeInternBuffer = this.changeIntern;

            try
            {
                this.changeIntern = true;
                // The background is reset on each rebuild.
                this.StatusDropDown.BackColor = System.Drawing.Color.Transparent;

                // With a Kontaktart the list holds its statuses, using Beschreibung and ID.
                // Without one the list is empty and Status becomes null.
                if (this.Kontaktart.HasValue)
                {
                    this.StatusDropDown.SetDataSourceAndResetSelectedValue(StatusRepository.GetStatus(this.Kontaktart.Value), "Beschreibung", "ID");
                }
                else
                {
                    this.StatusDropDown.DataSource = null;
                }
            }
            finally
            {
                this.changeIntern = changeInternBuffer;
            }
        }

        /// <summary>
        /// Bindet WVArt an das DropDown WVArtDropDown
        /// </summary>
        private void WVArtenLaden()
        {
            bool changeInternBuffer = this.changeIntern;

            try
            {
                this.changeIntern = true;
                // Binds the WV kinds with Name as display member and clears the selection.
                this.WVArtDropDown.SetDataSourceAndResetSelectedValue(WVArtRepository.Current.Get(), "Name", "ID");
            }
            finally
            {
                this.changeIntern = changeInternBuffer;
            }
        }

        /// <summary>
        /// Gibt an, ob sich das Steuerelement schließen / löschen lässt.
        /// </summary>
        public bool DisposeAllowed()
        {
            bool result = !this.ChangesSavedOrContinueApproved();

            if (!result)
            {
                result = !this.CheckKontaktStatusDokument();
            }

            return result;
        }

        /// <summary>
        ///     Gibt alle verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">
        ///     <see langword="true" />, wenn verwaltete Ressourcen gelöscht werden sollen, andernfalls
        ///     <see langword="false" />.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // GlobalEvents holds a reference to this handler, so it is removed when the
                // control is disposed.
                GlobalEvents.DocListChanged -= this.GlobalEvents_DocListChanged;
            }

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // The base class releases the child controls.
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        ///     Erforderliche Methode für die Designerunterstützung.
        ///     Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WVArtDropDown = new Telerik.WinControls.UI.RadDropDownList();
            this.WiedervorlageGroupBox = new System.Windows.Forms.GroupBox();
            this.WVArtLabel = new System.Windows.Forms.Label();
            this.WVZeitpunktLabel = new System.Windows.Forms.Label();
            this.WVZeitpunktDateTimePicker = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.MitarbeiterGroupBox = new System.Windows.Forms.GroupBox();
            this.MitarbeiterTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.HinweisMitarbeiterCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.MitarbeiterAuswaehlenButton = new Telerik.WinControls.UI.RadButton();
            this.ExternerTeilnehmerGroupBox = new System.Windows.Forms.GroupBox();
            this.ExternerTeilnehmerTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.HinweisExternerTeilnehmerCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.ExternerTeilnehmerAuswaehlenButton = new Telerik.WinControls.UI.RadButton();
            this.ExternerTeilnehmerEntfernenButton = new Telerik.WinControls.UI.RadButton();
            this.InfoGroupBox = new System.Windows.Forms.GroupBox();
            this.VpStatusInformationRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.StichwortTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ErstelldatumDateTimePicker = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.ErstelldatumLabel = new System.Windows.Forms.Label();
            this.BearbeitungsstatusDropDown = new Telerik.WinControls.UI.RadDropDownList();
            this.StatusDropDown = new Telerik.WinControls.UI.RadDropDownList();
            this.KontaktartDropDown = new Telerik.WinControls.UI.RadDropDownList();
            this.PrioritaetDropDown = new Telerik.WinControls.UI.RadDropDownList();
            this.StichwortUebernehmenButton = new Telerik.WinControls.UI.RadButton();
            this.BZStempelEinfuegenButton = new Telerik.WinControls.UI.RadButton();
            this.KorrespondenztypDropDown = new Telerik.WinControls.UI.RadDropDownList();
            this.KorrespondenztypLabel = new System.Windows.Forms.Label();
            this.PrioritaetLabel = new System.Windows.Forms.Label();
            this.HtmlTextEditor = new Telerik.WinControls.UI.RadRichTextEditor();
            this.RichTextEditor = new System.Windows.Forms.RichTextBox();
            this.BearbeitungsstatusLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.KontaktartLabel = new System.Windows.Forms.Label();
            this.StichwortLabel = new System.Windows.Forms.Label();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.KontaktHinzufuegenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SpeichernToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.LoeschenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.VerknuepfteDatenToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.KorrespondenzverlaufToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DokumenteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EMailSendenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.InsolvenzZuordnenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.KontaktEmailToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.KontaktEmailToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.OnlineGroupBox = new System.Windows.Forms.GroupBox();
            this.OnlineNeinRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.OnlineJaRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.KorrespondenzControl = new lanneno.UI.Kontakte.KorrespondenzControl();
            this.HtmlWebView = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.WVArtDropDown)).BeginInit();
            this.WiedervorlageGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WVZeitpunktDateTimePicker)).BeginInit();
            this.MitarbeiterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MitarbeiterTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinweisMitarbeiterCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitarbeiterAuswaehlenButton)).BeginInit();
            this.ExternerTeilnehmerGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExternerTeilnehmerTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinweisExternerTeilnehmerCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExternerTeilnehmerAuswaehlenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExternerTeilnehmerEntfernenButton)).BeginInit();
            this.InfoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VpStatusInformationRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StichwortTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErstelldatumDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BearbeitungsstatusDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontaktartDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrioritaetDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StichwortUebernehmenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BZStempelEinfuegenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KorrespondenztypDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HtmlTextEditor)).BeginInit();
            this.ToolStrip.SuspendLayout();
            this.OnlineGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineNeinRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineJaRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HtmlWebView)).BeginInit();
            this.SuspendLayout();
            // 
            // WVArtDropDown
            // 
            this.WVArtDropDown.DropDownAnimationEnabled = true;
            this.WVArtDropDown.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.WVArtDropDown.Location = new System.Drawing.Point(70, 47);
            this.WVArtDropDown.Name = "WVArtDropDown";
            this.WVArtDropDown.Size = new System.Drawing.Size(158, 20);
            this.WVArtDropDown.TabIndex = 3;
            this.WVArtDropDown.SelectedValueChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // WiedervorlageGroupBox
            // 
            this.WiedervorlageGroupBox.Controls.Add(this.WVArtLabel);
            this.WiedervorlageGroupBox.Controls.Add(this.WVArtDropDown);
            this.WiedervorlageGroupBox.Controls.Add(this.WVZeitpunktLabel);
            this.WiedervorlageGroupBox.Controls.Add(this.WVZeitpunktDateTimePicker);
            this.WiedervorlageGroupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.WiedervorlageGroupBox.Location = new System.Drawing.Point(709, 49);
            this.WiedervorlageGroupBox.Name = "WiedervorlageGroupBox";
            this.WiedervorlageGroupBox.Size = new System.Drawing.Size(235, 75);
            this.WiedervorlageGroupBox.TabIndex = 4;
            this.WiedervorlageGroupBox.TabStop = false;
            this.WiedervorlageGroupBox.Text = "Wiedervorlage";
            // 
            // WVArtLabel
            // 
            this.WVArtLabel.AutoSize = true;
            this.WVArtLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.WVArtLabel.Location = new System.Drawing.Point(12, 49);
            this.WVArtLabel.Name = "WVArtLabel";
            this.WVArtLabel.Size = new System.Drawing.Size(22, 14);
            this.WVArtLabel.TabIndex = 2;
            this.WVArtLabel.Text = "Art";
            // 
            // WVZeitpunktLabel
            // 
            this.WVZeitpunktLabel.AutoSize = true;
            this.WVZeitpunktLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.WVZeitpunktLabel.Location = new System.Drawing.Point(12, 23);
            this.WVZeitpunktLabel.Name = "WVZeitpunktLabel";
            this.WVZeitpunktLabel.Size = new System.Drawing.Size(51, 14);
            this.WVZeitpunktLabel.TabIndex = 0;
            this.WVZeitpunktLabel.Text = "Zeitpunkt";
            // 
            // WVZeitpunktDateTimePicker
            // 
            this.WVZeitpunktDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.WVZeitpunktDateTimePicker.Location = new System.Drawing.Point(70, 21);
            this.WVZeitpunktDateTimePicker.Name = "WVZeitpunktDateTimePicker";
            this.WVZeitpunktDateTimePicker.Size = new System.Drawing.Size(158, 18);
            this.WVZeitpunktDateTimePicker.TabIndex = 1;
            this.WVZeitpunktDateTimePicker.TabStop = false;
            this.WVZeitpunktDateTimePicker.Value = new System.DateTime(0L);
            this.WVZeitpunktDateTimePicker.ValueChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // MitarbeiterGroupBox
            // 
            this.MitarbeiterGroupBox.Controls.Add(this.MitarbeiterTextBox);
            this.MitarbeiterGroupBox.Controls.Add(this.HinweisMitarbeiterCheckBox);
            this.MitarbeiterGroupBox.Controls.Add(this.MitarbeiterAuswaehlenButton);
            this.MitarbeiterGroupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.MitarbeiterGroupBox.Location = new System.Drawing.Point(520, 49);
            this.MitarbeiterGroupBox.Name = "MitarbeiterGroupBox";
            this.MitarbeiterGroupBox.Size = new System.Drawing.Size(178, 75);
            this.MitarbeiterGroupBox.TabIndex = 3;
            this.MitarbeiterGroupBox.TabStop = false;
            this.MitarbeiterGroupBox.Text = "Mitarbeiter";
            // 
            // MitarbeiterTextBox
            // 
            this.MitarbeiterTextBox.Enabled = false;
            this.MitarbeiterTextBox.Location = new System.Drawing.Point(10, 19);
            this.MitarbeiterTextBox.Name = "MitarbeiterTextBox";
            this.MitarbeiterTextBox.Size = new System.Drawing.Size(130, 20);
            this.MitarbeiterTextBox.TabIndex = 0;
            this.MitarbeiterTextBox.TextChanged += new System.EventHandler(this.MitarbeiterTextBox_TextChanged);
            // 
            // HinweisMitarbeiterCheckBox
            // 
            this.HinweisMitarbeiterCheckBox.Location = new System.Drawing.Point(11, 47);
            this.HinweisMitarbeiterCheckBox.Name = "HinweisMitarbeiterCheckBox";
            this.HinweisMitarbeiterCheckBox.Size = new System.Drawing.Size(91, 18);
            this.HinweisMitarbeiterCheckBox.TabIndex = 2;
            this.HinweisMitarbeiterCheckBox.Text = "mit Hinweis";
            this.HinweisMitarbeiterCheckBox.CheckStateChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // MitarbeiterAuswaehlenButton
            // 
            this.MitarbeiterAuswaehlenButton.Location = new System.Drawing.Point(145, 18);
            this.MitarbeiterAuswaehlenButton.Name = "MitarbeiterAuswaehlenButton";
            this.MitarbeiterAuswaehlenButton.Size = new System.Drawing.Size(24, 22);
            this.MitarbeiterAuswaehlenButton.TabIndex = 1;
            this.MitarbeiterAuswaehlenButton.Text = ">";
            this.MitarbeiterAuswaehlenButton.Click += new System.EventHandler(this.MitarbeiterAuswaehlenButton_Click);
            // 
            // ExternerTeilnehmerGroupBox
            // 
            this.ExternerTeilnehmerGroupBox.Controls.Add(this.ExternerTeilnehmerTextBox);
            this.ExternerTeilnehmerGroupBox.Controls.Add(this.HinweisExternerTeilnehmerCheckBox);
            this.ExternerTeilnehmerGroupBox.Controls.Add(this.ExternerTeilnehmerAuswaehlenButton);
            this.ExternerTeilnehmerGroupBox.Controls.Add(this.ExternerTeilnehmerEntfernenButton);
            this.ExternerTeilnehmerGroupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ExternerTeilnehmerGroupBox.Location = new System.Drawing.Point(331, 49);
            this.ExternerTeilnehmerGroupBox.Name = "ExternerTeilnehmerGroupBox";
            this.ExternerTeilnehmerGroupBox.Size = new System.Drawing.Size(178, 75);
            this.ExternerTeilnehmerGroupBox.TabIndex = 2;
            this.ExternerTeilnehmerGroupBox.TabStop = false;
            this.ExternerTeilnehmerGroupBox.Text = "Externer Teilnehmer";
            // 
            // ExternerTeilnehmerTextBox
            // 
            this.ExternerTeilnehmerTextBox.Enabled = false;
            this.ExternerTeilnehmerTextBox.Location = new System.Drawing.Point(10, 19);
            this.ExternerTeilnehmerTextBox.Name = "ExternerTeilnehmerTextBox";
            this.ExternerTeilnehmerTextBox.Size = new System.Drawing.Size(103, 20);
            this.ExternerTeilnehmerTextBox.TabIndex = 0;
            this.ExternerTeilnehmerTextBox.TextChanged += new System.EventHandler(this.ExternerTeilnehmerTextBox_TextChanged);
            // 
            // HinweisExternerTeilnehmerCheckBox
            // 
            this.HinweisExternerTeilnehmerCheckBox.Location = new System.Drawing.Point(11, 47);
            this.HinweisExternerTeilnehmerCheckBox.Name = "HinweisExternerTeilnehmerCheckBox";
            this.HinweisExternerTeilnehmerCheckBox.Size = new System.Drawing.Size(91, 18);
            this.HinweisExternerTeilnehmerCheckBox.TabIndex = 3;
            this.HinweisExternerTeilnehmerCheckBox.Text = "mit Hinweis";
            this.HinweisExternerTeilnehmerCheckBox.CheckStateChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // ExternerTeilnehmerAuswaehlenButton
            // 
            this.ExternerTeilnehmerAuswaehlenButton.Location = new System.Drawing.Point(146, 20);
            this.ExternerTeilnehmerAuswaehlenButton.Name = "ExternerTeilnehmerAuswaehlenButton";
            this.ExternerTeilnehmerAuswaehlenButton.Size = new System.Drawing.Size(24, 22);
            this.ExternerTeilnehmerAuswaehlenButton.TabIndex = 1;
            this.ExternerTeilnehmerAuswaehlenButton.Text = ">";
            this.ExternerTeilnehmerAuswaehlenButton.Click += new System.EventHandler(this.ExternerTeilnehmerAuswaehlenButton_Click);
            // 
            // ExternerTeilnehmerEntfernenButton
            // 
            this.ExternerTeilnehmerEntfernenButton.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.ExternerTeilnehmerEntfernenButton.Image = lanneno.Resources.Icons.arrow_rotate_left_16;
            this.ExternerTeilnehmerEntfernenButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ExternerTeilnehmerEntfernenButton.Location = new System.Drawing.Point(118, 20);
            this.ExternerTeilnehmerEntfernenButton.Name = "ExternerTeilnehmerEntfernenButton";
            this.ExternerTeilnehmerEntfernenButton.Size = new System.Drawing.Size(24, 22);
            this.ExternerTeilnehmerEntfernenButton.TabIndex = 2;
            this.ExternerTeilnehmerEntfernenButton.Click += new System.EventHandler(this.ExternerTeilnehmerEntfernenButton_Click);
            // 
            // InfoGroupBox
            // 
            this.InfoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoGroupBox.Controls.Add(this.VpStatusInformationRadLabel);
            this.InfoGroupBox.Controls.Add(this.StichwortTextBox);
            this.InfoGroupBox.Controls.Add(this.ErstelldatumDateTimePicker);
            this.InfoGroupBox.Controls.Add(this.ErstelldatumLabel);
            this.InfoGroupBox.Controls.Add(this.BearbeitungsstatusDropDown);
            this.InfoGroupBox.Controls.Add(this.StatusDropDown);
            this.InfoGroupBox.Controls.Add(this.KontaktartDropDown);
            this.InfoGroupBox.Controls.Add(this.PrioritaetDropDown);
            this.InfoGroupBox.Controls.Add(this.StichwortUebernehmenButton);
            this.InfoGroupBox.Controls.Add(this.BZStempelEinfuegenButton);
            this.InfoGroupBox.Controls.Add(this.KorrespondenztypDropDown);
            this.InfoGroupBox.Controls.Add(this.KorrespondenztypLabel);
            this.InfoGroupBox.Controls.Add(this.PrioritaetLabel);
            this.InfoGroupBox.Controls.Add(this.HtmlTextEditor);
            this.InfoGroupBox.Controls.Add(this.RichTextEditor);
            this.InfoGroupBox.Controls.Add(this.BearbeitungsstatusLabel);
            this.InfoGroupBox.Controls.Add(this.StatusLabel);
            this.InfoGroupBox.Controls.Add(this.KontaktartLabel);
            this.InfoGroupBox.Controls.Add(this.StichwortLabel);
            this.InfoGroupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.InfoGroupBox.Location = new System.Drawing.Point(331, 128);
            this.InfoGroupBox.Name = "InfoGroupBox";
            this.InfoGroupBox.Size = new System.Drawing.Size(715, 560);
            this.InfoGroupBox.TabIndex = 6;
            this.InfoGroupBox.TabStop = false;
            this.InfoGroupBox.Text = "Information";
            // 
            // VpStatusInformationRadLabel
            // 
            this.VpStatusInformationRadLabel.Image = lanneno.Resources.Icons.info_circle_duotone_20;
            this.VpStatusInformationRadLabel.Location = new System.Drawing.Point(80, 82);
            this.VpStatusInformationRadLabel.Name = "VpStatusInformationRadLabel";
            this.VpStatusInformationRadLabel.Size = new System.Drawing.Size(22, 22);
            this.VpStatusInformationRadLabel.TabIndex = 17;
            this.VpStatusInformationRadLabel.Visible = false;
            // 
            // StichwortTextBox
            // 
            this.StichwortTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StichwortTextBox.Location = new System.Drawing.Point(108, 25);
            this.StichwortTextBox.Name = "StichwortTextBox";
            this.StichwortTextBox.Size = new System.Drawing.Size(600, 20);
            this.StichwortTextBox.TabIndex = 2;
            this.StichwortTextBox.TextChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // ErstelldatumDateTimePicker
            // 
            this.ErstelldatumDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErstelldatumDateTimePicker.Enabled = false;
            this.ErstelldatumDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ErstelldatumDateTimePicker.Location = new System.Drawing.Point(435, 134);
            this.ErstelldatumDateTimePicker.Name = "ErstelldatumDateTimePicker";
            this.ErstelldatumDateTimePicker.Size = new System.Drawing.Size(127, 18);
            this.ErstelldatumDateTimePicker.TabIndex = 14;
            this.ErstelldatumDateTimePicker.TabStop = false;
            this.ErstelldatumDateTimePicker.Value = new System.DateTime(0L);
            // 
            // ErstelldatumLabel
            // 
            this.ErstelldatumLabel.AutoSize = true;
            this.ErstelldatumLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ErstelldatumLabel.Location = new System.Drawing.Point(382, 137);
            this.ErstelldatumLabel.Name = "ErstelldatumLabel";
            this.ErstelldatumLabel.Size = new System.Drawing.Size(42, 14);
            this.ErstelldatumLabel.TabIndex = 13;
            this.ErstelldatumLabel.Text = "Datum:";
            // 
            // BearbeitungsstatusDropDown
            // 
            this.BearbeitungsstatusDropDown.DefaultItemsCountInDropDown = 12;
            this.BearbeitungsstatusDropDown.DropDownAnimationEnabled = true;
            this.BearbeitungsstatusDropDown.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.BearbeitungsstatusDropDown.Location = new System.Drawing.Point(108, 107);
            this.BearbeitungsstatusDropDown.Name = "BearbeitungsstatusDropDown";
            this.BearbeitungsstatusDropDown.Size = new System.Drawing.Size(259, 20);
            this.BearbeitungsstatusDropDown.TabIndex = 8;
            this.BearbeitungsstatusDropDown.SelectedValueChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // StatusDropDown
            // 
            this.StatusDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusDropDown.DefaultItemsCountInDropDown = 12;
            this.StatusDropDown.DisplayMember = "Status";
            this.StatusDropDown.DropDownAnimationEnabled = true;
            this.StatusDropDown.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.StatusDropDown.Location = new System.Drawing.Point(108, 80);
            this.StatusDropDown.Name = "StatusDropDown";
            this.StatusDropDown.Size = new System.Drawing.Size(600, 20);
            this.StatusDropDown.TabIndex = 6;
            this.StatusDropDown.ValueMember = "StatusID";
            this.StatusDropDown.SelectedValueChanged += new System.EventHandler(this.StatusDropDown_SelectedValueChanged);
            // 
            // KontaktartDropDown
            // 
            this.KontaktartDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KontaktartDropDown.DefaultItemsCountInDropDown = 12;
            this.KontaktartDropDown.DisplayMember = "KontaktartAusnahmen";
            this.KontaktartDropDown.DropDownAnimationEnabled = true;
            this.KontaktartDropDown.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.KontaktartDropDown.Location = new System.Drawing.Point(108, 52);
            this.KontaktartDropDown.Name = "KontaktartDropDown";
            this.KontaktartDropDown.Size = new System.Drawing.Size(600, 20);
            this.KontaktartDropDown.TabIndex = 4;
            this.KontaktartDropDown.ValueMember = "ID";
            this.KontaktartDropDown.SelectedValueChanged += new System.EventHandler(this.KontaktartDropDown_SelectedValueChanged);
            // 
            // PrioritaetDropDown
            // 
            this.PrioritaetDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PrioritaetDropDown.DefaultItemsCountInDropDown = 12;
            this.PrioritaetDropDown.DisplayMember = "PrioritaetAusnahmen";
            this.PrioritaetDropDown.DropDownAnimationEnabled = true;
            this.PrioritaetDropDown.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PrioritaetDropDown.Location = new System.Drawing.Point(435, 107);
            this.PrioritaetDropDown.Name = "PrioritaetDropDown";
            this.PrioritaetDropDown.Size = new System.Drawing.Size(273, 20);
            this.PrioritaetDropDown.TabIndex = 10;
            this.PrioritaetDropDown.ValueMember = "ID";
            this.PrioritaetDropDown.SelectedValueChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // StichwortUebernehmenButton
            // 
            this.StichwortUebernehmenButton.Image = lanneno.Resources.Icons.copy_duotone_16;
            this.StichwortUebernehmenButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.StichwortUebernehmenButton.Location = new System.Drawing.Point(80, 24);
            this.StichwortUebernehmenButton.Name = "StichwortUebernehmenButton";
            this.StichwortUebernehmenButton.Size = new System.Drawing.Size(22, 22);
            this.StichwortUebernehmenButton.TabIndex = 1;
            this.StichwortUebernehmenButton.Visible = false;
            this.StichwortUebernehmenButton.Click += new System.EventHandler(this.StichwortUebernehmenButton_Click);
            // 
            // BZStempelEinfuegenButton
            // 
            this.BZStempelEinfuegenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BZStempelEinfuegenButton.Image = lanneno.Resources.Icons.stamp_duotone_16;
            this.BZStempelEinfuegenButton.Location = new System.Drawing.Point(572, 135);
            this.BZStempelEinfuegenButton.Name = "BZStempelEinfuegenButton";
            this.BZStempelEinfuegenButton.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.BZStempelEinfuegenButton.Size = new System.Drawing.Size(136, 22);
            this.BZStempelEinfuegenButton.TabIndex = 15;
            this.BZStempelEinfuegenButton.Text = "BZ - Stempel";
            this.BZStempelEinfuegenButton.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.BZStempelEinfuegenButton.Click += new System.EventHandler(this.BZStempelEinfuegenButton_Click);
            // 
            // KorrespondenztypDropDown
            // 
            this.KorrespondenztypDropDown.DefaultItemsCountInDropDown = 12;
            this.KorrespondenztypDropDown.DisplayMember = "Bezeichnung";
            this.KorrespondenztypDropDown.DropDownAnimationEnabled = true;
            this.KorrespondenztypDropDown.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.KorrespondenztypDropDown.Location = new System.Drawing.Point(108, 134);
            this.KorrespondenztypDropDown.Name = "KorrespondenztypDropDown";
            this.KorrespondenztypDropDown.Size = new System.Drawing.Size(259, 20);
            this.KorrespondenztypDropDown.TabIndex = 12;
            this.KorrespondenztypDropDown.ValueMember = "KorrespondenzTypID";
            this.KorrespondenztypDropDown.SelectedValueChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // KorrespondenztypLabel
            // 
            this.KorrespondenztypLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KorrespondenztypLabel.AutoSize = true;
            this.KorrespondenztypLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.KorrespondenztypLabel.Location = new System.Drawing.Point(7, 137);
            this.KorrespondenztypLabel.Name = "KorrespondenztypLabel";
            this.KorrespondenztypLabel.Size = new System.Drawing.Size(95, 14);
            this.KorrespondenztypLabel.TabIndex = 11;
            this.KorrespondenztypLabel.Text = "Korrespondenztyp";
            // 
            // PrioritaetLabel
            // 
            this.PrioritaetLabel.AutoSize = true;
            this.PrioritaetLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.PrioritaetLabel.Location = new System.Drawing.Point(382, 109);
            this.PrioritaetLabel.Name = "PrioritaetLabel";
            this.PrioritaetLabel.Size = new System.Drawing.Size(46, 14);
            this.PrioritaetLabel.TabIndex = 9;
            this.PrioritaetLabel.Text = "Priorität";
            // 
            // HtmlTextEditor
            // 
            this.HtmlTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HtmlTextEditor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(189)))), ((int)(((byte)(232)))));
            this.HtmlTextEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.HtmlTextEditor.IsContextMenuEnabled = false;
            this.HtmlTextEditor.IsSelectionMiniToolBarEnabled = false;
            this.HtmlTextEditor.Location = new System.Drawing.Point(8, 167);
            this.HtmlTextEditor.Name = "HtmlTextEditor";
            this.HtmlTextEditor.SelectionFill = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(78)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.HtmlTextEditor.Size = new System.Drawing.Size(700, 386);
            this.HtmlTextEditor.TabIndex = 16;
            this.HtmlTextEditor.SelectionChanged += new System.EventHandler(this.Editor_SelectionChanged);
            this.HtmlTextEditor.TextChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // RichTextEditor
            // 
            this.RichTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RichTextEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.RichTextEditor.Location = new System.Drawing.Point(8, 167);
            this.RichTextEditor.Name = "RichTextEditor";
            this.RichTextEditor.Size = new System.Drawing.Size(700, 386);
            this.RichTextEditor.TabIndex = 17;
            this.RichTextEditor.Text = "";
            this.RichTextEditor.SelectionChanged += new System.EventHandler(this.Editor_SelectionChanged);
            this.RichTextEditor.TextChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // BearbeitungsstatusLabel
            // 
            this.BearbeitungsstatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BearbeitungsstatusLabel.AutoSize = true;
            this.BearbeitungsstatusLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.BearbeitungsstatusLabel.Location = new System.Drawing.Point(7, 110);
            this.BearbeitungsstatusLabel.Name = "BearbeitungsstatusLabel";
            this.BearbeitungsstatusLabel.Size = new System.Drawing.Size(77, 14);
            this.BearbeitungsstatusLabel.TabIndex = 7;
            this.BearbeitungsstatusLabel.Text = "Bearbeitung";
            // 
            // StatusLabel
            // 
            this.StatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.StatusLabel.Location = new System.Drawing.Point(7, 82);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(45, 14);
            this.StatusLabel.TabIndex = 5;
            this.StatusLabel.Text = "Status";
            // 
            // KontaktartLabel
            // 
            this.KontaktartLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KontaktartLabel.AutoSize = true;
            this.KontaktartLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.KontaktartLabel.Location = new System.Drawing.Point(7, 54);
            this.KontaktartLabel.Name = "KontaktartLabel";
            this.KontaktartLabel.Size = new System.Drawing.Size(63, 14);
            this.KontaktartLabel.TabIndex = 3;
            this.KontaktartLabel.Text = "Kontaktart:";
            // 
            // StichwortLabel
            // 
            this.StichwortLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StichwortLabel.AutoSize = true;
            this.StichwortLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.StichwortLabel.Location = new System.Drawing.Point(6, 27);
            this.StichwortLabel.Name = "StichwortLabel";
            this.StichwortLabel.Size = new System.Drawing.Size(61, 14);
            this.StichwortLabel.TabIndex = 0;
            this.StichwortLabel.Text = "Stichwort: ";
            // 
            // ToolStrip
            // 
            this.ToolStrip.AutoSize = false;
            this.ToolStrip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.KontaktHinzufuegenToolStripButton,
            this.SpeichernToolStripButton,
            this.LoeschenToolStripButton,
            this.VerknuepfteDatenToolStripSeparator,
            this.KorrespondenzverlaufToolStripButton,
            this.DokumenteToolStripButton,
            this.EMailSendenToolStripButton,
            this.InsolvenzZuordnenToolStripButton,
            this.KontaktEmailToolStripSeparator,
            this.KontaktEmailToolStripButton});
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(1049, 40);
            this.ToolStrip.TabIndex = 0;
            this.ToolStrip.Text = "toolStrip1";
            // 
            // KontaktHinzufuegenToolStripButton
            // 
            this.KontaktHinzufuegenToolStripButton.Image = lanneno.Resources.Icons.plus_circle_duotone_16;
            this.KontaktHinzufuegenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.KontaktHinzufuegenToolStripButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.KontaktHinzufuegenToolStripButton.Name = "KontaktHinzufuegenToolStripButton";
            this.KontaktHinzufuegenToolStripButton.Size = new System.Drawing.Size(89, 37);
            this.KontaktHinzufuegenToolStripButton.Text = "Hinzufügen";
            this.KontaktHinzufuegenToolStripButton.ToolTipText = "Einen neuen Kontakt erstellen";
            this.KontaktHinzufuegenToolStripButton.Click += new System.EventHandler(this.KontaktHinzufuegenToolStripButton_Click);
            // 
            // SpeichernToolStripButton
            // 
            this.SpeichernToolStripButton.Image = lanneno.Resources.Icons.save_duotone_16;
            this.SpeichernToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SpeichernToolStripButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.SpeichernToolStripButton.Name = "SpeichernToolStripButton";
            this.SpeichernToolStripButton.Size = new System.Drawing.Size(79, 37);
            this.SpeichernToolStripButton.Text = "Speichern";
            this.SpeichernToolStripButton.ToolTipText = "Speichern";
            this.SpeichernToolStripButton.Click += new System.EventHandler(this.SpeichernToolStripButton_Click);
            // 
            // LoeschenToolStripButton
            // 
            this.LoeschenToolStripButton.Image = lanneno.Resources.Icons.trash_alt_duotone_16;
            this.LoeschenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LoeschenToolStripButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.LoeschenToolStripButton.Name = "LoeschenToolStripButton";
            this.LoeschenToolStripButton.Size = new System.Drawing.Size(71, 37);
            this.LoeschenToolStripButton.Text = "Löschen";
            this.LoeschenToolStripButton.ToolTipText = "Den Kontakt löschen";
            this.LoeschenToolStripButton.Click += new System.EventHandler(this.LoeschenToolStripButton_Click);
            // 
            // VerknuepfteDatenToolStripSeparator
            // 
            this.VerknuepfteDatenToolStripSeparator.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.VerknuepfteDatenToolStripSeparator.Name = "VerknuepfteDatenToolStripSeparator";
            this.VerknuepfteDatenToolStripSeparator.Size = new System.Drawing.Size(6, 40);
            // 
            // KorrespondenzverlaufToolStripButton
            // 
            this.KorrespondenzverlaufToolStripButton.Image = lanneno.Resources.Icons.comments_duotone_16;
            this.KorrespondenzverlaufToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.KorrespondenzverlaufToolStripButton.Name = "KorrespondenzverlaufToolStripButton";
            this.KorrespondenzverlaufToolStripButton.Size = new System.Drawing.Size(151, 37);
            this.KorrespondenzverlaufToolStripButton.Text = "Verlaufsdetails (WIP)";
            this.KorrespondenzverlaufToolStripButton.ToolTipText = "Verlaufsübersicht anzeigen";
            this.KorrespondenzverlaufToolStripButton.Click += new System.EventHandler(this.KorrespondenzverlaufToolStripButton_Click);
            // 
            // DokumenteToolStripButton
            // 
            this.DokumenteToolStripButton.Image = lanneno.Resources.Icons.folder_open_duotone_16;
            this.DokumenteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DokumenteToolStripButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.DokumenteToolStripButton.Name = "DokumenteToolStripButton";
            this.DokumenteToolStripButton.Size = new System.Drawing.Size(98, 37);
            this.DokumenteToolStripButton.Text = "Dokumente";
            this.DokumenteToolStripButton.ToolTipText = "Dokumente verwalten";
            this.DokumenteToolStripButton.Click += new System.EventHandler(this.DokumenteToolStripButton_Click);
            // 
            // EMailSendenToolStripButton
            // 
            this.EMailSendenToolStripButton.Image = lanneno.Resources.Icons.paper_plane_duotone_16;
            this.EMailSendenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EMailSendenToolStripButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.EMailSendenToolStripButton.Name = "EMailSendenToolStripButton";
            this.EMailSendenToolStripButton.Size = new System.Drawing.Size(111, 37);
            this.EMailSendenToolStripButton.Text = "Mail - Details";
            this.EMailSendenToolStripButton.ToolTipText = "Erstellte E-Mails verwalten";
            this.EMailSendenToolStripButton.Click += new System.EventHandler(this.EMailSendenToolStripButton_Click);
            // 
            // InsolvenzZuordnenToolStripButton
            // 
            this.InsolvenzZuordnenToolStripButton.Image = lanneno.Resources.Icons.hand_holding_usd_duotone_16;
            this.InsolvenzZuordnenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InsolvenzZuordnenToolStripButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.InsolvenzZuordnenToolStripButton.Name = "InsolvenzZuordnenToolStripButton";
            this.InsolvenzZuordnenToolStripButton.Size = new System.Drawing.Size(138, 37);
            this.InsolvenzZuordnenToolStripButton.Text = "Insolvenz zuordnen";
            this.InsolvenzZuordnenToolStripButton.ToolTipText = "Den Kontakt zu einer Insolvenz zuordnen";
            this.InsolvenzZuordnenToolStripButton.Click += new System.EventHandler(this.InsolvenzZuordnenToolStripButton_Click);
            // 
            // KontaktEmailToolStripSeparator
            // 
            this.KontaktEmailToolStripSeparator.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.KontaktEmailToolStripSeparator.Name = "KontaktEmailToolStripSeparator";
            this.KontaktEmailToolStripSeparator.Size = new System.Drawing.Size(6, 40);
            // 
            // KontaktEmailToolStripButton
            // 
            this.KontaktEmailToolStripButton.Image = lanneno.Resources.Icons.envelope_open_text_duotone_16;
            this.KontaktEmailToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.KontaktEmailToolStripButton.Name = "KontaktEmailToolStripButton";
            this.KontaktEmailToolStripButton.Size = new System.Drawing.Size(128, 37);
            this.KontaktEmailToolStripButton.Text = "Kontakt-Email";
            this.KontaktEmailToolStripButton.ToolTipText = "Eine Antwort auf diesen Kontakt anzeigen";
            this.KontaktEmailToolStripButton.Click += new System.EventHandler(this.KontaktEmailToolStripButton_Click);
            // 
            // OnlineGroupBox
            // 
            this.OnlineGroupBox.Controls.Add(this.OnlineNeinRadioButton);
            this.OnlineGroupBox.Controls.Add(this.OnlineJaRadioButton);
            this.OnlineGroupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.OnlineGroupBox.Location = new System.Drawing.Point(955, 49);
            this.OnlineGroupBox.Name = "OnlineGroupBox";
            this.OnlineGroupBox.Size = new System.Drawing.Size(91, 75);
            this.OnlineGroupBox.TabIndex = 5;
            this.OnlineGroupBox.TabStop = false;
            this.OnlineGroupBox.Text = "Online";
            // 
            // OnlineNeinRadioButton
            // 
            this.OnlineNeinRadioButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.OnlineNeinRadioButton.Location = new System.Drawing.Point(17, 46);
            this.OnlineNeinRadioButton.Name = "OnlineNeinRadioButton";
            this.OnlineNeinRadioButton.Size = new System.Drawing.Size(43, 16);
            this.OnlineNeinRadioButton.TabIndex = 1;
            this.OnlineNeinRadioButton.Text = "Nein";
            this.OnlineNeinRadioButton.CheckStateChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // OnlineJaRadioButton
            // 
            this.OnlineJaRadioButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.OnlineJaRadioButton.Location = new System.Drawing.Point(17, 21);
            this.OnlineJaRadioButton.Name = "OnlineJaRadioButton";
            this.OnlineJaRadioButton.Size = new System.Drawing.Size(32, 16);
            this.OnlineJaRadioButton.TabIndex = 0;
            this.OnlineJaRadioButton.Text = "Ja";
            this.OnlineJaRadioButton.CheckStateChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // ToolTip
            // 
            this.ToolTip.AutoPopDelay = 30000;
            this.ToolTip.BackColor = System.Drawing.Color.White;
            this.ToolTip.InitialDelay = 200;
            this.ToolTip.ReshowDelay = 100;
            // 
            // KorrespondenzControl
            // 
            this.KorrespondenzControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.KorrespondenzControl.Location = new System.Drawing.Point(0, 54);
            this.KorrespondenzControl.Name = "KorrespondenzControl";
            this.KorrespondenzControl.Size = new System.Drawing.Size(318, 634);
            this.KorrespondenzControl.TabIndex = 1;
            this.KorrespondenzControl.SelectionChanged += new System.EventHandler<lanneno.Kontakte.KorrespondenzElementEventArgs>(this.KorrespondenzControl_SelectionChanged);
            this.KorrespondenzControl.SelectionChanging += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.KorrespondenzControl_SelectionChanging);
            // 
            // HtmlWebView
            // 
            this.HtmlWebView.AllowExternalDrop = true;
            this.HtmlWebView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HtmlWebView.CreationProperties = null;
            this.HtmlWebView.DefaultBackgroundColor = System.Drawing.Color.White;
            this.HtmlWebView.Location = new System.Drawing.Point(340, 295);
            this.HtmlWebView.Name = "HtmlWebView";
            this.HtmlWebView.Size = new System.Drawing.Size(699, 385);
            this.HtmlWebView.TabIndex = 7;
            this.HtmlWebView.ZoomFactor = 1D;
            // 
            // KontaktControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.HtmlWebView);
            this.Controls.Add(this.OnlineGroupBox);
            this.Controls.Add(this.ToolStrip);
            this.Controls.Add(this.KorrespondenzControl);
            this.Controls.Add(this.WiedervorlageGroupBox);
            this.Controls.Add(this.MitarbeiterGroupBox);
            this.Controls.Add(this.ExternerTeilnehmerGroupBox);
            this.Controls.Add(this.InfoGroupBox);
            this.Name = "KontaktControl";
            this.Size = new System.Drawing.Size(1049, 691);
            this.Load += new System.EventHandler(this.KontaktControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.WVArtDropDown)).EndInit();
            this.WiedervorlageGroupBox.ResumeLayout(false);
            this.WiedervorlageGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WVZeitpunktDateTimePicker)).EndInit();
            this.MitarbeiterGroupBox.ResumeLayout(false);
            this.MitarbeiterGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MitarbeiterTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinweisMitarbeiterCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitarbeiterAuswaehlenButton)).EndInit();
            this.ExternerTeilnehmerGroupBox.ResumeLayout(false);
            this.ExternerTeilnehmerGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExternerTeilnehmerTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinweisExternerTeilnehmerCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExternerTeilnehmerAuswaehlenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExternerTeilnehmerEntfernenButton)).EndInit();
            this.InfoGroupBox.ResumeLayout(false);
            this.InfoGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VpStatusInformationRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StichwortTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErstelldatumDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BearbeitungsstatusDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontaktartDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrioritaetDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StichwortUebernehmenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BZStempelEinfuegenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KorrespondenztypDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HtmlTextEditor)).EndInit();
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.OnlineGroupBox.ResumeLayout(false);
            this.OnlineGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineNeinRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineJaRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HtmlWebView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region E-Mail

        /// <summary>
        /// Runs when a template window opened from this control reports a sent email.
        /// </summary>
        private void frmVorlage_EMailSent(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Refreshes the correspondence list id and the Stichwort copy button.
            this.sptTextSetzen();
        }

        /// <summary>
        /// Subscribed only on mail windows created here. Closing without OK changes nothing.
        /// </summary>
        private void frmEmailClient_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.emailClient.DialogResult == DialogResult.OK)
            {
                // Disposes the closed window, reloads the contact and selects it in the
                // correspondence list.
                this.emailClient.Dispose();
                Cursor.Current = Cursors.WaitCursor;
                this.ReadData();
                this.KorrespondenzControl.SelectEmailWithKontaktID(this.kontaktid);
            }
        }

        #endregion
    }
}
