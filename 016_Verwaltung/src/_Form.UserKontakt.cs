/*
 * Edits one user contact record in a dialog. InitForm has to run before the form is shown, because
 * the Load handler reads the user ID, the contact ID and the parent form it stores. On load, an
 * existing contact is fetched and its fields, combo lists and permission are filled in, while a
 * new one starts with the current user as employee. Saving runs either a stored procedure or an
 * UPDATE, then reads the change timestamp back so that the next save can detect edits made
 * elsewhere. It also reloads the parent form's contact list when the kind, info or date changed.
 */
using lanneno.Data.Entities.UserKontakt;
using lanneno.Data.Repositories.User;
using lanneno.DokumentenZuordnung;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Verwaltung.Clients.User;
using Verwaltung.Classes.LannenoControls;

#nullable disable
namespace Verwaltung
{
  public class frmUserKontakt : Form
  {
    #region Fields

    /// <summary>
    /// Record created or loaded in Load. The two lookup buttons write participant and employee IDs
    /// into it, and Speichern reads those IDs from it.
    /// </summary>
    private UserKontakt currentKontakt;
    /// <summary>
    /// Set to 1 by the calendar button. DateChanged copies a date into txtDatum only while it is 1,
    /// and nothing in this class resets it.
    /// </summary>
    private int kalenderModus;
    /// <summary>
    /// Result of Berechtigung for the shown or selected contact kind. It decides whether btnOK is
    /// enabled.
    /// </summary>
    private bool berechtigt;
    /// <summary>
    /// Selection length recorded on every selection change of txtInfo, so that btnEinfuegen_Click
    /// can place the indent after the selected text.
    /// </summary>
    private int selectionLength;
    /// <summary>
    /// Four spaces, set in the static constructor, that btnEinfuegen_Click inserts after each
    /// stamp.
    /// </summary>
    private static readonly string Einrueckung;
    /// <summary>
    /// Holds the user ID as text once InitForm has run. Load, Speichern and btnLoeschen_Click
    /// convert it with ToLong.
    /// </summary>
    private string strIDUser = "";
    /// <summary>
    /// Contact ID as text. "0" marks a record that is not yet saved. After the first insert it
    /// holds the ID returned by the stored procedure.
    /// </summary>
    private string strKontaktID = "";
    private readonly string strErstelldatum = "";
    private readonly string strDatum = "";
    /// <summary>
    /// Snapshots of kind, info and date, taken at the end of Load. Speichern compares against them
    /// to decide whether the parent list is reloaded, and they are not refreshed after a save.
    /// </summary>
    private string oldKontakt = "";
    private string oldInfo = "";
    private string oldDatum = "";
    /// <summary>
    /// WhiteSmoke acts as a "not captured yet" marker. The first selection change replaces it with
    /// the insert button's actual back color.
    /// </summary>
    private Color defaultButtonColor = Color.WhiteSmoke;
    /// <summary>
    /// Change timestamp read at load and after each save. Speichern refuses to write when the
    /// stored value no longer matches it.
    /// </summary>
    private DateTime? aenderungsdatum;
    /// <summary>
    /// Form passed to InitForm. It can be null, so every list reload checks it first.
    /// </summary>
    private frmUser parentForm;
    /// <summary>
    /// True when InitForm received "0". It is cleared after the first successful insert, so later
    /// saves use the UPDATE path.
    /// </summary>
    private bool isNew;
    private readonly UserKontaktDocsClient docsClient;
    private readonly UserKontaktClient kontaktClient;
    private IContainer components;
    private LannenoComboBox cboBearbeitungsstatus;
    private RichTextBox txtInfo;
    private MonthCalendar mcKalender;
    private RadioButton rbNichtErledigt;
    private GroupBox gbErledigt;
    private RadioButton rbErledigt;
    private Button btnLoeschen;
    private Button btnDokumente;
    private Button btnSchliessen;
    private Button btnOK;
    private GroupBox gbExtTeilnehmer;
    private Button btnExtTeilnehmerSuchen;
    public LannenoTextBox txtExterTeilnehmer;
    private GroupBox gbKontakt;
    private Label lblWerVon;
    private Label lblAenderungsdatum;
    private Label lblKontakthaeufigkeit;
    private LannenoComboBox cboKontakt;
    private Label lblKontakt;
    private LannenoComboBox cboKontaktart;
    private Label lblKontaktart;
    private Label lblStrichwort;
    private LannenoTextBox txtStrichwort;
    public LannenoTextBox txtMitarbeiter;
    private GroupBox gbZuletztGeaendert;
    private Label lblZeit;
    private LannenoComboBox cboMinute;
    private LannenoComboBox cboStunde;
    private Button btnKalender;
    private LannenoTextBox txtDatum;
    private Button btnMitarbeiterSuchen;
    private GroupBox gbZustand;
    private LannenoButton btnEinfuegen;
    private Button btnExtTeilnehmerLoeschen;

    #endregion

    #region Properties

    private UserKontakt CurrentKontakt
    {
      get => this.currentKontakt;
      set => this.currentKontakt = value;
    }

    #endregion

    /// <summary>
    /// Only builds the controls and the two clients. The record is read in the Load handler, after
    /// InitForm has supplied the IDs.
    /// </summary>
    public frmUserKontakt()
    {
      this.strIDUser = "IDUser";
      this.strKontaktID = "IDUserKontakt";
      this.strErstelldatum = "ERSTELLDATUM";
      this.strDatum = "DATUM";
      this.oldKontakt = "";
      this.oldInfo = "";
      this.oldDatum = "";
      this.defaultButtonColor = Color.WhiteSmoke;
      this.InitializeComponent();
      this.docsClient = new UserKontaktDocsClient();
      this.kontaktClient = new UserKontaktClient();
    }

    #region Methods

