/*
 * Event handlers for the company form (`frmFirma`), reacting to edits, buttons and tab drawing.
 * Many handlers first check shared state set elsewhere in the class: `mstrFirma` against the
 * `UI.Messages.strmT` marker, or `mlngFirmaID` against 0. Only when a company is loaded or saved
 * do they open a modal dialog or an MDI child form under the same `MdiParent`. Other handlers keep
 * inputs consistent: the IBAN is split into bank code and account, an opt-in or customer-type
 * choice is reverted when a rule forbids it, and legal-form input is disabled for one business
 * form. `frmFirma_Load` runs the startup sequence once, `frmFirma_Activated` refreshes on every
 * activation, and `WndProc` stops validation from blocking a close.
 */
using lanneno.Telefon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using lanneno.Communication;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Data.User;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL.Entities;
using lanneno.SQL.SQLHelpers;
using LANNENO.UI.Winforms.Manager;
using Verwaltung.Classes;
using Verwaltung.Classes.Allgemein;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Clients.Datenbank;
using Verwaltung.Formulare;
using Verwaltung.Formulare.DSGVO.DatenschutzCenter;
using Verwaltung.Formulare.Geschaeftspartner.GepaFirmaAbnahmestellen;
using Verwaltung.Formulare.Kooperationsvertraege.Zuweisung;
using Verwaltung.Formulare.NewsletterEMonitor;
using Verwaltung.Formulare.SecurityAbschlag;
using Verwaltung.Formulare.Sonderkonditionen;
using Verwaltung.Formulare.VertragsDokumente;
using static Verwaltung.Classes.ctrlXTextbox;

namespace Verwaltung
{
    public partial class frmFirma : Form
    {
        /// <summary>
        /// Windows message ID checked in `WndProc` so that closing the window can turn off
        /// automatic validation first.
        /// </summary>
        private const int WM_CLOSE = 0x0010;

        #region EVENTS

        #region TAB-ALLGEMEIN

        /// <summary>
        /// Validates a new IBAN by splitting it into bank code and account number through the `ref`
        /// outputs of `IBAN_in_BLZ_KontoNr_umrechnen`. If both parts come back non-blank and
        /// `CheckBankverbindung` accepts them, they are copied into `txtBLZ` and `txtKonto`.
        /// Otherwise the change is rejected via `e.AcceptChange`, and a message is shown when the
        /// split fails.
        /// </summary>
        private void txtIBAN_valueChange(object sender, ValueChangeEventArgs e)
        {
            // Both outputs start empty, so a blank value after the call means the conversion
            // produced nothing for that part.
            string strBLZ = "";
            string strKonto = "";
            clsErzeugeIBAN bkValidieren = new clsErzeugeIBAN();
            bkValidieren.IBAN_in_BLZ_KontoNr_umrechnen(txtIBAN.Text, ref strBLZ, ref strKonto);
            if (!string.IsNullOrWhiteSpace(strBLZ) && !string.IsNullOrWhiteSpace(strKonto))
            {
                if (!modFunctions.CheckBankverbindung(strBLZ, strKonto))
                {
                    // A failed bank check only rejects the change; `txtBLZ` and `txtKonto` keep
                    // their previous contents.
                    e.AcceptChange = false;
                }
                else
                {
                    txtBLZ.Text = strBLZ;
                    txtKonto.Text = strKonto;
                }
            }
            else
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(UI.Messages.nichtIBAN);
                e.AcceptChange = false;
            }
        }

        /// <summary>
        /// Shows the wait cursor and passes the number from the event to `TelefonieManager` for
        /// dialing.
        /// </summary>
        private void Telefon_PhoneCall(object sender, PhoneCallEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            TelefonieManager.NummerWaehlen(e.PhoneNumber);
        }

