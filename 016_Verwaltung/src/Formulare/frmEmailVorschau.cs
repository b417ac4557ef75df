/*
 * Shows a read-only preview of an outgoing e-mail and sends it either directly through MailService
 * or by handing it to frmMail. The constructor copies the EMailData fields and the contact
 * metadata into fields. Load then shows or hides the correspondence button by role and fills the
 * header boxes and the editor. Sending takes the editor text through SendEmail. Only after a
 * successful send, with every attachment name returned, does it save the contact and document, the
 * KontaktEmail record, the optional DSGVO retention entry and the company's recomputed
 * LetzteQualifizierung, before closing with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Net.Mail;
using System.Web.Services;
using Microsoft.Office.Interop.Word;
using lanneno.Mail;

using lanneno.Data;
using lanneno.Data.Entities;
using lanneno.Rollen;

using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Kontakt;

using lanneno.Data.Entities.Kontakt;

using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.Mail;



using lanneno.Data.Services.Kunde;
using lanneno.Events;

using lanneno.Manager;

using lanneno.Kontakte;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Clients.Kunde;
using KontaktRepository = Verwaltung.Helpers.KontaktHelper;

namespace Verwaltung.Formulare
{
    public partial class frmEmailVorschau : Form
    {
        /// <summary>
        /// Set by the caller before sending; it is written through DsgvoMailversand only after a
        /// successful send and only when not null.
        /// </summary>
        private lanneno.Data.Entities.MailversandSpeicherfrist.InteressentenSpeicherfrist _interessentenSpeicherfrist;
        public lanneno.Data.Entities.MailversandSpeicherfrist.InteressentenSpeicherfrist InteressentenSpeicherfrist { get => _interessentenSpeicherfrist; set => _interessentenSpeicherfrist = value; }

        private readonly MailService _mailService = new MailService();
        private readonly lanneno.Rollen.RollenManager _rollenManager = new lanneno.Rollen.RollenManager();

        private readonly long FirmaParent;
        private readonly long? CodeASParent;
        /// <summary>
        /// Not readonly because IdKontakt can set it and a successful send replaces it with the id
        /// returned by AddKontaktAndDocumentBySendingMail.
        /// </summary>
        private long? KontaktParent;

        private readonly string Betreff;
        private readonly string Grussformel;
        private readonly string Text;
        private readonly string Signatur;
        private readonly string Empfaenger;
        private readonly string CC;
        private readonly string BCC;
        private readonly string Absender;
        /// <summary>
        /// Never null after the constructor, so the count check and the loop over attachments do
        /// not need a null guard.
        /// </summary>
        private readonly List<lanneno.Data.Entities.Mail.LannenoMailAttachment> Anhaenge;
        private readonly string DokumentKontaktart;
        private readonly string KontaktBearbeitungsstatus;
        private readonly enumKontaktBearbeitungStatus KontaktBearbeitungsstatusWvl;
        /// <summary>
        /// Decides which AddKontaktAndDocumentBySendingMail overload runs: with a date, the
        /// follow-up date and KontaktBearbeitungsstatusWvl are passed as well.
        /// </summary>
        private readonly DateTime? KontaktWvlDatum;
        private readonly bool _korrespondenzEinschließen;

        public frmEmailVorschau(long idFirma, long? idAS, long? idKontakt, EMailData emailData, string kontaktart, string status, enumKontaktBearbeitungStatus bearbeitungsStatusWvl, DateTime? wvlDatum, bool korrespondenzEinschließen)
        {
            InitializeComponent();

            FirmaParent = idFirma;
            CodeASParent = idAS;
            KontaktParent = idKontakt;
            Betreff = emailData.Betreff;
            Grussformel = emailData.Grussformel;
            Text = emailData.Body;
            Signatur = emailData.Signatur;
            Empfaenger = emailData.Empfaenger;
            CC = emailData.CC;
            BCC = emailData.BCC;
            Absender = emailData.Absender;
            // A missing attachment list becomes an empty list, so a mail without attachments gives
            // Count 0.
            Anhaenge = emailData.Anhaenge ?? new List<lanneno.Data.Entities.Mail.LannenoMailAttachment>();
            DokumentKontaktart = kontaktart;
            KontaktBearbeitungsstatus = status;
            KontaktBearbeitungsstatusWvl = bearbeitungsStatusWvl;
            KontaktWvlDatum = wvlDatum;
            _korrespondenzEinschließen = korrespondenzEinschließen;
        }

        private void frmEmailVorschau_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The button stays hidden unless the current user holds
            // Rolle.Mail_BearbeitenKorrespondenz.
            BtnKorrespondenzSenden.Visible = _rollenManager.HatRolle(Rolle.Mail_BearbeitenKorrespondenz, false);

            ZeigeVorschau();
        }

        /// <summary>
        /// Reads and writes the editor directly, so a value set before Load is kept by SetEMailBody
        /// instead of a generated body.
        /// </summary>
        public string EMailBody
        {
            get
            {
                return EditorEmailVorschau.Text;
            }
            set
            {
                EditorEmailVorschau.Text = value;
            }
        }

        public long? IdKontakt
        {
            get
            {
                return KontaktParent;
            }
            set
            {
                KontaktParent = value;
            }
        }

        private void BtnEMailSenden_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The editor text is what is sent and later stored in KontaktEmail, including
            // signature and any appended correspondence.
            var emailBody = EditorEmailVorschau.Text;

            var result = _mailService.SendEmail(Absender, Empfaenger, CC, BCC, Betreff, emailBody, Anhaenge, Assembly.GetExecutingAssembly().GetName().Name);

            if (result.Success)
            {
                var correctedAttachmentFilenames = result.CorrectedAttachmentFileNames.ToArray();
                // Example: three attachments but only two corrected names shows the error and
                // returns, so no contact, document or KontaktEmail is stored and the form stays
                // open even though SendEmail reported success.
                if (correctedAttachmentFilenames.Length != Anhaenge.Count)
                {
                    MessageBoxLanneno.ShowErrorMessage("Nicht alle vorgesehen Dateien konnten korrekt gespeichert werden.");
                    return;
                }

                // The document body passed to the contact record comes from Grussformel and Text
                // only; this call passes no Signatur, and any correspondence history is not
                // included.
                var emailBodyMitSignatur = _mailService.AppendSignature(Grussformel, Text);

                // Sicherung des Kontakts
                if (KontaktWvlDatum != null)
                {
                    // Both branches pass the current KontaktParent and use 0 when CodeASParent is
                    // null; the returned id replaces KontaktParent and is needed by the
                    // KontaktEmail below.
                    KontaktParent = KontaktRepository.AddKontaktAndDocumentBySendingMail(FirmaParent.ToString(), Empfaenger, CC, BCC, Betreff, DokumentKontaktart, KontaktBearbeitungsstatus,
                                                                                         correctedAttachmentFilenames, emailBodyMitSignatur, (DateTime)KontaktWvlDatum, KontaktBearbeitungsstatusWvl, CodeASParent ?? 0, KontaktParent);
                }
                else
                {
                    KontaktParent = KontaktRepository.AddKontaktAndDocumentBySendingMail(FirmaParent.ToString(), Empfaenger, CC, BCC, Betreff, DokumentKontaktart, KontaktBearbeitungsstatus,
                                                                                         correctedAttachmentFilenames, emailBodyMitSignatur, CodeASParent ?? 0, KontaktParent);
                }

                // Sicherung der versendeten E-Mail
                var kontaktEmail = new KontaktEmail((long)KontaktParent, Absender, Empfaenger, CC, BCC, DateTime.Now, Betreff, emailBody, string.Join(";", correctedAttachmentFilenames));
                // The sent mail is stored under the contact just saved, with the corrected
                // attachment names joined by semicolons.
                KontaktEmailRepository.Current.Insert(kontaktEmail);

                // DSGVO-Interessentenspeicherfrist ggf. für den Kontakt speichern
                if (InteressentenSpeicherfrist != null)
                {
                    // Runs only when the caller set InteressentenSpeicherfrist before sending.
                    Classes.DsgvoMailversand.SetInteressentenSpeicherfrist(InteressentenSpeicherfrist);
                }

                MessageBoxLanneno.ShowInfoMessage("Die E-Mail wurde versendet.");

                // Qualifizierung aktualisieren
                var kundeClient = new KundeClient();
                var firma = kundeClient.GetFirma(FirmaParent);
                if (!firma.IsError && firma.Value.IDStatus.HasValue)
                {
                    var letzteQualifizierungService = new LetzteQualifizierungService(FirmaParent);
                    // Recomputes LetzteQualifizierung from status, dates and action and writes it
                    // back; companies without a status are skipped. Failures from
                    // GetFirma or UpdateFirma are skipped silently because the mail and contact
                    // are already stored at this point.
                    firma.Value.LetzteQualifizierung = letzteQualifizierungService.GetLetzteQualifizierung(
                        firma.Value.IDStatus.Value,
                        firma.Value.DatBeitrittsErk,
                        firma.Value.Erstelldatum,
                        firma.Value.IDAktion.HasValue ? (int?)firma.Value.IDAktion.Value : null,
                        firma.Value.LetzteQualifizierung);
                    var updated = kundeClient.UpdateFirma(firma.Value);
                    if (!updated.IsError)
                    {
                        // Other listeners are told about the company change only when UpdateFirma
                        // reports no error.
                        GlobalEvents.RaiseFirmaGeaendert(FirmaParent, this);
                    }
                }
                // OK is set whether or not the qualification update ran, because the mail and
                // contact are stored by now.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The form stays open with its data unchanged, so the user can retry or cancel.
                MessageBoxLanneno.ShowErrorMessage("E-Mail-Versand fehlgeschlagen\r\n" + result.ErrorMessage);
            }
        }

        private void BtnKorrespondenzSenden_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var mail = new frmMail();
            var attachmentPaths = new List<string>();

            foreach (lanneno.Data.Entities.Mail.LannenoMailAttachment attachment in Anhaenge)
            {
                Exception ex = new Exception();
                var dokumentFunktionen = new DokumentFunktionen();
                var saveLocationPath = modFunctions.GetPath();
                // Each attachment file name is turned into a path from modFunctions.GetPath and
                // the application startup path before frmMail gets it.
                var modifiedAttachmentPath = dokumentFunktionen.ModifyDocumentName(saveLocationPath, attachment.FileName, System.Windows.Forms.Application.StartupPath, ref ex);
                attachmentPaths.Add(modifiedAttachmentPath);
            }

            // This path uses Grussformel plus Text rather than the editor text, so no signature or
            // correspondence is added. It stores no contact and leaves the preview form open.
            mail.SendMail(Empfaenger, Betreff, Grussformel + Text, attachmentPaths.ToArray(), BCC, CC);
        }

        private void ZeigeVorschau()
        {
            SetEMailHeader();
            SetEMailBody();
        }

        private void SetEMailHeader()
        {
            txtSender.Text = Absender;
            txtEmpfaenger.Text = Empfaenger;
            txtCC.Text = CC;
            txtBCC.Text = BCC;
            txtBetreff.Text = Betreff;
        }

        private void SetEMailBody()
        {
            // A body already in the editor, for example one set through EMailBody before Load, is
            // kept as it is.
            if (!string.IsNullOrEmpty(EMailBody))
            {
                EditorEmailVorschau.Text = EMailBody;
                return;
            }

            // Unlike the body stored with the contact, this preview body is built with the
            // Signatur.
            var emailBodyTf = _mailService.AppendSignature(Grussformel, Text, Signatur);

            // Den Emailbody ggf. um den Korrespondenzverlauf erweitern
            if (_korrespondenzEinschließen && KontaktParent.HasValue)
            {
                // History is appended only when the caller asked for it and a contact id exists;
                // without an id there is no history to fetch.
                emailBodyTf += KorrespondenzManager.GetKorrespondenzEmailBody((long)KontaktParent);
            }

            EditorEmailVorschau.Text = emailBodyTf;
        }
    }
}