    /// <summary>
    /// Hier wird das Formular initialisiert und Werte aus der Datenbank geholt.
    /// </summary>
    private void frmUserKontakt_Load(object sender, EventArgs e)
    {
      // Hour and minute parsed from the follow-up date. They stay empty when there is none, and
      // then FillZeitCombos selects nothing.
      string pstrStunde = "";
      string pstrMinute = "";
      string pstrSQLString = "";
      FunctionsLib functionsLib = new FunctionsLib();
      if (!this.isNew)
      {
        // The timestamp is read before the record so that the check in Speichern compares against
        // the state at the moment the form opened.
        this.aenderungsdatum = new DateTime?(lanneno.Data.Kontakt.UserKontakt.GetÄnderungsdatum(Convert.ToInt64(this.strKontaktID)));
        this.CheckDokumente();
        // If Get returns null, the block below is skipped and the controls stay empty, but the
        // snapshots, rights and time combos after the branch are still set.
        this.CurrentKontakt = this.kontaktClient.Get(this.strKontaktID.ToLong(), this.strIDUser.ToLong());
        if (this.CurrentKontakt != null)
        {
          // Stored IDs are mapped to user entities so that their UserID text is shown; a missing
          // ID leaves the box empty.
          this.txtExterTeilnehmer.Text = !this.CurrentKontakt.ExternerTeilnehmerID.HasValue ? null : UserRepository.Current.GetUserEntity(this.CurrentKontakt.ExternerTeilnehmerID.Value).UserID;
          this.txtMitarbeiter.Text = !this.CurrentKontakt.MitarbeiterID.HasValue ? null : UserRepository.Current.GetUserEntity(this.CurrentKontakt.MitarbeiterID.Value).UserID;
          this.lblWerVon.Text = functionsLib.FormatDatum((object) this.CurrentKontakt.Erstelldatum);
          this.txtDatum.Text = functionsLib.FormatDatum((object) this.CurrentKontakt.WVDatum);
          // Hour and minute are cut at fixed positions of the date text: characters 11–12 and
          // 14–15, which fit a text like "dd.MM.yyyy HH:mm:ss". Texts of 10 characters or fewer,
          // such as a date alone or an empty value, leave both parts empty.
          if (functionsLib.ToStr((object) this.CurrentKontakt.WVDatum).Length > 10)
            pstrStunde = functionsLib.ToStr((object) this.CurrentKontakt.WVDatum).Substring(11, 2);
          if (functionsLib.ToStr((object) this.CurrentKontakt.WVDatum).Length > 10)
            pstrMinute = functionsLib.ToStr((object) this.CurrentKontakt.WVDatum).Substring(14, 2);
          this.txtStrichwort.Text = functionsLib.ToStr(this.CurrentKontakt.Strichwort);
          this.txtInfo.Text = functionsLib.ToStr(this.CurrentKontakt.Info);
          // The done flag is queried directly rather than taken from CurrentKontakt. Only the
          // value 1 checks "Ja", and every other value checks "Nein".
          this.rbErledigt.Checked = functionsLib.ToInt(SqlAccessor.GetValue<object>("SELECT ERLEDIGT FROM [BENUTZER KONTAKTE] WHERE IDBENUTZERKONTAKT = {0}", this.strKontaktID.ToLong())) == 1;
          this.rbNichtErledigt.Checked = !this.rbErledigt.Checked;
          // The kind list is limited to kinds of the current employee's contact rows with
          // ISTKOSTENINFO = 0.
          pstrSQLString = " SELECT b.bezeichnung FROM [BENUTZER KONTAKTE] a, KONTAKTART b WHERE a.IDKONTAKTART = b.IDKONTAKTART AND a.IDUSER = " + Program.GetIDMitarbeiter().ToString() + "   AND a.ISTKOSTENINFO = 0";
          functionsLib.FillComboBox(functionsLib.ToStr((object) this.CurrentKontakt.Kontaktart), "Kontaktart", "BEZEICHNUNG", "IDKONTAKTART", pstrSQLString, ref this.cboKontaktart, "Kontaktart", "", "");
          // The contact list is limited to names in the category of this record's kind, for the
          // current employee.
          pstrSQLString = " SELECT     b.BEZEICHNUNG FROM         KONTAKTART_KATEGORIE_ZUORDNUNG AS a INNER JOIN KONTAKTART AS b ON a.IDKONTAKTART_KATEGORIE = b.IDKONTAKTART_KATEGORIE INNER JOIN KONTAKTART_KATEGORIE AS c ON b.IDKONTAKTART_KATEGORIE = c.IDKONTAKTART_KATEGORIE INNER JOIN [BENUTZER KONTAKTE] AS d ON a.IDKONTAKTART = d.IDKONTAKTART WHERE d.IDKONTAKTART = " + functionsLib.ToInt((object) this.CurrentKontakt.Kontaktart).ToString() + " AND      d.IDUSER = " + Program.GetIDMitarbeiter().ToString() + " ORDER BY b.BEZEICHNUNG";
          functionsLib.FillComboBox(functionsLib.ToStr((object) this.CurrentKontakt.Status), "Kontakt", "BEZEICHNUNG", "IDKONTAKT", pstrSQLString, ref this.cboKontakt, "Kontakt", "", "");
          // Save stays disabled unless the current user passes Berechtigung for the record's kind.
          this.berechtigt = frmUserKontakt.Berechtigung(functionsLib.ToStr((object) this.CurrentKontakt.Kontaktart));
          this.btnOK.Enabled = this.berechtigt;
          functionsLib.FillComboBox(functionsLib.ToStr((object) this.CurrentKontakt.IDBearbeitungsstatus), "Bearbeitungsstatus", "BEZEICHNUNG", "IDBEARBEITUNGSSTATUS", "", ref this.cboBearbeitungsstatus, "BEZEICHNUNG", "", "");
        }
      }
      else
      {
        // A new record defaults the employee to the current user. The external participant stays
        // null until one is chosen.
        this.CurrentKontakt = new UserKontakt()
        {
          MitarbeiterID = Program.GetIDUser(),
        };
        this.aenderungsdatum = new DateTime?(lanneno.Data.Kontakt.UserKontakt.GetÄnderungsdatum(Convert.ToInt64(this.strKontaktID)));
        this.txtMitarbeiter.Text = Program.GetUserName();
        this.txtExterTeilnehmer.Clear();
        functionsLib.FillComboBox(this.strErstelldatum, "Kontaktart", "BEZEICHNUNG", "IDKONTAKTART", pstrSQLString, ref this.cboKontaktart, "Kontaktart", "", "");
        functionsLib.FillComboBox(this.strDatum, "Kontakt", "BEZEICHNUNG", "IDKONTAKT", "", ref this.cboKontakt, "Kontakt", "", "");
        functionsLib.FillComboBox("", "Bearbeitungsstatus", "BEZEICHNUNG", "IDBEARBEITUNGSSTATUS", "", ref this.cboBearbeitungsstatus, "BEZEICHNUNG", "", "");
      }
      // The snapshots are taken after both branches, so they reflect the controls as filled,
      // including any preselected combo value.
      this.oldKontakt = functionsLib.ToStr(this.cboKontakt.SelectedValue);
      this.oldInfo = this.txtInfo.Text;
      this.oldDatum = this.txtDatum.Text;
      // btnLoeschen starts hidden in the designer; SetButtonRecht is passed the button together
      // with the current user ID.
      functionsLib.SetButtonRecht(ref this.btnLoeschen, "IDBENUTZER", Program.GetIDUser());
      // Time combos are filled last, with the parts parsed above.
      this.FillZeitCombos(pstrStunde, pstrMinute);
      this.SetBerechtigungen();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      this.Speichern();
    }