        /// <summary>
        /// Users without the `OptinVerwalten` role may not pick the "yes" opt-in value. Their
        /// choice is put back to `mOptinWert`. When that revert raises this event again, the value
        /// is no longer "yes", so the handler does nothing more.
        /// </summary>
        private void cboOptin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboOptin.SelectedValue.ToString() == UI.Messages.Optin_Ja &&
                !mBenutzer.HatRolle(Rolle.OptinVerwalten, false))
            {
                cboOptin.SelectedValue = mOptinWert;
            }
        }

        /// <summary>
        /// Gives live feedback while typing: the field turns green-yellow when `IBANLen` accepts
        /// the text. Otherwise it takes the company-name dropdown's background colour, so it
        /// matches the other inputs.
        /// </summary>
        private void txtIBAN_TextChanged(object sender, EventArgs e)
        {
            if (modFunctions.IBANLen(txtIBAN.Text))
            {
                txtIBAN.BackColor = Color.GreenYellow;
            }
            else
            {
                txtIBAN.BackColor = FirmennameRadDropDownList.BackColor;
            }
        }

        #endregion

        /// <summary>
        /// Reuses an already open newsletter monitor if `MdiManager` finds one and just selects it.
        /// Otherwise it creates a new one from the company number (`mstrFirma` converted to
        /// `Int64`), the selected salutation, the title, the first and last name and the e-mail
        /// text.
        /// </summary>
        private void btnNewsletterEMonitor_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            frmNewsletterEMonitor frmNewsletterEMonitor = (frmNewsletterEMonitor)MdiManager.IsFormAlreadyOpen(typeof(frmNewsletterEMonitor));
            if (frmNewsletterEMonitor == null)
            {
                frmNewsletterEMonitor = new frmNewsletterEMonitor(
                    Convert.ToInt64(mstrFirma),
                    cboAnrede.GetSelectedValue<long>(),
                    txtTitel.Text,
                    txtVorname.Text,
                    txtName.Text,
                    EmailLannenoEmailTextbox.Text)
                {
                    MdiParent = MdiParent
                };
                frmNewsletterEMonitor.Show();
            }
            else
                frmNewsletterEMonitor.Select();
        }

        /// <summary>
        /// Owner-draws each tab header; owner drawing is switched on in `frmFirma_Load`. The
        /// selected tab is drawn bold and the others regular. Every font, brush and format created
        /// here is disposed at the end.
        /// </summary>
        private void NotebookCompanys_DrawItem(object sender, DrawItemEventArgs e)
        {
            System.Drawing.Font sportTabSchriftart;
            if (e.Index == NotebookCompanys.SelectedIndex)
            {
                sportTabSchriftart =
                    new System.Drawing.Font(e.Font, FontStyle.Bold);
            }
            else
            {
                sportTabSchriftart =
                    new System.Drawing.Font(e.Font, FontStyle.Regular);
            }
            Brush sportTabHintergrundBrush = new SolidBrush(SystemColors.Control);
            Brush sportTabSchriftFarbeBrush = new SolidBrush(Color.Black);
            // Tab index 1 turns light green when the three note fields together hold any non-blank
            // text. For example, notes "", " x " and "" trim and join to "x", which is not empty,
            // so the tab is highlighted.
            if (e.Index == 1 && txtNotiz1.Text.Trim() + txtNotiz2.Text.Trim() + txtNotiz3.Text.Trim() != "")
            {
                // The default brushes are disposed before being replaced, so the overwritten
                // objects are not left undisposed.
                sportTabHintergrundBrush.Dispose();
                sportTabSchriftFarbeBrush.Dispose();
                sportTabHintergrundBrush = new SolidBrush(Color.LightGreen);
                sportTabSchriftFarbeBrush = new SolidBrush(Color.Black);
            }
            StringFormat sportTabVertikaleZentrierung =
                new StringFormat();
            // `Alignment` centres the text horizontally only; `LineAlignment` is left at its
            // default, so the vertical position comes from the 3-pixel shift below.
            sportTabVertikaleZentrierung.Alignment =
                StringAlignment.Center;
            // Angaben zum Zeichnen des Tabs
            string sportTabInhalt =
                NotebookCompanys.TabPages[e.Index].Text;
            // Zeichnet die Hintergrundfarbe des Tabs
            e.Graphics.FillRectangle(sportTabHintergrundBrush,
                e.Bounds);
            // The text area is moved down 3 pixels and shortened by 3. For example, bounds (10, 2,
            // 80, 20) become (10, 5, 80, 17).
            Rectangle tabBereich = e.Bounds;
            tabBereich =
                new Rectangle(tabBereich.X, tabBereich.Y + 3,
                    tabBereich.Width, tabBereich.Height - 3);
            // Zeichnet die Schriftart und -farbe des Tabs
            e.Graphics.DrawString(sportTabInhalt, sportTabSchriftart,
                sportTabSchriftFarbeBrush, tabBereich,
                sportTabVertikaleZentrierung);
            sportTabVertikaleZentrierung.Dispose();
            // Selected or not, the tab's font and both brushes are released after drawing.
            sportTabSchriftart.Dispose();
            sportTabHintergrundBrush.Dispose();
            sportTabSchriftFarbeBrush.Dispose();
        }

        /// <summary>
        /// Stops with a message when `strmFirma` is empty or equals the `strmT` marker; otherwise
        /// it calls `frmKontoHistorie` with an empty string and 1.
        /// </summary>
        private void btnKonto_Click(object sender, EventArgs e)
        {
            if (strmFirma == "" || strmFirma == UI.Messages.strmT)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(UI.Messages.FirmenkundeNichtGefunden);
                return;
            }
            frmKontoHistorie(string.Empty, 1);
        }

        /// <summary>
        /// Prepares an e-mail about this customer addressed to the sales director, the regional
        /// director and the service desk, and hands it to the default mail handler. The clicked
        /// menu item is not inspected, so every item leads to the same mail. Nothing happens
        /// without a service desk user in `mstrServiceDesk`.
        /// </summary>
        private void cmsEsmart_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(mstrServiceDesk))
            {
                // Queries the users in a single call: the service desk always, plus the names in
                // `txtVD` and `txtRD` when they are not blank.
                List<string> benutzerListe = new List<string>
                {
                    mstrServiceDesk
                };
                if (!string.IsNullOrWhiteSpace(txtVD.Text))
                    benutzerListe.Add(txtVD.Text);
                if (!string.IsNullOrWhiteSpace(txtRD.Text))
                    benutzerListe.Add(txtRD.Text);
                DataTable dtBenutzer =
                    User.GetUsers(benutzerListe.ToArray());
                DataRow drVertriebsleiter = GetString(dtBenutzer,
                    UI.Messages.WahlNukleus_Vertriebsleiter,
                    txtVD.Text, 0);
                DataRow drRegionalleiter = GetString(dtBenutzer,
                    UI.Messages.WahlNukleus_Vertriebsregionalleiter,
                    txtRD.Text, 0);
                DataRow drServiceDesk = GetString(dtBenutzer,
                    UI.Messages.WahlNukleus_ServiceDesk,
                    mstrServiceDesk, 0);
                // The `MailMessage` only gathers recipients and the subject. The shared instance
                // is passed to `PruefeEmpfaenger`, whose returned text is added to `meldungen`.
                MailMessage mail = new MailMessage();
                string meldungen = "";
                meldungen = meldungen +
                               PruefeEmpfaenger(drVertriebsleiter,
                                   mstrServiceDesk, txtVD.Text,
                                   UI.Messages.Vertriebsleiter, mail);
                meldungen = meldungen +
                               PruefeEmpfaenger(drRegionalleiter,
                                   mstrServiceDesk, txtRD.Text,
                                   UI.Messages.Vertriebsregionalleiter,
                                   mail);
                // A locked service desk user is skipped unless its status is 1; otherwise the LANNENO
                // address is preferred over the general e-mail address.
                if (drServiceDesk == null ||
                    (drServiceDesk["GESPERRT"] != DBNull.Value &&
                    Convert.ToBoolean(drServiceDesk["GESPERRT"]) &&
                    Convert.ToInt32(drServiceDesk["STATUS"]) != 1))
                    meldungen = meldungen +
                                   UI.Messages.ServiceDeskNichtGefunden;
                else if (!string.IsNullOrWhiteSpace(clsConvertor.ADOString(
                             drServiceDesk["EMAILEOP"])))
                    mail.To.Add(
                        clsConvertor.ADOString(
                            drServiceDesk["EMAILEOP"]));
                else if (!string.IsNullOrWhiteSpace(clsConvertor.ADOString(
                             drServiceDesk["EMAIL"])))
                    mail.To.Add(
                        clsConvertor.ADOString(
                            drServiceDesk["EMAIL"]));
                else
                    meldungen = meldungen +
                                   UI.Messages.ServiceDeskNichtGefunden;
                // All recipient problems appear together in one message box, and the mail is still
                // opened afterwards.
                if (!string.IsNullOrWhiteSpace(meldungen))
                    MessageBoxLanneno.ShowExclamationMessage(meldungen);
                // The subject is the `NukleusSubject` prefix, the customer number, " | " and the
                // company name, e.g. prefix + "12345 | Muster GmbH".
                mail.Subject = UI.Messages.NukleusSubject +
                                         txtKdnr.Text + " | " +
                                         FirmennameRadDropDownList.GetText();
                // `Process.Start` passes the mailto URL built by `MailtoUrl.GenUrl` to the shell,
                // which opens the default mail program.
                System.Diagnostics.Process.Start(
                    MailtoUrl.GenUrl(mail));
            }
        }

        /// <summary>
        /// Blocks customer-type changes that conflict with existing relations. Switching to type 2
        /// is refused when `FirmaHatEndkunden` is true, and switching to type 1 is refused when
        /// `FirmaHatDistributoren` is true. For example, stored "1", newly selected 2, company has
        /// end customers: a warning appears and the selection goes back to "1". The revert raises
        /// this event again, but the value then equals `mstrKundentyp`, so neither branch runs.
        /// </summary>
        private void cboKundentyp_SelectedIndexChanged(object sender,
            EventArgs e)
        {
            if (mstrKundentyp != clsConvertor.ADOString(cboKundentyp.SelectedValue) &&
                clsConvertor.ADOInt(cboKundentyp.SelectedValue) == 2)
            {
                if (clsFirmaFunc.FirmaHatEndkunden(mstrFirma))
                {
                    lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(
                        UI.Messages.FirmaHatKeinEndkunde);
                    cboKundentyp.SelectedValue = mstrKundentyp;
                    return;
                }
            }
            else if (mstrKundentyp != clsConvertor.ADOString(cboKundentyp.SelectedValue) &&
                     clsConvertor.ADOInt(cboKundentyp.SelectedValue) == 1 &&
                     clsFirmaFunc.FirmaHatDistributoren(mstrFirma))
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(
                    UI.Messages.FirmaHatKeinDistributor);
                cboKundentyp.SelectedValue = mstrKundentyp;
                return;
            }
        }

        /// <summary>
        /// Calls `SchreibeMethodetemplate` with an empty string and 0.
        /// </summary>
        private void LoadMethSchreiben(object sender, EventArgs e)
        {
            SchreibeMethodetemplate("", 0);
        }

        /// <summary>
        /// After the user confirms with Yes, clears all six bank-detail fields. Clearing `txtIBAN`
        /// raises `txtIBAN_TextChanged`, which sets its colour again.
        /// </summary>
        private void btKonto_Click(object sender, EventArgs e)
        {
            if (MessageBoxLanneno.ShowQuestionMessage(
                    UI.Messages.KontoDatenLoeschen) != DialogResult.Yes)
                return;
            txtBLZ.Text = "";
            txtKonto.Text = "";
            txtBIC.Text = "";
            txtBank.Text = "";
            txtIBAN.Text = "";
            txtKontoname.Text = "";
        }

        /// <summary>
        /// Runs on every activation, including the first one after `frmFirma_Load`, which has
        /// already called `VK_abgeben` once.
        /// </summary>
        private void frmFirma_Activated(object sender, EventArgs e)
        {
            VK_abgeben();
            DynamischeSongbyDistrributor();
        }

        /// <summary>
        /// Opens a new user form as an MDI child for the user ID from the event. No check is made
        /// for an already open instance, so each event opens another window.
        /// </summary>
        private void BenutzerAnzeigen(object sender, lanneno.User.UserEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            frmUser frmUser = new frmUser();
            frmUser.MdiParent = MdiParent;
            frmUser.User = e.UserID.ToString();
            frmUser.Show();
        }

        /// <summary>
        /// Customer type 2 calls `setcontrolsbyenku(true)` and type 1 calls it with `false`. Any
        /// other value leaves those controls as they are, while `SetATBasedOnVtrbs` runs in every
        /// case.
        /// </summary>
        private void chkWF_CheckedChanged(object sender, EventArgs e)
        {
            if (clsConvertor.ADOInt(cboKundentyp.SelectedValue) == 2)
            {
                setcontrolsbyenku(true);
            }
            else if (clsConvertor.ADOInt(cboKundentyp.SelectedValue) == 1)
            {
                setcontrolsbyenku(false);
            }
            SetATBasedOnVtrbs();
        }

        /// <summary>
        /// Opens the e-mail client for the company, which must already have an ID. The company name
        /// comes from the dropdown, with a fallback to the customer service lookup through
        /// `mstrFirma`; that lookup yields null if the service returns no company.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (mlngFirmaID == 0)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(
                    UI.Messages.BitteBearbeitungsmodusStarten);
                return;
            }
            string firmenname = FirmennameRadDropDownList.GetText();
            if (string.IsNullOrEmpty(firmenname))
            {
                firmenname =
                    m_KundeService.GetFirma(mstrFirma.ToLong())?.Firma;
            }
            // The `mfrmEmailClient` field is overwritten by the lookup. An open client is only
            // brought forward when it is a general contact with status "sent" and no `ASID`. Any
            // other open client makes the handler refuse with a message instead of opening a
            // second one.
            mfrmEmailClient = (frmEmailClient)MdiManager.IsFormAlreadyOpen(typeof(Verwaltung.Formulare.frmEmailClient));
            if (mfrmEmailClient == null)
            {
                mfrmEmailClient = new frmEmailClient();
                mfrmEmailClient.InitForm(mlngFirmaID, null,
                    firmenname,
                    "", UI.Messages.Kontaktart_Allgemein);
                // The `FormClosed` handler is attached only to clients created here, before they
                // are shown.
                mfrmEmailClient.FormClosed +=
                    new FormClosedEventHandler(frmEmailClient_FormClosed);
                mfrmEmailClient.Show();
            }
            else if (mfrmEmailClient.Kontaktart ==
                         UI.Messages.Kontaktart_Allgemein
                     && mfrmEmailClient.StatusID ==
                         UI.Messages.Enums.EmailStatus_Versandt
                     && mfrmEmailClient.ASID == null)
            {
                mfrmEmailClient.Select();
            }
            else
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    UI.Messages.FenzsterDarfNichtGeöffnetwerden);
            }
        }

        /// <summary>
        /// Business form value 1 disables `txtRechtsform` and clears it. A null value or any other
        /// value re-enables it, because the control is enabled first in every call.
        /// </summary>
        private void drpGeschäftsform_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtRechtsform.Enabled = true;
            if (drpGeschäftsform.SelectedValue != null && (int)drpGeschäftsform.SelectedValue == 1)
            {
                txtRechtsform.Enabled = false;
                txtRechtsform.Text = "";
            }
        }

        /// <summary>
        /// Reloads the address fields from the database on demand.
        /// </summary>
        private void btnFillAddress_Click(object sender, EventArgs e)
        {
            FillAddressfromdatabase();
        }

        /// <summary>
        /// Also reloads the address whenever the contact person changes; the `bool` argument is
        /// ignored.
        /// </summary>
        private void Ansprechpartner_Changed(object sender, bool e)
        {
            FillAddressfromdatabase();
        }

        /// <summary>
        /// Runs the address check using the company name dropdown and `AdresseControl`.
        /// </summary>
        private void btnAdressePruefen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            AdressdatenPruefungen.FillAddressDetails(FirmennameRadDropDownList,
                AdresseControl);
        }

        /// <summary>
        /// Only the `strmT` marker is checked here. The contract documents overview is then opened,
        /// or selected if already open, with `mlngFirmaID` as its argument.
        /// </summary>
        private void btnVertragsDokumente_Click(object sender,
            EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            
            if (mstrFirma == UI.Messages.strmT)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(UI.Messages.FirmenkundeNichtGefunden);
                return;
            }

            mFormOpener.OpenOrSelectForm<VertragsDokumenteUebersichtForm>(MdiParent, this, new object[] { mlngFirmaID });
        }

        /// <summary>
        /// Opens or selects the mass-change form without any company check, passing `mlngFirmaID`
        /// converted to `int` by `StringExtensions.ToInt`.
        /// </summary>
        private void btnMassenaenderung_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            
            eSmartSelectForm.OpenOrSelectForm<frmMassenaenderungAS>(MdiParent, this, new object[] { StringExtensions.ToInt((object)mlngFirmaID) });
        }

        /// <summary>
        /// Creates a new contact person and then reloads the address, so the form shows the data
        /// written by that step. The cursor is reset to the default at the end.
        /// </summary>
        private void btnAnsprechpartnerNeu_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (mstrFirma == UI.Messages.strmT)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(
                    UI.Messages.FirmenkundeNichtGefunden);
                return;
            }
            NeuenAnsprechpartnerAnlegen();
            FillAddressfromdatabase();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the cooperation assignment as a modal dialog, which the `using` block disposes.
        /// Its `Changed` and `FirmaChanged` events are wired to this form while the dialog is open.
        /// </summary>
        private void btnKooperation_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (mstrFirma == UI.Messages.strmT)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(
                    UI.Messages.FirmenkundeNichtGefunden);
                return;
            }
            using (frmKooperationZuweisen frmKooperation = new frmKooperationZuweisen(mstrFirma.ToLong()))
            {
                frmKooperation.Changed += new frmKooperationZuweisen.ChangedEventHandler(Kooperation_Changed);
                frmKooperation.FirmaChanged += new FirmaChangedEventHandler(Kooperation_FirmaChanged);
                if (frmKooperation.ShowDialog(this) == DialogResult.OK)
                {
                    // On OK, the three nullable member-category IDs are taken over. Any value
                    // above 1 colours the button green, and all three exactly 1 reset its theme.
                    // Mixed cases leave the colour unchanged: for example, 1, null, 1 has nothing
                    // above 1, and null counts as 0, which is not 1.
                    IDMitgliederkategorie = frmKooperation.StromMitgliederkategorie;
                    IDGasMitgliederkategorie = frmKooperation.GasMitgliederkategorie;
                    IDLadetechnikMitgliederkategorie = frmKooperation.LadetechnikMitgliederkategorie;
                    if (IDMitgliederkategorie > 1 ||
                        IDGasMitgliederkategorie > 1 ||
                        IDLadetechnikMitgliederkategorie > 1)
                    {
                        btnKooperation.BackColor = Color.LightGreen;
                    }
                    else if (IDMitgliederkategorie.GetValueOrDefault() == 1 &&
                             IDGasMitgliederkategorie.GetValueOrDefault() == 1 &&
                             IDLadetechnikMitgliederkategorie.GetValueOrDefault() == 1)
                    {
                        btnKooperation.ButtonElement.ResetThemeValueOverrides();
                    }
                }
            }
        }

        /// <summary>
        /// Special conditions need a saved company (`mlngFirmaID` not 0) and are refused for
        /// customer type 2, read from the stored `mstrKundentyp` rather than the combo box.
        /// </summary>
        private void btnSonderkonditionen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (mlngFirmaID == 0)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(
                    UI.Messages.FirmaZuerstSpeichern);
                return;
            }
            if (Convert.ToInt32(mstrKundentyp) == 2)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(
                    UI.Messages.SonderkonditionenKundentypUnzulaessig);
                return;
            }
            eSmartSelectForm.OpenOrSelectForm<SonderkonditionenUebersichtForm>(MdiParent, this, new object[] { mlngFirmaID });
        }

        /// <summary>
        /// Opens the privacy center for a saved company as a modal dialog, disposed when it closes.
        /// </summary>
        private void btnDatenschutzCenter_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (mlngFirmaID == 0)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(
                    UI.Messages.FirmaZuerstSpeichern);
                return;
            }
            using (DatenschutzCenterForm datenschutzCenter = new DatenschutzCenterForm(mstrFirma.ToLong()))
            {
                datenschutzCenter.ShowDialog(this);
            }
        }

        /// <summary>
        /// Each of the three link handlers opens the link stored in its matching field:
        /// `mVerknuepfung1`, `mVerknuepfung2` or `mVerknuepfung3`.
        /// </summary>
        private void lnkVerknuepfung1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            OeffneVerknuepfung(mVerknuepfung1);
        }

        private void lnkVerknuepfung2_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            OeffneVerknuepfung(mVerknuepfung2);
        }

        private void lnkVerknuepfung3_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            OeffneVerknuepfung(mVerknuepfung3);
        }

        /// <summary>
        /// After the modal selection closes, whatever its result, the button colour is recalculated
        /// by `GetSecurityAbschlagFarbe`.
        /// </summary>
        private void btnSecurityAbschlag_Click(object sender, EventArgs e)
        {
            using (SecurityAbschlagAuswahlForm securityAbschlagAuswahl = new SecurityAbschlagAuswahlForm(mstrFirma.ToLong()))
            {
                securityAbschlagAuswahl.ShowDialog(this);
                btnSecurityAbschlag.BackColor = GetSecurityAbschlagFarbe();
            }
        }

        /// <summary>
        /// Builds the duplicate-search input from the company. Name and address fields come from
        /// the loaded `mFirma` record, while customer number, status and type come from the current
        /// controls. The numeric status is cast to `enumKundenStatus`, and its enum name is passed
        /// on.
        /// </summary>
        private void btnDuplikatssuche_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (mstrFirma == UI.Messages.strmT)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(
                    UI.Messages.FirmenkundeNichtGefunden);
                return;
            }
            GeschaeftspartnerZuFirmaView geschaeftspartner = new GeschaeftspartnerZuFirmaView
            {
                Firma = mFirma.Firma,
                FirmaID = mFirma.ID,
                Mitgliedsnr = StringExtensions.ToInt((object)txtKdnr.Text),
                KundenStatus = ((enumKundenStatus)StringExtensions.ToInt(cboStatus.SelectedValue)).ToString(),
                KundenTypID = StringExtensions.ToInt((object)cboKundentyp.SelectedValue),
                KundenTyp = cboKundentyp.SelectedItem.DisplayValue.ToString(),
                Hausnr = mFirma.Hausnr,
                Ort = mFirma.Ort,
                PLZ = mFirma.PLZ,
                Strasse = mFirma.Strasse,
                Vorname = mFirma.Vorname,
                Nachname = mFirma.Name
            };
            // The model also receives `mFirma`, its salutation ID and the current e-mail text, and
            // is then opened under the MDI parent.
            DuplikatssucheGeschaeftspartnerModel duplikatssucheModel =
                mDuplikatssuche.ErstelleDuplikatsModelFuerFirma(geschaeftspartner, mFirma, mFirma.IDAnrede, EmailLannenoEmailTextbox.Text);
            mDuplikatssuche.DuplikatssucheOeffnen(MdiParent, this, duplikatssucheModel);
        }

        /// <summary>
        /// Startup sequence. The workflow is started with the form name and the company number
        /// first. Owner-drawn tabs are switched on before the company is loaded. After that come
        /// the display setup, the additional data, the name length limit from the table schema and
        /// the button states.
        /// </summary>
        private void frmFirma_Load(object sender, EventArgs e)
        {
            ZuordnungElementeWorkflow workflow = new ZuordnungElementeWorkflow(this.Name, StringExtensions.ToInt((object)mstrFirma));
            workflow.StartWorkflow(this);
            NotebookCompanys.DrawMode = TabDrawMode.OwnerDrawFixed;
            LoadFirma();
            SetATBasedOnVtrbs();
            InitialisiereAnzeige();
            VK_abgeben();
            LadeZusatzdaten();
            SetFirmennameMaxLength();
            AktualisiereSchaltflaechen();
        }

        /// <summary>
        /// Switches to edit mode and enables Save. A new company is initialised before editing is
        /// enabled.
        /// </summary>
        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            btnSpeichern.Enabled = true;
            if (mblnNeu)
            {
                InitNeueFirma();
            }
            EnableBearbeitung();
            // Member data becomes editable only when `mblnMitgliedsdatenBearbeitbar` is set and
            // the user has either of the two member-data roles.
            if (mblnMitgliedsdatenBearbeitbar &&
                (mBenutzer.HatRolle(Rolle.MitgliedsdatenBearbeiten, false) ||
                 mBenutzer.HatRolle(Rolle.MitgliedsdatenAdministration, false)))
            {
                EnableMitgliedsdaten();
            }
            // A non-zero `mlngVorlageFirmaID` loads that company as a template into the now
            // editable form, and focus is set last.
            if (mlngVorlageFirmaID != 0)
            {
                LadeVorlage(mlngVorlageFirmaID.ToString());
            }
            SetFocusBearbeitung();
        }

        /// <summary>
        /// Cleanup runs in `FormularSchliessen` once the form has closed.
        /// </summary>
        private void frmFirma_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormularSchliessen();
        }

        #endregion

        /// <summary>
        /// On `WM_CLOSE`, automatic validation is disabled before the base class handles the
        /// message, so a control that fails validation does not keep the form from closing.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_CLOSE)
            {
                this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Limits the company-name input to the database column size. The schema of the company
        /// table is read, and the column's character maximum is applied; for example, a column
        /// holding 100 characters gives `MaxLength` 100.
        /// </summary>
        private void SetFirmennameMaxLength()
        {
            TableSchemaClient schemaClient = new TableSchemaClient();
            TableSchema schema = schemaClient.GetSchema(UI.Messages.Schema_TabelleFirma);
            FirmennameRadDropDownList.MaxLength = schema.ColumnSchema(UI.Messages.Schema_SpalteFirma).CharacterMaxLength.Value;
        }
    }
}
