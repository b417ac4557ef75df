/*
 * Composes an outgoing e-mail for a firm contact. InitForm must run before the form is shown,
 * because it creates the EmailClientDaten object that the Load handler uses and stores the firm,
 * AS, contact-type and status values that preselect the combo boxes. Load fills the contact-type
 * and status lists; LadeAuswahl then loads the template record for that pair and fills subject,
 * BCC, greeting, body, signature, follow-up settings and sender mailboxes before replacing
 * placeholders. Sending validates fields and data-retention rules, then opens a preview dialog.
 * The form only closes with OK when that preview returns OK.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Entities.Mail;
using lanneno.Data.Entities.MailversandSpeicherfrist;
using lanneno.Data.Entities.Postfach;
using lanneno.Data.Entities.Signaturen;
using lanneno.Data.Kontakt;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Data.Repositories.Signaturen;
using lanneno.Data.Repositories.Status;
using lanneno.Data.Repositories.User;
using lanneno.Data.Services.Kunde;
using lanneno.Data.Textbausteine;
using lanneno.Extensions;
using lanneno.Qualifizierung;
using lanneno.Manager;
using lanneno.Mail;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.SQL.Entities;
using lanneno.UI.Forms.Controls.EMail;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Formulare.Mailversand;
using Verwaltung.Formulare.Signaturen;
using Verwaltung.Formulare.Textbausteine;
using Verwaltung.Properties;

#endregion

namespace Verwaltung.Formulare {
    public partial class frmEmailClient : Form {
        #region Felder

        private readonly RollenManager rollenManager;
        /// <summary>
        /// Supplies the current user's send mailboxes and looks up a single mailbox by ID, for
        /// PostfaecherFuellen and SetAbsenderStatusAbhaengig.
        /// </summary>
        private readonly Verwaltung.Formulare.PostfachZugriff MailversandRepository;
        /// <summary>
        /// Created only in InitForm; Load, Ersetzen and LadeAuswahl dereference it without a check,
        /// so InitForm is a precondition for showing the form.
        /// </summary>
        private EmailClientDaten clhExpo;
        /// <summary>
        /// Filled by reference through LoadRecord in LadeAuswahl; FillSignatur falls back to its
        /// EmailSignatur when no standard signature exists.
        /// </summary>
        private EmailClientDaten.StatusMailVorlage currentClhExp;
        private List<LannenoMailAttachment> attachments;
        private long firmaId;
        private string firmenname;
        /// <summary>
        /// Format string whose {0} receives the follow-up date in ValueChanged; set by the
        /// seven-argument InitForm or by the template text in SetAbsenderStatusAbhaengig.
        /// </summary>
        private string bodyVorlage;
        private long? asId;
        private string kontaktart;
        private string statusId;
        private long? kontaktId;
        private InteressentenSpeicherfrist interessentenSpeicherfrist;
        /// <summary>
        /// False while Load runs, so a cancelled date dialog in SetAbsenderStatusAbhaengig closes
        /// the whole form instead of only reverting the status.
        /// </summary>
        private bool formGeladen;
        private Signatur ausgewaehlteSignatur;
        /// <summary>
        /// Starts as an empty list so that the ownership check in
        /// pruefeAuswaehltesPostfachIstEigentum has something to search before PostfaecherFuellen
        /// runs.
        /// </summary>
        private ICollection<Postfach> userPostfaecher;
        private readonly Verwaltung.Clients.User.UserClient userClient;
        /// <summary>
        /// Makes sure the closing block is appended to the body at most once, however often the
        /// mailbox is switched.
        /// </summary>
        private bool fertigungslistenTextEingefuegt;
        /// <summary>
        /// Body text handed back by an unconfirmed preview; while it is non-empty, FormClosing asks
        /// before closing, and a confirmed send clears it.
        /// </summary>
        private string emailBody;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Setters are private, so callers can only read what the attachment dialog and text blocks
        /// have produced.
        /// </summary>
        public List<LannenoMailAttachment> Attachments {
            get => attachments;
            private set => attachments = value;
        }

        public long? ASID {
            get => asId;
            private set => asId = value;
        }

        public string Kontaktart {
            get => kontaktart;
            private set => kontaktart = value;
        }

        public string StatusID {
            get => statusId;
            private set => statusId = value;
        }

        public long? KontaktID {
            get => kontaktId;
            private set => kontaktId = value;
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// The mailbox list is initialised before anything else so it is never null; the rest of
        /// the setup needs the controls that InitializeComponent creates.
        /// </summary>
        public frmEmailClient() {
            userPostfaecher = Enumerable.Empty<Postfach>().ToList();
            InitializeComponent();
            rollenManager = new RollenManager();
            Attachments = new List<LannenoMailAttachment>();
            // Syncs the date picker and processing-status controls with the follow-up checkbox,
            // which starts unchecked, so they start disabled.
            cboAbsender_SelectedValueChanged(this, new EventArgs());
            // MinDate is set before Value so that the follow-up date can never be earlier than
            // today.
            dtpDatum.MinDate = DateTime.Today;
            dtpDatum.Value = DateTime.Today;
            MailversandRepository = new Verwaltung.Formulare.PostfachZugriff(Verwaltung.SitzungsWerte.MelnorioClient);
            userClient = new Verwaltung.Clients.User.UserClient();
        }

        #endregion

        #region Events

        /// <summary>
        /// Statuses are reloaded only when focus leaves the combo; a missing selection becomes
        /// null, and CboStatusFuellen then empties the status list.
        /// </summary>
        private void cboKontaktart_Leave(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            CboStatusFuellen(cboKontaktart.SelectedValue.ToLongNullableAware());
        }

        /// <summary>
        /// Reloads the whole template for the chosen status, which overwrites subject and BCC and
        /// may prompt about greeting and body.
        /// </summary>
        private void cboKontaktStatus_Leave(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            LadeAuswahl();
        }

        /// <summary>
        /// Wired to the follow-up checkbox's CheckedChanged event despite its name; it only enables
        /// the follow-up controls when the box is checked.
        /// </summary>
        private void cboAbsender_SelectedValueChanged(object sender, EventArgs e) {
            dtpDatum.Enabled = chkWiedervorlage.Checked;
            cboBearbeitungsStatus.Enabled = chkWiedervorlage.Checked;
            lblBearbeitungsStatus.Enabled = chkWiedervorlage.Checked;
        }

        private void cmdAnlagen_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // Attachments are replaced only when the dialog returns OK; cancelling keeps the
            // previous list.
            using (var frm = new frmEmailAttachments(Attachments)) {
                if (frm.ShowDialog(this) == DialogResult.OK) {
                    Cursor.Current = Cursors.WaitCursor;
                    Attachments = frm.Attachments;
                    UpdateAttachmentCounter();
                }
            }
        }

        private void cmdTo_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // To and CC pass true so that the greeting is derived from the chosen addresses; BCC
            // passes false and leaves it untouched.
            EmpfaengerListeOeffnen(txtTo, true);
        }

        private void cmdCc_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            EmpfaengerListeOeffnen(txtCc, true);
        }

        private void cmdBcc_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            EmpfaengerListeOeffnen(txtBcc, false);
        }

        /// <summary>
        /// Validates the input, applies the retention and advertising checks, then opens the
        /// preview; any failed check shows a message and returns without sending.
        /// </summary>
        private void cmdSenden_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            var validationError = CheckMandatoryFields();

            // CheckMandatoryFields returns an empty string only when every check passed; any other
            // text is shown as the error.
            if (validationError == string.Empty) {
                var _EmailData = new EMailData {
                    Betreff = txtBetreff.Text,
                    Grussformel = txtGrussformel.Text,
                    Body = rtbText.Text,
                    Signatur = rtbSignatur.Text,
                    Empfaenger = txtTo.Text,
                    CC = txtCc.Text,
                    BCC = txtBcc.Text,
                    Absender = ddlPostfach.SelectedItem.ToString(),
                    Anhaenge = Attachments
                };
                // The contact-type ID and the status ID are passed on to the preview as strings.
                var SQLAbsender = cboKontaktart.SelectedValue.ToString();
                var SQLTextbaustein = cboKontaktStatus.SelectedValue.ToString();
                var betreff = (enumKontaktBearbeitungStatus) (short) cboBearbeitungsStatus.SelectedValue.ToInt();

                DateTime? datum;

                // A date is passed only when follow-up is checked; a null date also skips the
                // date-validity check below.
                if (chkWiedervorlage.Checked) {
                    datum = Convert.ToDateTime(dtpDatum.Value);
                } else {
                    DateTime? nullableDate = null;
                    datum = nullableDate;
                }

                var checkBoxBlacklist = chkBlacklist.Checked;
                var checkInteressentenSpeicherfrist = string.Empty;
                // Only statuses that run in retention mode get the recipient check, the date check
                // and a computed storage deadline.
                var löschfrist = DsgvoMailversand.IstLöschfristMailversand(SQLTextbaustein.ToInt());
                if (löschfrist) {

                    checkInteressentenSpeicherfrist = DsgvoMailversand.CheckEmailAdressen(_EmailData.Empfaenger);
                    if (!string.IsNullOrEmpty(checkInteressentenSpeicherfrist)) {
                        MessageBoxLanneno.ShowExclamationMessage("Es kann keine Mail an folgende" + Verwaltung.SitzungsWerte.GetUserName() +
                                                             "Email-Addressen versendet werden: " + checkInteressentenSpeicherfrist);
                        return;
                    }

                    if (datum != null) {
                        var datumBetreffIstGültig = DsgvoMailversand.IstGültig(SQLTextbaustein.ToInt(), datum.Value);
                        if (!string.IsNullOrEmpty(datumBetreffIstGültig)) {
                            MessageBoxLanneno.ShowExclamationMessage("Für folgende Aktionen wird das ausgewählte Datum nicht" + Verwaltung.SitzungsWerte.GetUserName() +
                                                                 "unterstützt (Kein Datenschutz): " + datumBetreffIstGültig);
                            return;
                        }
                    }

                    // The deadline is computed from the picker value even when follow-up is
                    // unchecked.
                    interessentenSpeicherfrist = DsgvoMailversand.SetInteressentenSpeicherfrist(firmaId, ASID, DsgvoMailversand.GetLöschFrist(SQLTextbaustein.ToInt(), dtpDatum.Value));
                }

                // The advertising-ban check runs in both modes and receives the retention flag.
                if (DsgvoMailversand.CheckWerbeverbotBlacklist(firmaId, löschfrist)) {
                    MessageBoxLanneno.ShowExclamationMessage("Es kann keine Mail an folgende" + Verwaltung.SitzungsWerte.GetUserName() +
                                                         "Email-Addressen versendet werden: " + checkInteressentenSpeicherfrist);
                    return;
                }

                // The preview receives the body from an earlier, unconfirmed preview, so the
                // user's edits there are not lost.
                using (var frm = new frmEmailVorschau(firmaId, ASID, KontaktID, _EmailData, SQLAbsender, SQLTextbaustein, betreff, datum, checkBoxBlacklist) {
                           EMailBody = emailBody,
                           InteressentenSpeicherfrist = interessentenSpeicherfrist
                       }) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        Cursor.Current = Cursors.WaitCursor;
                        DialogResult = DialogResult.OK;
                        // emailBody is cleared before Close so that FormClosing does not ask about
                        // unsent text after a successful send.
                        emailBody = null;
                        Close();
                        return;
                    }
                    // On any other result the preview's body is kept; this both reseeds the next
                    // preview and arms the close warning.
                    emailBody = frm.EMailBody;
                }
            } else {
                MessageBoxLanneno.ShowExclamationMessage(validationError);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e) {
            // Closing can still be cancelled by FormClosing while unsent preview text exists.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmdTextbaustein_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            using (var frm = new frmTextbausteinAuswahl()) {
                if (frm.ShowDialog(this) == DialogResult.OK) {
                    Cursor.Current = Cursors.WaitCursor;
                    // The chosen subject is appended after a space rather than replacing the
                    // existing one, and the text is inserted at the caret.
                    txtBetreff.Text += " " + frm.TextbausteinBetreff;

                    rtbText.InsertTextAtSelectedIndex(frm.TextbausteinText);

                    var anhangIDs = frm.AnhangIDs;

                    // Attachments stored with the text block are loaded by ID and added to the
                    // current list.
                    if (anhangIDs.Any()) {
                        var anhang = new TextbausteinAnhängeDbHandler().LoadDataSet(anhangIDs);

                        foreach (var row in anhang.tblTextbausteinAnhänge.ToList()) {
                            var mailAttachments = new LannenoMailAttachment(row.FileBytes, row.FileName);
                            Attachments.Add(mailAttachments);
                        }
                        UpdateAttachmentCounter();
                    }

                    // Placeholders are replaced afterwards across the whole subject and body, not
                    // only in the inserted parts, and the closing block may follow.
                    Ersetzen();
                    fugeFertigungeslistenTextEin();

                }
            }
        }

        private void cmdBlacklist_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // The button is visible only for the role checked in Load.
            using (var frm = new Verwaltung.Formulare.Mailversand.MailversandSperrliste()) {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Rewrites the whole body from the template with the date formatted as
        /// day.month.four-digit year, so manual edits are lost when the date changes.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e) {
            if (bodyVorlage != null) {
                rtbText.Text = string.Format(bodyVorlage, dtpDatum.Value.ToString("dd.MM.yyyy"));
            }
        }

        private void cmdSignatur_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            using (var frm = new UserSignaturUebersichtForm()) {
                frm.ShowDialog(this);
                // The selection is stored even when it is null, but the signature text is only
                // replaced when a signature was actually chosen.
                ausgewaehlteSignatur = frm.Signatur;

                if (frm.Signatur != null) {
                    FillSignatur(ausgewaehlteSignatur);
                }

            }
        }

        private void frmEmailClient_Load(object sender, EventArgs e) {
            formGeladen = false;
            Cursor.Current = Cursors.WaitCursor;

            try {
                // The combo data must be loaded first; the status list depends on the contact type
                // that CboAbsenderFuellen selects, and LadeAuswahl needs both selections.
                clhExpo.GetCboDaten();
                CboAbsenderFuellen();

                var idKontaktart = cboKontaktart.SelectedValue.ToIntNullableAware();
                CboStatusFuellen(idKontaktart);

                LadeAuswahl();
                UpdateAttachmentCounter();

                rtbText.Focus();

                // The blacklist option is only offered when the seven-argument InitForm supplied a
                // contact ID.
                chkBlacklist.Enabled = KontaktID.HasValue;

                // The second argument of HatRolle is passed as false; the button is visible only
                // when the call returns true.
                cmdBlacklist.Visible = rollenManager.HatRolle(Rolle.SendenDurchVertriebsleiter, false);

                // Berechtigungen runs after LadeAuswahl, so it can still disable sending that
                // PostfaecherFuellen had enabled.
                Berechtigungen();

                subDatenVorbereiten();
            } finally {
                // formGeladen is set in finally, so it becomes true even when loading throws.
                formGeladen = true;
            }

        }

        /// <summary>
        /// Users in the VP group cannot change the contact type or status; if the contact is not
        /// allowed for this firm and role, sending is disabled as well.
        /// </summary>
        private void Berechtigungen() {

            cboKontaktart.Enabled = !UserGroupsRepository.Current.IsUserGruppeVP(Verwaltung.SitzungsWerte.GetIDUser());
            cboKontaktStatus.Enabled = !UserGroupsRepository.Current.IsUserGruppeVP(Verwaltung.SitzungsWerte.GetIDUser());

            if (!QualifizierungManager.KontaktErlaubt(firmaId, (enumUserGroups)Verwaltung.SitzungsWerte.GetRolle()))
            {
                cboKontaktart.Enabled = false;
                cboKontaktStatus.Enabled = false;
                cmdSenden.Enabled = false;
            }
        }

        private void frmEmailClient_FormClosing(object sender, FormClosingEventArgs e) {
            // Only warns while the preview has handed back unsent text; any answer except Yes
            // cancels the closing.
            if (!string.IsNullOrEmpty(emailBody)) {
                var res = MessageBoxLanneno.ShowQuestionMessage("Achtung: Ihr Text wurde noch nicht als Email versandt. Wollen sie dass Fenster dennoch schließen?");

                e.Cancel = res != DialogResult.Yes;
            }
        }

        /// <summary>
        /// Replaces placeholders in subject and body using the firm ID, the AS ID and the firm
        /// name.
        /// </summary>
        private void Ersetzen() {
            txtBetreff.Text = clhExpo.ReplaceAllPlatzhalter(txtBetreff.Text, firmaId, ASID, firmenname);
            rtbText.Text = clhExpo.ReplaceAllPlatzhalter(rtbText.Text, firmaId, ASID, firmenname);
        }

        private void LadeAuswahl() {
            // LoadRecord must run first because every later step reads currentClhExp; the mailbox
            // list is refilled for the current status.
            clhExpo.LoadRecord(cboKontaktStatus.SelectedValue.ToString(), cboKontaktart.SelectedValue.ToString(), ref currentClhExp);
            PostfaecherFuellen();

            // Subject and BCC are overwritten directly, while greeting and body go through
            // VorgabeUebernehmen, which can ask before replacing.
            txtBetreff.Text = currentClhExp.EmailBetreff;

            txtBcc.Text = currentClhExp.BCC;

            VorgabeUebernehmen(txtGrussformel, currentClhExp.EmailGrussformel);

            VorgabeUebernehmen(rtbText, currentClhExp.EmailBody);

            // Passing null resets the signature to the user's or group's standard one.
            FillSignatur(null);
            // Fills the processing-status list and preselects the template's default status.
            new Verwaltung.SqlFunktionen().FillComboBox(((short)currentClhExp.DefaultBearbeitungsStatus).ToString(), "cbogetaZny_TxkoSettings", "lngID", "strBeschreibung", "", ref cboBearbeitungsStatus, "tblMailversand_Einstellungen", "", "");

            // A value of zero days means no follow-up; for example, 7 checks the box and sets the
            // date a week after today.
            chkWiedervorlage.Checked = currentClhExp.WiedervorlageInTagen != 0;

            if (currentClhExp.WiedervorlageInTagen != 0) {
                dtpDatum.Value = DateTime.Today.AddDays(currentClhExp.WiedervorlageInTagen);
            }

            // Receives the status from InitForm so that a cancelled date dialog can revert the
            // status selection to it.
            SetAbsenderStatusAbhaengig(StatusID.ToInt());

            Ersetzen();
            fugeFertigungeslistenTextEin();
        }
        /// <summary>
        /// Keeps existing text when the default is blank, does nothing when both are equal, fills
        /// an empty control silently, and otherwise asks before replacing.
        /// </summary>
        private void VorgabeUebernehmen(Control control, string vorgabe) {
            if (!string.IsNullOrWhiteSpace(control.Text) && string.IsNullOrWhiteSpace(vorgabe)) {
                return;
            }

            if (control.Text != vorgabe) {
                if (string.IsNullOrWhiteSpace(control.Text)) {
                    control.Text = vorgabe;
                    return;
                }
                if (MessageBoxLanneno.ShowQuestionMessage("Die Betreff-Informationen weichen von den Vorgaben der Kontaktart und des Textbausteins ab.\n Möchten Sie den gelben Text (" + control.Text + ") mit den Vorgaben (" + vorgabe + ") ersetzen?") == DialogResult.Yes) {
                    control.Text = vorgabe;
                }
            }
        }

        /// <summary>
        /// Must be called before the form is shown: it stores the preselection values and creates
        /// the template-data object that Load uses.
        /// </summary>
        public void InitForm(long idFirma, long? idAS, string firmenname, string kontaktart, string idStatus) {

            firmaId = idFirma;
            ASID = idAS;
            this.firmenname = firmenname;
            Kontaktart = kontaktart;
            StatusID = idStatus;

            clhExpo = new EmailClientDaten();
        }

        /// <summary>
        /// Also sets the contact ID, which enables the blacklist option, and the body template that
        /// ValueChanged formats.
        /// </summary>
        public void InitForm(long idFirma, long? idAS, string firmenname, string kontaktart, string idStatus, long? idKontakt, string initialBodyText) {
            InitForm(idFirma, idAS, firmenname, kontaktart, idStatus);
            KontaktID = idKontakt;
            bodyVorlage = initialBodyText;
        }

        /// <summary>
        /// For statuses in retention mode, locks body and signature, disables text blocks, loads
        /// the template, builds the body with a date and forces follow-up on.
        /// </summary>
        private void SetAbsenderStatusAbhaengig(int idSelectedStatus) {
            var idTextbaustein = cboKontaktStatus.SelectedValue.ToInt();
            var löschfrist = DsgvoMailversand.IstLöschfristMailversand(idTextbaustein);
            var scheduledDateTimeNow = DateTime.Now;

            rtbText.ReadOnly = löschfrist;
            cmdTextbaustein.Enabled = !löschfrist;
            rtbSignatur.ReadOnly = löschfrist;


            if (löschfrist) {
                // Only these text-block IDs ask for a date; 650 and 653 move it into the follow-up
                // date, while 661 and 733 use it as the mail date.
                var datesNeeded = new[] { 650, 653, 661, 733 }.Contains(idTextbaustein);
                if (datesNeeded) {
                    Cursor.Current = Cursors.WaitCursor;
                    using (MailversandsDatum form = new(Verwaltung.SitzungsWerte.GetUserName(), idTextbaustein)) {
                        form.ShowDialog();
                        if (idTextbaustein == 650 || idTextbaustein == 653) {
                            dtpDatum.Value = form.DatumsFeld;
                        } else {
                            scheduledDateTimeNow = form.DatumsFeld;
                        }

                        // On cancel, a form that is still loading closes; in every case the status
                        // selection is set back to the given status.
                        if (form.ProzessAbgebrochen) {
                            if (!formGeladen) {
                                Close();
                            }
                            cboKontaktStatus.SelectedValue = idSelectedStatus;
                        }
                    }
                }

                // The template is looked up by the status description; if none is found, body
                // template and subject are cleared.
                var _entityTextbaustein = Textbaustein.GetTextbaustein(new clsContact().GetKontaktBeschreibung(cboKontaktStatus.SelectedValue.ToInt()));
                if (_entityTextbaustein != null) {
                    bodyVorlage = _entityTextbaustein.Beschreibung;
                    txtBetreff.Text = _entityTextbaustein.Betreff;
                } else {
                    bodyVorlage = string.Empty;
                    txtBetreff.Text = string.Empty;
                }

                // 661 and 733 use the date from the dialog, or the current time when no dialog was
                // shown; every other ID uses the follow-up date.
                var mailDate = idTextbaustein is 661 or 733 ? scheduledDateTimeNow : dtpDatum.Value;

                rtbText.Text = DsgvoMailversand.SetMailversandDatumsfeld(
                    bodyVorlage, cboKontaktStatus.SelectedValue.ToInt(), mailDate);

                var userId = Verwaltung.SitzungsWerte.GetIDUser();
                // The mailbox list is replaced with the user's send mailboxes.
                ddlPostfach.DataSource = MailversandRepository.GetSendPostfaecherForUser(userId);
                chkWiedervorlage.Checked = true;
            }
        }

        #region Anhänge

        private void UpdateAttachmentCounter() => lblAnlagen.Text = $@"Anlagen : {Attachments.Count}";

        #endregion

        #region Empfänger

        /// <summary>
        /// Appends the chosen addresses, each followed by "; ", then removes the final character,
        /// so a single pick gives an address followed by ";".
        /// </summary>
        private void EmpfaengerListeOeffnen(LannenoEmailTextbox control, bool to)
        {
            using (var frm = new frmEmailListeNeu(firmaId))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // A separator is added first so that the new addresses do not run into
                    // addresses already typed.
                    if (!string.IsNullOrEmpty(control.Text))
                    {
                        control.Text += "; ";
                    }

                    foreach (var row in frm.SelectedEMailAddresses)
                        control.Text = control.Text + row.Cells["strMail"].Value + "; ";

                    control.Text = control.Text.Substring(0, control.Text.Length - 1);

                    if (to)
                    {
                        // Example: picks a and b give "a; b;", which splits into three parts and
                        // sets the group greeting; a single pick "a;" splits into two parts and
                        // uses that person's names. Existing addresses count toward this as well.
                        if (control.Text.Split(';').Length > 2)
                            txtGrussformel.Text = "HÄLDERANFRAGE";
                        else
                        {
                            var personenName = frm.SelectedEMailAddresses[0].Cells["strPersonenname"].Value.ToStringNullableAware();

                            // The greeting is built as first name, optional person name, ";", last
                            // name, ";" taken from the first selected row.
                            txtGrussformel.Text = frm.SelectedEMailAddresses[0].Cells["firmVorname"].Value + (string.IsNullOrWhiteSpace(personenName) ? "" : " " + personenName) + ";" + frm.SelectedEMailAddresses[0].Cells["firmNachname"].Value + ";";
                        }
                    }
                }
            }
        }

        #endregion

        #region Signatur

        /// <summary>
        /// Each failed check adds one line, so the result lists all problems at once and is empty
        /// only when all checks pass.
        /// </summary>
        private string CheckMandatoryFields()
        {
            var mandatoryFieldError = new StringBuilder("");

            if (string.IsNullOrEmpty(txtTo.Text))
            {
                mandatoryFieldError.AppendLine("To");
            }

            if (string.IsNullOrEmpty(ddlPostfach.SelectedItem.Text))
            {
                mandatoryFieldError.AppendLine("From");
            }

            if (!lanneno.Data.Validation.Email.EmailValidator.IsLanvedexDomain(ddlPostfach.SelectedItem.Text))
            {
                mandatoryFieldError.AppendLine("Absender darf nicht lanvedex.example sein");
            }

            if (string.IsNullOrEmpty(txtBetreff.Text))
            {
                mandatoryFieldError.AppendLine("Betreff");
            }

            if (string.IsNullOrEmpty(txtGrussformel.Text))
            {
                mandatoryFieldError.AppendLine("Grußformel");
            }

            return mandatoryFieldError.ToString();
        }

        /// <summary>
        /// An explicit signature is expanded through SignaturManager; otherwise the user's standard
        /// signature, then the role's standard signature, then the template signature is used.
        /// </summary>
        private void FillSignatur(Signatur signature)
        {
            if (signature != null)
            {
                rtbSignatur.Text = SignaturManager.FillSignatur(signature.Beschreibung);
            }
            else
            {
                var userSignatur = SignaturRepository.Current.GetStandardUserSignatur((Convert.ToString(Verwaltung.SitzungsWerte.GetIDUser())).ToLong()) ??
                      SignaturRepository.Current.GetStandardGroupSignatur((Convert.ToString(Verwaltung.SitzungsWerte.GetRolle())).ToLong());

                rtbSignatur.Text = userSignatur != null ? SignaturManager.FillSignatur(userSignatur.Beschreibung) : currentClhExp.EmailSignatur;
            }
        }

        #endregion

        #region Combobox Absender / Status

        private void CboAbsenderFuellen()
        {
            cboKontaktart.DataSource = KontaktartenRepository.GetKontaktarten();
            // Preselects the contact type passed to InitForm.
            cboKontaktart.SelectedValue = Kontaktart.ToLongNullableAware();
        }

        /// <summary>
        /// A null contact type clears the status list; otherwise the list is loaded for that type
        /// and the status from InitForm is preselected.
        /// </summary>
        private void CboStatusFuellen(long? absenderId)
        {
            if (absenderId != null)
            {
                cboKontaktStatus.DataSource = StatusRepository.GetStatus((long)absenderId);
                cboKontaktStatus.SelectedValue = StatusID.ToLongNullableAware();
            }
            else
            {
                cboKontaktStatus.DataSource = null;
            }
        }

        #endregion

        #region Fremd Löschung

        private void subDatenVorbereiten()
        {
            // Sets the subject limit to the Betreff column length from the database schema,
            // replacing the designer value of 50.
            var tableSchema = SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(KontaktEmail)));
            txtBetreff.MaxLength = tableSchema.ColumnSchema("Betreff").CharacterMaxLength.Value;
        }

        #endregion

        #region Method Mailempfängerfuellen
        /// <summary>
        /// Binds the user's send mailboxes; if the selected status has a configured sender mailbox,
        /// it is selected, or marked red when the user does not own it.
        /// </summary>
        private void PostfaecherFuellen()
        {
            var userId = Verwaltung.SitzungsWerte.GetIDUser();
            userPostfaecher = MailversandRepository.GetSendPostfaecherForUser(userId);
            ddlPostfach.DataSource = userPostfaecher;
            ddlPostfach.DisplayMember = "MailAddress";

            // When the status has no sender mailbox, the send button and warning are left as they
            // are.
            if (FindePostfach((long)cboKontaktStatus.SelectedValue, out long idPostfachAusTblStatus))
            {
                var postfach = MailversandRepository.GetById(idPostfachAusTblStatus);
                // Ownership is decided by comparing mail addresses, not mailbox IDs.
                bool istPostfachUser = userPostfaecher.Any(p => p.MailAddress == postfach.MailAddress);

                this.ZeigeUngueltigesPostfachAn(postfach, istPostfachUser);
                this.aktiviereSendeButton(istPostfachUser);

                // DropDownList wechseln
                ddlPostfach.SelectedValue = userPostfaecher?.FirstOrDefault(x => x.PostfachID == postfach.PostfachID);
            }
        }

        /// <summary>
        /// A mailbox the user owns is selected in black; otherwise its address is shown as red text
        /// and the warning button's tooltip explains why it cannot be used.
        /// </summary>
        private void ZeigeUngueltigesPostfachAn(Postfach postfachFromStatus, bool istUserPostfach)
        {
            if (istUserPostfach)
            {
                this.ddlPostfach.SelectedValue = postfachFromStatus.MailAddress;
                this.ddlPostfach.ForeColor = Color.Black;
            }
            else
            {
                this.ddlPostfach.Text = postfachFromStatus.MailAddress;
                this.ddlPostfach.ForeColor = Color.Red;
                this.toolTip1.SetToolTip(this.btnPostfachWarning, "Dieses Postfach ist für den angemeldeten User nicht verfügbar." + Environment.NewLine + "Postfach: " + postfachFromStatus.MailAddress + Environment.NewLine + "Bitte wenden Sie sich an Ihren Administrator.");
            }
        }

        /// <summary>
        /// Wenn ein Postfach eingstellt wird, dass nicht zum eingeloggten User gehört, wird der Send-Button deaktiviert und ein anderer Button wird sichtbar, der
        /// dann Infos bereitstellt, dass man eine Mail mit diesem Absender nicht senden kann.
        /// Umgekehrt ist der Sende-Button umgekehrt.
        /// </summary>
        /// <param name="istGueltig">Wenn TRUE ist das Postfach gültig.</param>
        private void aktiviereSendeButton(bool istGueltig)
        {
            this.cmdSenden.Enabled = istGueltig;
            // The warning button is visible exactly when sending is disabled.
            this.btnPostfachWarning.Visible = !cmdSenden.Enabled;
            this.ddlPostfach.ForeColor = istGueltig ? Color.Black : Color.Red;
        }

        /// <summary>
        /// Returns false with an ID of 0 when the lookup throws or the stored mailbox ID is zero or
        /// negative.
        /// </summary>
        private bool FindePostfach(long statusId, out long postfachId)
        {
            postfachId = 0;
            try
            {
                postfachId = StatusRepository.Current.Get(statusId).AbsenderPostfachId;
                if(postfachId <= 0)
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void PostfachWechsel(object sender, EventArgs e)
        {
            // The ownership check runs only when the event carries ValueChangedEventArgs; the
            // closing-block attempt runs on every change.
            if (e is ValueChangedEventArgs valueChangedEventArgs)
            {
                this.PostfachWechselAusfuehren(valueChangedEventArgs);
            }

            this.fugeFertigungeslistenTextEin();
        }

        private void PostfachWechselAusfuehren(ValueChangedEventArgs e)
        {
            var istUserPostfach = this.pruefeAuswaehltesPostfachIstEigentum(e);
            this.aktiviereSendeButton(istUserPostfach);
        }

        private bool pruefeAuswaehltesPostfachIstEigentum(ValueChangedEventArgs e)
        {
            // Any value that is not a Postfach counts as not owned and disables sending.
            if(e.NewValue is not Postfach postfach)
            {
                return false;
            }

            return userPostfaecher.FirstOrDefault(x => x.MailAddress == postfach.MailAddress) != null;
        }

        /// <summary>
        /// Adds the closing block only for mailbox ID 27, only when the body is not empty, and only
        /// once per form.
        /// </summary>
        private void fugeFertigungeslistenTextEin()
        {
            var postfach = ddlPostfach.GetSelectedValue<Postfach>();
            if (postfach?.PostfachID != 27)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(rtbText.Text) || fertigungslistenTextEingefuegt) // bei mehrmaligen wechseln einmal den Text
            {
                return;
            }

            rtbText.Text += "\r\nMit freundlichen Grüßen";
            rtbText.Text += "\r\n\r\n";
            // Company, name, full phone number and e-mail are added only where the user record has
            // them.
            var user = userClient.GetUser(Verwaltung.SitzungsWerte.GetIDUser());
            if (user != null)
            {
                if (!String.IsNullOrWhiteSpace(user.Firma))
                {
                    rtbText.Text += "\r\n" + user.Firma;
                }

                rtbText.Text += "\r\n" + user.Vorname + " " + user.Nachname;

                if (!string.IsNullOrWhiteSpace(user.Telefon1))
                {
                    var phoneService = new KundeTelefonNrService(lanneno.Data.Repositories.Adresse.LaenderkennzeichenRepository.Current);
                    rtbText.Text += "\r\n" + phoneService.GetFullNumber(user.Telefon1Vorwahl, user.Telefon1);
                }

                if (!string.IsNullOrWhiteSpace(user.Email))
                {
                    rtbText.Text += "\r\n" + user.Email;
                }
            }

            // The flag is set even when no user was found, so the closing block is not attempted
            // again.
            this.fertigungslistenTextEingefuegt = true;
        }

        #endregion

        #endregion

    }
}