    /// <summary>
    /// Cancel leaves both text and ID unchanged. OK with a null Result clears both text and ID.
    /// </summary>
    private void btnExtTeilnehmerSuchen_Click(object sender, EventArgs e)
    {
      using (frmExtTeilnehmer frmExtTeilnehmer1 = new frmExtTeilnehmer())
      {
        frmExtTeilnehmer1.InitKontakt();
        if (frmExtTeilnehmer1.ShowDialog(this) != DialogResult.OK)
          return;
        this.txtExterTeilnehmer.Text = frmExtTeilnehmer1.Result?.UserID;
        this.CurrentKontakt.ExternerTeilnehmerID = frmExtTeilnehmer1.Result == null ? new long?() : new long?(frmExtTeilnehmer1.Result.ID);
      }
    }

    /// <summary>
    /// Clears only the in-memory ID. The database changes on the next save.
    /// </summary>
    private void btnExtTeilnehmerLoeschen_Click(object sender, EventArgs e)
    {
      this.CurrentKontakt.ExternerTeilnehmerID = new long?();
      this.txtExterTeilnehmer.Text = null;
    }

    /// <summary>
    /// Uses the same picker as the external participant lookup, but writes into the employee
    /// fields.
    /// </summary>
    private void btnMitarbeiterSuchen_Click(object sender, EventArgs e)
    {
      using (frmExtTeilnehmer frmExtTeilnehmer1 = new frmExtTeilnehmer())
      {
        frmExtTeilnehmer1.InitKontakt();
        if (frmExtTeilnehmer1.ShowDialog(this) != DialogResult.OK)
          return;
        this.txtMitarbeiter.Text = frmExtTeilnehmer1.Result?.UserID;
        this.CurrentKontakt.MitarbeiterID = frmExtTeilnehmer1.Result == null ? new long?() : new long?(frmExtTeilnehmer1.Result.ID);
      }
    }

    private void btnKalender_Click(object sender, EventArgs e)
    {
      this.mcKalender.Visible = true;
      this.kalenderModus = 1;
    }

    /// <summary>
    /// Copies a date only after the calendar button has set kalenderModus to 1.
    /// </summary>
    private void mcKalender_DateChanged(object sender, DateRangeEventArgs e)
    {
      if (this.kalenderModus != 1)
        return;
      this.txtDatum.Text = this.mcKalender.SelectionStart.ToShortDateString();
    }

    /// <summary>
    /// Hides the calendar as soon as the mouse leaves it, so a date has to be picked while
    /// hovering.
    /// </summary>
    private void mcKalender_MouseLeave(object sender, EventArgs e)
    {
      this.mcKalender.Visible = false;
    }

    private void txtInfo_SelectionChanged(object sender, EventArgs e)
    {
      // Captures the button's real color once, on the first selection change, so that it can be
      // restored when the selection is cleared.
      if (this.defaultButtonColor == Color.WhiteSmoke)
        this.defaultButtonColor = this.btnEinfuegen.BackColor;
      this.selectionLength = this.txtInfo.SelectedText.Length;
      // A selection highlights the insert button to show that the indent will follow the
      // selection.
      if (this.selectionLength > 0)
        this.btnEinfuegen.BackColor = SystemColors.Highlight;
      else
        this.btnEinfuegen.BackColor = this.defaultButtonColor;
    }

    /// <summary>
    /// Inserts a stamp " [date, time, user] " at the caret, followed by four spaces. With a
    /// selection of length n, the spaces land after the selected text; for example, caret 5, stamp
    /// length 30 and n = 4 put them at 39. Without a selection they follow the stamp directly.
    /// </summary>
    private void btnEinfuegen_Click(object sender, EventArgs e)
    {
      string str1 = " [" + DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToShortTimeString() + ", " + Program.GetUserName() + "] ";
      int selectionStart = this.txtInfo.SelectionStart;
      // The length comes from the last SelectionChanged event and is not read again here.
      int startIncrement = this.selectionLength;
      // Assigning Text resets the selection, which is why the caret position was saved in
      // selectionStart first.
      this.txtInfo.Text = this.txtInfo.Text.Insert(selectionStart, str1);
      if (startIncrement > 0)
      {
        this.txtInfo.SelectionStart = selectionStart + str1.Length + startIncrement;
        this.txtInfo.Text = this.txtInfo.Text.Insert(this.txtInfo.SelectionStart, frmUserKontakt.Einrueckung);
      }
      else
      {
        this.txtInfo.SelectionStart = selectionStart + str1.Length;
        this.txtInfo.Text = this.txtInfo.Text.Insert(this.txtInfo.SelectionStart, frmUserKontakt.Einrueckung);
      }
      this.txtInfo.Focus();
      // In both cases the caret ends right after the stamp, in front of the inserted text.
      this.txtInfo.SelectionStart = selectionStart + str1.Length;
    }

    private void btnSchliessen_Click(object sender, EventArgs e) => this.Close();

    /// <summary>
    /// Opens the document dialog only when a kind and a contact are selected and the record has
    /// been saved. The button is disabled while the dialog is open.
    /// </summary>
    private void btnDokumente_Click(object sender, EventArgs e)
    {
      if (this.cboKontaktart.SelectedValue == null)
      {
        MessageBoxLanneno.ShowExclamationMessage("Es wurde noch keine Kontaktart ausgewählt");
      }
      else
      {
        if (this.cboKontakt.SelectedValue == null)
        {
          MessageBoxLanneno.ShowExclamationMessage("Es wurde noch kein Kontakt ausgewählt");
        }
        else
        {
          // "0" means unsaved. After the first save, strKontaktID holds the new ID and documents
          // become available.
          if (!(this.strKontaktID == "0"))
          {
            this.btnDokumente.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            using (frmVorlage frmVorlage1 = new frmVorlage(DokumentenZuordnung.UserKontakt))
            {
              frmVorlage1.InitForm(this.strKontaktID.ToLong());
              frmVorlage1.ShowDialog(this);
              // Button color is recomputed only when the dialog reports a change.
              if (frmVorlage1.Changed)
              {
                Cursor.Current = Cursors.WaitCursor;
                this.CheckDokumente();
              }
            }
            this.btnDokumente.Enabled = true;
            Cursor.Current = Cursors.Default;
          }
          else
            MessageBoxLanneno.ShowExclamationMessage("Da noch kein Datensatz angelegt wurde sind auch keine Dokumente für diesen vorhanden");
        }
      }
    }

    /// <summary>
    /// Anything other than No in the question box goes ahead with the delete. The parent list is
    /// then reloaded and the form closes.
    /// </summary>
    private void btnLoeschen_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      string message = "[ISNOTRANSLATEDYET]typcolorstring2string";
      if (MessageBoxLanneno.ShowQuestionMessage(message) == DialogResult.No)
        return;
      Cursor.Current = Cursors.WaitCursor;
      this.kontaktClient.Delete(this.strKontaktID.ToLong());
      this.parentForm?.LoadKontakte(this.kontaktClient.GetUserKontakte(this.strIDUser.ToLong(), Program.GetIDMitarbeiter()));
      this.Close();
    }

    /// <summary>
    /// Runs when focus leaves the kind box, not on every selection change. It reloads the contact
    /// list for the chosen kind and checks the permission again.
    /// </summary>
    private void cboKontaktart_Leave(object sender, EventArgs e)
    {
      FunctionsLib functionsLib = new FunctionsLib();
      if (this.cboKontaktart.SelectedValue == null)
        return;
      string pstrSQLString = " SELECT b.BEZEICHNUNG FROM KONTAKTART_KATEGORIE_ZUORDNUNG AS a INNER JOIN KONTAKTART AS b ON a.IDKONTAKTART_KATEGORIE = b.IDKONTAKTART_KATEGORIE INNER JOIN KONTAKTART_KATEGORIE AS c ON b.IDKONTAKTART_KATEGORIE = c.IDKONTAKTART_KATEGORIE INNER JOIN [BENUTZER KONTAKTE] AS d ON a.IDKONTAKTART = d.IDKONTAKTART WHERE d.IDKONTAKTART = " + (long.TryParse(this.cboKontaktart.SelectedValue?.ToString(), out long idKontaktart) ? idKontaktart.ToString() : "NULL");
      functionsLib.FillComboBox("0", "Kontakt", "BEZEICHNUNG", "IDKONTAKT", pstrSQLString, ref this.cboKontakt, "Kontakt", "", "");
      // With no parseable kind, Berechtigung returns false and save is disabled.
      this.berechtigt = frmUserKontakt.Berechtigung(this.cboKontaktart.SelectedValue.ToString());
      this.btnOK.Enabled = this.berechtigt;
    }

    /// <summary>
    /// Must be called before the form loads. A contact ID of "0" makes Load create a new record.
    /// </summary>
    public void InitForm(string pstrIDUser, string pstrKontaktID, ref frmUser objForm)
    {
      this.strIDUser = pstrIDUser;
      this.strKontaktID = pstrKontaktID;
      this.parentForm = objForm;
      this.isNew = this.strKontaktID == "0";
    }

    /// <summary>
    /// Returns true only when the current user has ISTVORGESETZTER = 1, IDBENUTZEREBENE = 1 and at
    /// least one contact row with this kind. A non-numeric kind ID returns false without querying.
    /// </summary>
    private static bool Berechtigung(string strIDKontaktart)
    {
      if (!long.TryParse(strIDKontaktart, out long idKontaktart))
        return false;
      string SqlString = " SELECT     IDBENUTZER         FROM        BENUTZER WHERE     ISTVORGESETZTER = 1       AND  IDBENUTZEREBENE = 1       AND IDBENUTZER in ( select idbenutzer from [BENUTZER KONTAKTE] where idkontaktart =" + idKontaktart.ToString() + ")  AND  IDBENUTZER = " + Program.GetIDUser().ToString() + " ";
      if (SqlAccessor.GetDataTable(SqlString).Rows.Count > 0)
        return true;
      SqlString = " SELECT     IDBENUTZER         FROM        BENUTZER WHERE     IDBENUTZER = " + Program.GetIDUser().ToString() + "       AND  ISTVORGESETZTER = 1       AND  IDBENUTZEREBENE = 1 AND IDBENUTZER in ( select idbenutzer from [BENUTZER KONTAKTE] where idkontaktart =" + idKontaktart.ToString() + ")";
      if (SqlAccessor.GetDataTable(SqlString).Rows.Count > 0)
        return true;
      return false;
    }

    /// <summary>
    /// Colors the documents button light green when documents exist for the contact. Otherwise it
    /// assigns an empty color, which returns the button to its default back color.
    /// </summary>
    private void CheckDokumente()
    {
      this.docsClient.UserKontaktDocsVorhanden(this.strKontaktID.ToLong());
      if (this.docsClient.UserKontaktDocsVorhanden(this.strKontaktID.ToLong()))
        this.btnDokumente.BackColor = Color.LightGreen;
      else
        this.btnDokumente.BackColor = new Color();
    }

    /// <summary>
    /// cboKontaktart is always enabled. Employee ID 1 shows the done group and enables both
    /// lookups. IDs 9 and 13 enable the lookups and leave the done group as the designer set it,
    /// which is visible. All other IDs disable the lookups and hide the done group.
    /// </summary>
    private void SetBerechtigungen()
    {
      this.cboKontaktart.Enabled = true;
      if (Program.GetIDMitarbeiter() == 1)
      {
        this.gbErledigt.Visible = true;
        this.cboKontaktart.Enabled = true;
        this.btnExtTeilnehmerSuchen.Enabled = true;
        this.btnMitarbeiterSuchen.Enabled = true;
      }
      else if (Program.GetIDMitarbeiter() == 9 || Program.GetIDMitarbeiter() == 13)
      {
        this.btnExtTeilnehmerSuchen.Enabled = true;
        this.btnMitarbeiterSuchen.Enabled = true;
      }
      else
      {
        this.btnExtTeilnehmerSuchen.Enabled = false;
        this.btnMitarbeiterSuchen.Enabled = false;
        this.gbErledigt.Visible = false;
      }
    }

    /// <summary>
    /// Adds two-digit items, 00–23 and 00–59. Because item index equals numeric value, a match such
    /// as "07" selects index 7. An empty or unmatched input selects nothing.
    /// </summary>
    private void FillZeitCombos(string strStunde, string strMinute)
    {
      for (int index = 0; index <= 23; ++index)
      {
        string str = index.ToString();
        if (index < 10)
          str = "0" + index.ToString();
        this.cboStunde.Items.Add((object) str);
        if (strStunde == str)
          this.cboStunde.SelectedIndex = index;
      }
      for (int index = 0; index <= 59; ++index)
      {
        string str = index.ToString();
        if (index < 10)
          str = "0" + index.ToString();
        this.cboMinute.Items.Add((object) str);
        if (strMinute == str)
          this.cboMinute.SelectedIndex = index;
      }
    }

    /// <summary>
    /// Validates in this order: a kind is selected, Strichwort is not blank, and the stored
    /// timestamp is unchanged. The first failing check shows a message and nothing is written.
    /// </summary>
    private void Speichern()
    {
      string str1;
      string strWVDatum = "NULL";
      FunctionsLib functionsLib = new FunctionsLib();
      string strMitarbeiterID = this.CurrentKontakt.MitarbeiterID.HasValue ? this.CurrentKontakt.MitarbeiterID.Value.ToString() : "NULL";
      string strExtTeilnehmerID = this.CurrentKontakt.ExternerTeilnehmerID.HasValue ? this.CurrentKontakt.ExternerTeilnehmerID.Value.ToString() : "NULL";
      if (this.cboKontaktart.SelectedIndex == -1)
      {
        MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie einen Kontakt aus.");
      }
      else
      {
        if (this.txtStrichwort.Text.Trim() == "")
        {
          MessageBoxLanneno.ShowExclamationMessage("Bitte tragen Sie einen Strichworttext im Feld Strichwort ein.");
        }
        else
        {
          // A timestamp that differs from the one seen at load or at the last save means the row
          // changed elsewhere, so the save is refused.
          if (this.aenderungsdatum.HasValue && this.aenderungsdatum.Value != lanneno.Data.Kontakt.UserKontakt.GetÄnderungsdatum(Convert.ToInt64(this.strKontaktID)))
          {
            MessageBoxLanneno.ShowExclamationMessage("Der Datensatz wurde zwischenzeitlich verändert, bitte schließen Sie das Fenster und öffnen erneut.");
          }
          else
          {
            // The date is optional and saves as NULL when empty. Missing hour or minute is set to
            // "00" in the combos themselves; for example, hour "14" and minute "05" produce
            // "<date> 14:05:00" for SqlDatum.
            if (this.txtDatum.Text != "")
            {
              if (this.cboStunde.Text == "")
                this.cboStunde.Text = "00";
              if (this.cboMinute.Text == "")
                this.cboMinute.Text = "00";
              strWVDatum = functionsLib.SqlDatum(this.txtDatum.Text + " " + this.cboStunde.Text + ":" + this.cboMinute.Text + ":00");
            }
            // Save is disabled while writing and enabled again at the end of this branch.
            this.btnOK.Enabled = false;
            if (this.isNew)
            {
              // Stored procedure arguments in order: user, external participant, employee,
              // follow-up date, Strichwort, kind, contact, info, done flag (1 or 0) and status.
              str1 = "Exec Prozedur_LANNENO_ZTBLBENUTZERKONTAKTEINSERT " + this.strIDUser.ToLong().ToString() + ", " + strExtTeilnehmerID + ", " + strMitarbeiterID + ", " + strWVDatum + ", " + functionsLib.SqlWert((object) this.txtStrichwort.Text) + ", " + functionsLib.SqlWert(this.cboKontaktart.SelectedValue) + ", " + functionsLib.SqlWert(this.cboKontakt.SelectedValue) + ", " + functionsLib.SqlWert((object) this.txtInfo.Text) + ", " + (this.rbErledigt.Checked ? 1 : 0).ToString() + ", " + functionsLib.SqlWert(this.cboBearbeitungsstatus.SelectedValue) + " ";
              DataTable dataTable = functionsLib.GetDataTable(str1);
              // The first column of the first returned row is taken as the new contact ID.
              // Together with isNew = false, this sends later saves to the UPDATE path.
              this.strKontaktID = functionsLib.ToStr(dataTable.Rows[0][0]);
              this.isNew = false;
            }
            else
            {
              str1 = "UPDATE [BENUTZER KONTAKTE] SET IDKONTAKTART = " + functionsLib.SqlWert(this.cboKontaktart.SelectedValue) + ", IDKONTAKT = " + functionsLib.SqlWert(this.cboKontakt.SelectedValue) + ", INFO = " + functionsLib.SqlWert((object) this.txtInfo.Text) + ", STRICHWORT = " + functionsLib.SqlWert((object) this.txtStrichwort.Text) + ", IDMITARBEITER = " + strMitarbeiterID + ", IDEXTERNERTEILNEHMER = " + strExtTeilnehmerID + ", ERLEDIGT = " + (this.rbErledigt.Checked ? 1 : 0).ToString() + ", IDBEARBEITUNGSSTATUS = " + functionsLib.SqlWert(this.cboBearbeitungsstatus.SelectedValue) + ", WVDATUM = " + strWVDatum + " WHERE IDBENUTZERKONTAKT = " + this.strKontaktID.ToLong().ToString();
              functionsLib.ExecuteSQL(str1);
            }
            // Refreshes the timestamp so that the next save from this same form passes the
            // concurrency check.
            this.aenderungsdatum = new DateTime?(lanneno.Data.Kontakt.UserKontakt.GetÄnderungsdatum(Convert.ToInt64(this.strKontaktID)));
            // The parent list is reloaded only when contact, info or date differ from the
            // load-time snapshot. Changes to Strichwort, status, done flag or participants alone
            // do not trigger it.
            if (this.parentForm != null && (this.oldKontakt != functionsLib.ToStr(this.cboKontakt.SelectedValue) || this.oldInfo != this.txtInfo.Text || this.oldDatum != this.txtDatum.Text))
              this.parentForm.LoadKontakte(this.kontaktClient.GetUserKontakte(this.strIDUser.ToLong(), Program.GetIDMitarbeiter()));
            this.btnOK.Enabled = true;
          }
        }
      }
    }

    /// <summary>
    ///   Bereinigt die von uns benutzen Ressourcen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is disposed only when disposing from code and when it exists.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    ///   Erforderliche Methode für die Designerunterstützung.
    ///   Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
            this.mcKalender = new MonthCalendar();
            this.gbErledigt = new GroupBox();
            this.rbNichtErledigt = new RadioButton();
            this.rbErledigt = new RadioButton();
            this.btnLoeschen = new Button();
            this.btnDokumente = new Button();
            this.btnSchliessen = new Button();
            this.btnOK = new Button();
            this.gbExtTeilnehmer = new GroupBox();
            this.btnExtTeilnehmerLoeschen = new Button();
            this.btnExtTeilnehmerSuchen = new Button();
            this.txtExterTeilnehmer = new LannenoTextBox();
            this.gbKontakt = new GroupBox();
            this.cboBearbeitungsstatus = new LannenoComboBox();
            this.txtInfo = new RichTextBox();
            this.lblWerVon = new Label();
            this.lblAenderungsdatum = new Label();
            this.lblKontakthaeufigkeit = new Label();
            this.cboKontakt = new LannenoComboBox();
            this.lblKontakt = new Label();
            this.cboKontaktart = new LannenoComboBox();
            this.lblKontaktart = new Label();
            this.lblStrichwort = new Label();
            this.txtStrichwort = new LannenoTextBox();
            this.gbZuletztGeaendert = new GroupBox();
            this.lblZeit = new Label();
            this.cboMinute = new LannenoComboBox();
            this.cboStunde = new LannenoComboBox();
            this.btnKalender = new Button();
            this.txtDatum = new LannenoTextBox();
            this.gbZustand = new GroupBox();
            this.btnMitarbeiterSuchen = new Button();
            this.txtMitarbeiter = new LannenoTextBox();
            this.btnEinfuegen = new LannenoButton();
            this.gbErledigt.SuspendLayout();
            this.gbExtTeilnehmer.SuspendLayout();
            this.gbKontakt.SuspendLayout();
            this.gbZuletztGeaendert.SuspendLayout();
            this.gbZustand.SuspendLayout();
            this.SuspendLayout();
            this.mcKalender.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.mcKalender.Location = new Point(434, 211);
            this.mcKalender.Name = "MC1";
            this.mcKalender.TabIndex = 20;
            this.mcKalender.Visible = false;
            this.mcKalender.DateChanged += new DateRangeEventHandler(this.mcKalender_DateChanged);
            this.mcKalender.MouseLeave += new EventHandler(this.mcKalender_MouseLeave);
            this.gbErledigt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gbErledigt.Controls.Add((Control) this.rbNichtErledigt);
            this.gbErledigt.Controls.Add((Control) this.rbErledigt);
            this.gbErledigt.Location = new Point(692, 132);
            this.gbErledigt.Name = "GB Erledigt";
            this.gbErledigt.Size = new Size(86, 65);
            this.gbErledigt.TabIndex = 19;
            this.gbErledigt.TabStop = false;
            this.gbErledigt.Text = "Erledigt";
            this.rbNichtErledigt.AutoSize = true;
            this.rbNichtErledigt.Location = new Point(6, 38);
            this.rbNichtErledigt.Name = "RB nEine nEine nErledigt";
            this.rbNichtErledigt.Size = new Size(47, 17);
            this.rbNichtErledigt.TabIndex = 1;
            this.rbNichtErledigt.Text = "Nein";
            this.rbNichtErledigt.UseVisualStyleBackColor = true;
            this.rbErledigt.AutoSize = true;
            this.rbErledigt.Location = new Point(6, 15);
            this.rbErledigt.Name = "RB Erledigt";
            this.rbErledigt.Size = new Size(36, 17);
            this.rbErledigt.TabIndex = 0;
            this.rbErledigt.Text = "Ja";
            this.rbErledigt.UseVisualStyleBackColor = true;
            this.btnLoeschen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnLoeschen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnLoeschen.Location = new Point(692, 102);
            this.btnLoeschen.Name = "BTN Löschen";
            this.btnLoeschen.Size = new Size(86, 24);
            this.btnLoeschen.TabIndex = 18;
            this.btnLoeschen.Text = "[GerKeyString720010599]";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Visible = false;
            this.btnLoeschen.Click += new EventHandler(this.btnLoeschen_Click);
            this.btnDokumente.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDokumente.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnDokumente.Location = new Point(692, 72);
            this.btnDokumente.Name = "BTN Dokumente";
            this.btnDokumente.Size = new Size(86, 24);
            this.btnDokumente.TabIndex = 17;
            this.btnDokumente.Text = "[GerKeyString720010626]";
            this.btnDokumente.UseVisualStyleBackColor = true;
            this.btnDokumente.Click += new EventHandler(this.btnDokumente_Click);
            this.btnSchliessen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSchliessen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSchliessen.ImeMode = ImeMode.NoControl;
            this.btnSchliessen.Location = new Point(692, 42);
            this.btnSchliessen.Name = "BTN Schließen";
            this.btnSchliessen.Size = new Size(86, 24);
            this.btnSchliessen.TabIndex = 15;
            this.btnSchliessen.Text = "[GerKeyString1560010422]";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new EventHandler(this.btnSchliessen_Click);
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOK.ImeMode = ImeMode.NoControl;
            this.btnOK.Location = new Point(692, 12);
            this.btnOK.Name = "BTN speichern";
            this.btnOK.Size = new Size(86, 24);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "[GerKeyString720010500]";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.gbExtTeilnehmer.Controls.Add((Control) this.btnExtTeilnehmerLoeschen);
            this.gbExtTeilnehmer.Controls.Add((Control) this.btnExtTeilnehmerSuchen);
            this.gbExtTeilnehmer.Controls.Add((Control) this.txtExterTeilnehmer);
            this.gbExtTeilnehmer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.gbExtTeilnehmer.Location = new Point(12, 12);
            this.gbExtTeilnehmer.Name = "GB Ext_Teilnehmer";
            this.gbExtTeilnehmer.Size = new Size(171, 52);
            this.gbExtTeilnehmer.TabIndex = 13;
            this.gbExtTeilnehmer.TabStop = false;
            this.gbExtTeilnehmer.Text = "Externer Teilnehmer";
            this.btnExtTeilnehmerLoeschen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnExtTeilnehmerLoeschen.Image = (Image) Resources16_24.trash_can_16;
            this.btnExtTeilnehmerLoeschen.Location = new Point(139, 20);
            this.btnExtTeilnehmerLoeschen.Name = "BTN ext_Teilnehmer löschen";
            this.btnExtTeilnehmerLoeschen.Size = new Size(24, 22);
            this.btnExtTeilnehmerLoeschen.TabIndex = 2;
            this.btnExtTeilnehmerLoeschen.Text = "";
            this.btnExtTeilnehmerLoeschen.UseVisualStyleBackColor = true;
            this.btnExtTeilnehmerLoeschen.Click += new EventHandler(this.btnExtTeilnehmerLoeschen_Click);
            this.btnExtTeilnehmerSuchen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnExtTeilnehmerSuchen.Image = (Image) Resources16_24.eye_16;
            this.btnExtTeilnehmerSuchen.Location = new Point(111, 20);
            this.btnExtTeilnehmerSuchen.Name = "BTN ext_Teilnehmer suchen";
            this.btnExtTeilnehmerSuchen.Size = new Size(24, 22);
            this.btnExtTeilnehmerSuchen.TabIndex = 1;
            this.btnExtTeilnehmerSuchen.Text = "";
            this.btnExtTeilnehmerSuchen.UseVisualStyleBackColor = true;
            this.btnExtTeilnehmerSuchen.Click += new EventHandler(this.btnExtTeilnehmerSuchen_Click);
            this.txtExterTeilnehmer.Enabled = false;
            this.txtExterTeilnehmer.EvaluationType = null;
            this.txtExterTeilnehmer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtExterTeilnehmer.Location = new Point(6, 21);
            this.txtExterTeilnehmer.Name = "Edit ext_Teilnehmer";
            this.txtExterTeilnehmer.Required = false;
            this.txtExterTeilnehmer.SetToolTip = "";
            this.txtExterTeilnehmer.Size = new Size(100, 20);
            this.txtExterTeilnehmer.TabIndex = 0;
            this.gbKontakt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbKontakt.Controls.Add((Control) this.cboBearbeitungsstatus);
            this.gbKontakt.Controls.Add((Control) this.txtInfo);
            this.gbKontakt.Controls.Add((Control) this.lblWerVon);
            this.gbKontakt.Controls.Add((Control) this.lblAenderungsdatum);
            this.gbKontakt.Controls.Add((Control) this.lblKontakthaeufigkeit);
            this.gbKontakt.Controls.Add((Control) this.cboKontakt);
            this.gbKontakt.Controls.Add((Control) this.lblKontakt);
            this.gbKontakt.Controls.Add((Control) this.cboKontaktart);
            this.gbKontakt.Controls.Add((Control) this.lblKontaktart);
            this.gbKontakt.Controls.Add((Control) this.lblStrichwort);
            this.gbKontakt.Controls.Add((Control) this.txtStrichwort);
            this.gbKontakt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.gbKontakt.Location = new Point(12, 72);
            this.gbKontakt.Name = "GB Kontakt";
            this.gbKontakt.Size = new Size(674, 582);
            this.gbKontakt.TabIndex = 11;
            this.gbKontakt.TabStop = false;
            this.gbKontakt.Text = "[ISNOTRANSLATEDYET]typcolorstring2string";
            this.cboBearbeitungsstatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboBearbeitungsstatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBearbeitungsstatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboBearbeitungsstatus.FormattingEnabled = true;
            this.cboBearbeitungsstatus.Location = new Point(135, 101);
            this.cboBearbeitungsstatus.Name = "CB Kontakthäufigkeit";
            this.cboBearbeitungsstatus.Required = false;
            this.cboBearbeitungsstatus.Size = new Size(533, 22);
            this.cboBearbeitungsstatus.TabIndex = 3;
            this.txtInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtInfo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtInfo.Location = new Point(13, 131);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new Size(655, 416);
            this.txtInfo.TabIndex = 4;
            this.txtInfo.Text = "";
            this.txtInfo.SelectionChanged += new EventHandler(this.txtInfo_SelectionChanged);
            this.lblWerVon.AutoSize = true;
            this.lblWerVon.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblWerVon.Location = new Point(98, 557);
            this.lblWerVon.Name = "LBL werVon";
            this.lblWerVon.Size = new Size(0, 14);
            this.lblWerVon.TabIndex = 10;
            this.lblAenderungsdatum.AutoSize = true;
            this.lblAenderungsdatum.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAenderungsdatum.Location = new Point(10, 557);
            this.lblAenderungsdatum.Name = "LBL 'Änderungsdatum'Datum";
            this.lblAenderungsdatum.Size = new Size(80, 14);
            this.lblAenderungsdatum.TabIndex = 9;
            this.lblAenderungsdatum.Text = "[GerKeyString670010568]";
            this.lblKontakthaeufigkeit.AutoSize = true;
            this.lblKontakthaeufigkeit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblKontakthaeufigkeit.Location = new Point(10, 104);
            this.lblKontakthaeufigkeit.Name = "LBL Kontakthäufigkeit";
            this.lblKontakthaeufigkeit.Size = new Size(119, 14);
            this.lblKontakthaeufigkeit.TabIndex = 6;
            this.lblKontakthaeufigkeit.Text = "[GerKeyString720010787]";
            this.cboKontakt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboKontakt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboKontakt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboKontakt.FormattingEnabled = true;
            this.cboKontakt.Location = new Point(81, 72);
            this.cboKontakt.Name = "CB Kontakt";
            this.cboKontakt.Required = false;
            this.cboKontakt.Size = new Size(587, 22);
            this.cboKontakt.TabIndex = 2;
            this.lblKontakt.AutoSize = true;
            this.lblKontakt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblKontakt.Location = new Point(33, 79);
            this.lblKontakt.Name = "LBL Kontakt";
            this.lblKontakt.Size = new Size(45, 14);
            this.lblKontakt.TabIndex = 4;
            this.lblKontakt.Text = "[GerKeyString670010760]";
            this.cboKontaktart.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboKontaktart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboKontaktart.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboKontaktart.FormattingEnabled = true;
            this.cboKontaktart.Location = new Point(81, 45);
            this.cboKontaktart.Name = "CB Kontaktart";
            this.cboKontaktart.Required = false;
            this.cboKontaktart.Size = new Size(587, 22);
            this.cboKontaktart.TabIndex = 1;
            this.cboKontaktart.Leave += new EventHandler(this.cboKontaktart_Leave);
            this.lblKontaktart.AutoSize = true;
            this.lblKontaktart.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblKontaktart.Location = new Point(11, 52);
            this.lblKontaktart.Name = "LBL Kontaktart";
            this.lblKontaktart.Size = new Size(67, 14);
            this.lblKontaktart.TabIndex = 2;
            this.lblKontaktart.Text = "[GerKeyString660010931]";
            this.lblStrichwort.AutoSize = true;
            this.lblStrichwort.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblStrichwort.Location = new Point(10, 22);
            this.lblStrichwort.Name = "LBL Strichwort";
            this.lblStrichwort.Size = new Size(67, 14);
            this.lblStrichwort.TabIndex = 1;
            this.lblStrichwort.Text = "[GerKeyString700010822]";
            this.txtStrichwort.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtStrichwort.EvaluationType = null;
            this.txtStrichwort.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtStrichwort.Location = new Point(81, 19);
            this.txtStrichwort.Name = "Edit Strichwort";
            this.txtStrichwort.Required = false;
            this.txtStrichwort.SetToolTip = "";
            this.txtStrichwort.Size = new Size(587, 20);
            this.txtStrichwort.TabIndex = 0;
            this.gbZuletztGeaendert.Controls.Add((Control) this.lblZeit);
            this.gbZuletztGeaendert.Controls.Add((Control) this.cboMinute);
            this.gbZuletztGeaendert.Controls.Add((Control) this.cboStunde);
            this.gbZuletztGeaendert.Controls.Add((Control) this.btnKalender);
            this.gbZuletztGeaendert.Controls.Add((Control) this.txtDatum);
            this.gbZuletztGeaendert.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.gbZuletztGeaendert.Location = new Point(346, 12);
            this.gbZuletztGeaendert.Name = "GB zuletzt geändert";
            this.gbZuletztGeaendert.Size = new Size(248, 52);
            this.gbZuletztGeaendert.TabIndex = 16;
            this.gbZuletztGeaendert.TabStop = false;
            this.gbZuletztGeaendert.Text = "Zuletzt geändert";
            this.lblZeit.AutoSize = true;
            this.lblZeit.Location = new Point(187, 24);
            this.lblZeit.Name = "LBL Zeit";
            this.lblZeit.Size = new Size(10, 14);
            this.lblZeit.TabIndex = 3;
            this.lblZeit.Text = " ";
            this.cboMinute.FormattingEnabled = true;
            this.cboMinute.Location = new Point(201, 21);
            this.cboMinute.Name = "CB Minute";
            this.cboMinute.Required = false;
            this.cboMinute.Size = new Size(36, 22);
            this.cboMinute.TabIndex = 4;
            this.cboStunde.FormattingEnabled = true;
            this.cboStunde.Location = new Point(145, 21);
            this.cboStunde.Name = "CB Stunde";
            this.cboStunde.Required = false;
            this.cboStunde.Size = new Size(38, 22);
            this.cboStunde.TabIndex = 2;
            this.btnKalender.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnKalender.Location = new Point(107, 21);
            this.btnKalender.Name = "BTN Kalender";
            this.btnKalender.Size = new Size(24, 22);
            this.btnKalender.TabIndex = 1;
            this.btnKalender.Text = "[GerKeyString660010902]";
            this.btnKalender.UseVisualStyleBackColor = true;
            this.btnKalender.Click += new EventHandler(this.btnKalender_Click);
            this.txtDatum.EvaluationType = null;
            this.txtDatum.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtDatum.Location = new Point(20, 22);
            this.txtDatum.Name = "Edit Typ_Datum";
            this.txtDatum.Required = false;
            this.txtDatum.SetToolTip = "";
            this.txtDatum.Size = new Size(83, 20);
            this.txtDatum.TabIndex = 0;
            this.gbZustand.Controls.Add((Control) this.btnMitarbeiterSuchen);
            this.gbZustand.Controls.Add((Control) this.txtMitarbeiter);
            this.gbZustand.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.gbZustand.Location = new Point(189, 12);
            this.gbZustand.Name = "GB Zustand";
            this.gbZustand.Size = new Size(151, 52);
            this.gbZustand.TabIndex = 14;
            this.gbZustand.TabStop = false;
            this.gbZustand.Text = "Aktueller Zustand";
            this.btnMitarbeiterSuchen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnMitarbeiterSuchen.Image = (Image) Resources16_24.eye_16;
            this.btnMitarbeiterSuchen.Location = new Point(112, 21);
            this.btnMitarbeiterSuchen.Name = "BTN Mitarbeiter suchen";
            this.btnMitarbeiterSuchen.Size = new Size(24, 22);
            this.btnMitarbeiterSuchen.TabIndex = 1;
            this.btnMitarbeiterSuchen.Text = "";
            this.btnMitarbeiterSuchen.UseVisualStyleBackColor = true;
            this.btnMitarbeiterSuchen.Click += new EventHandler(this.btnMitarbeiterSuchen_Click);
            this.txtMitarbeiter.Enabled = false;
            this.txtMitarbeiter.EvaluationType = null;
            this.txtMitarbeiter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtMitarbeiter.Location = new Point(6, 22);
            this.txtMitarbeiter.Name = "Edit Mitarbeiter";
            this.txtMitarbeiter.Required = false;
            this.txtMitarbeiter.SetToolTip = "";
            this.txtMitarbeiter.Size = new Size(102, 20);
            this.txtMitarbeiter.TabIndex = 0;
            this.btnEinfuegen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnEinfuegen.Location = new Point(692, 203);
            this.btnEinfuegen.Name = "BTN einfügen";
            this.btnEinfuegen.Size = new Size(86, 63);
            this.btnEinfuegen.TabIndex = 21;
            this.btnEinfuegen.Text = "[GerKeyString350030070]";
            this.btnEinfuegen.TextAlign = ContentAlignment.TopLeft;
            this.btnEinfuegen.UseVisualStyleBackColor = true;
            this.btnEinfuegen.Click += new EventHandler(this.btnEinfuegen_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(790, 665);
            this.Controls.Add((Control) this.btnEinfuegen);
            this.Controls.Add((Control) this.mcKalender);
            this.Controls.Add((Control) this.gbErledigt);
            this.Controls.Add((Control) this.btnLoeschen);
            this.Controls.Add((Control) this.btnDokumente);
            this.Controls.Add((Control) this.btnSchliessen);
            this.Controls.Add((Control) this.btnOK);
            this.Controls.Add((Control) this.gbExtTeilnehmer);
            this.Controls.Add((Control) this.gbKontakt);
            this.Controls.Add((Control) this.gbZuletztGeaendert);
            this.Controls.Add((Control) this.gbZustand);
            this.Name = "frmUserKontakt";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "[GerKeyString250020300]";
            this.Load += new EventHandler(this.frmUserKontakt_Load);
            this.gbErledigt.ResumeLayout(false);
            this.gbErledigt.PerformLayout();
            this.gbExtTeilnehmer.ResumeLayout(false);
            this.gbExtTeilnehmer.PerformLayout();
            this.gbKontakt.ResumeLayout(false);
            this.gbKontakt.PerformLayout();
            this.gbZuletztGeaendert.ResumeLayout(false);
            this.gbZuletztGeaendert.PerformLayout();
            this.gbZustand.ResumeLayout(false);
            this.gbZustand.PerformLayout();
            this.ResumeLayout(false);
    }

    /// <summary>
    /// Runs once per type, before the first use of Einrueckung.
    /// </summary>
    static frmUserKontakt()
    {
      frmUserKontakt.Einrueckung = "    ";
    }

    #endregion
  }
}
