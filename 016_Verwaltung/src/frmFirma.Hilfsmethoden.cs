/*
 * Helper methods for the company editing form: they open or reuse child MDI windows, colour status
 * labels from repository lookups, switch controls on or off by user role and processing status,
 * and build a context menu for copying field values. Most of them read shared form state: the
 * company key `mstrFirma`, the customer id `mlngKundenID`, the status combo `cboStatus` and
 * `rollenManager`. Child windows follow one pattern: `MdiManager.IsFormAlreadyOpen` returns an
 * instance that is already open, which is only selected. Otherwise a new form is created under the
 * same MDI parent. `getMeldung` must run before `AktivierungTextFelder`, which shows the text it
 * loads.
 */
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Repositories.Bonitaet;
using lanneno.Data.Repositories.Kaution;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Repositories.Meldung;
using lanneno.Data.Repositories.SonderkonditionKunde;
using lanneno.Extensions;
using lanneno.Helpers;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL.SQLHelpers;
using MoreLinq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using LANNENO.UI.Winforms.Manager;

namespace Verwaltung;

public partial class frmFirma : Form
{
    private bool vertragsunterlageVorhanden()
    {
        // True as soon as the product repository returns at least one entry for the company key;
        // an empty result gives false.
        return FirmaProduktRepository.Current.Get(mstrFirma.ToLong()).Any();
    }

    #region Rechtsform

    private void NeueRechtsform(string neueRechtsform)
    {
        var Sql = new SQLHelper();
        string SQL;
        string SQL2 = "";

        // Null becomes an empty string and each single quote is doubled, so the name stays one SQL
        // literal, e.g. O'Brien is sent as 'O''Brien'.
        SQL = "SELECT * FROM tbl_Rechtsform WHERE Rechtsform='" + (neueRechtsform ?? "").Replace("'", "''") + "'";

        DataTable table = Sql.SQL(SQL);

        // Only the first matching row is used; further rows with the same name are ignored.
        if (table.Rows.Count > 0)
        {
            SQL2 = SQL2 + Sql.ADOString(table.Rows[0]["Edit1"]) + " - " + Sql.ADOString(table.Rows[0]["Edit2"]) + " \r\n";
            SQL2 = SQL2 + Sql.ADOString(table.Rows[0]["Edit3"]) + " - " + Sql.ADOString(table.Rows[0]["Edit4"]) + " \r\n";
            SQL2 = SQL2 + Sql.ADOString(table.Rows[0]["Strasse"]) + " " + Sql.ADOString(table.Rows[0]["Hausnummer"]) + " \r\n";

            SQL2 = SQL2 + Sql.ADOString(table.Rows[0]["PLZ"]) + " " + Sql.ADOString(table.Rows[0]["Ort"]) + " \r\n \r\n";
            // The message lists the two edit pairs, street and number, postcode and town, then a
            // blank gap and the trimmed HR value.
            SQL2 = SQL2 + " \r\n" + Sql.ADOStringTrim(table.Rows[0]["HR"]);
        }
        else
        {
            SQL2 = "Keine Details zur Rechtsform vorhanden";
        }

        MessageBoxLanneno.ShowInfoMessage(SQL2);
    }

    #endregion

    #region Open Insolvenzen

    private void OpenInsolvenzen()
    {
        Formulare.Insolvenzen.frmInsolvenzÜbersicht frmInsolvenzen;

        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

        // Only one overview window exists at a time; the closed handler is wired only when a new
        // instance is created, so a reused window is not subscribed twice.
        if ((frmInsolvenzen = (Formulare.Insolvenzen.frmInsolvenzÜbersicht)MdiManager.IsFormAlreadyOpen(typeof(Formulare.Insolvenzen.frmInsolvenzÜbersicht))) == null)
        {
            frmInsolvenzen = new Formulare.Insolvenzen.frmInsolvenzÜbersicht(Convert.ToInt64(mstrFirma), this)
            {
                MdiParent = MdiParent
            };

            frmInsolvenzen.FormClosed += frmInsolvenzen_FormClosed;
            frmInsolvenzen.Show();
        }
        else
        {
            frmInsolvenzen.Select();
        }
    }

    #endregion

    #region OpenMeldung

    private void OpenMeldung()
    {
        // Nothing happens without a processing status, and the company check comes second, so an
        // empty status wins even when no company is open.
        if (!IstBearbeitungsStatus())
        {
            return;
        }

        if (mstrFirma == "")
        {
            MessageBoxLanneno.ShowExclamationMessage("Es ist keine Firma geöffnet");
            return;
        }

        // The button is off while the remark window is looked up or created and is switched on
        // again afterwards.
        btnFirmenBemerkung.Enabled = false;
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

        Formulare.FirmaBemerkung.frmFirmaBemerkung frmFirmenBemerkung = null;

        if ((frmFirmenBemerkung = (Formulare.FirmaBemerkung.frmFirmaBemerkung)MdiManager.IsFormAlreadyOpen(typeof(Formulare.FirmaBemerkung.frmFirmaBemerkung))) == null)
        {
            frmFirmenBemerkung = new Formulare.FirmaBemerkung.frmFirmaBemerkung(StringExtensions.ToInt(mstrFirma), this)
            {
                MdiParent = MdiParent
            };

            // Both events are wired only on a newly created window; an existing one keeps the
            // handlers it already has.
            frmFirmenBemerkung.BemerkungChanged += FrmFirmenBemerkung_BemerkungChanged;
            frmFirmenBemerkung.FirmaChanged += ctrlFirma_RequestUpdate;
            frmFirmenBemerkung.Show();
            frmFirmenBemerkung.Select();
        }
        else
        {
            frmFirmenBemerkung.Select();
        }

        btnFirmenBemerkung.Enabled = true;
        System.Windows.Forms.Cursor.Current = Cursors.Default;
    }

    #endregion

    #region VorgangAnzeigen

    private void VorgangAnzeigen()
    {
        // Each marker is added only if it is missing, so repeated calls do not stack it: "X"
        // becomes "X TEST" once and then stays unchanged.
        if (!fAkxlH2FYL.Text.Contains("TEST"))
        {
            fAkxlH2FYL.Text = fAkxlH2FYL.Text + " TEST";
        }

        if (!mPtx24mpSL.Text.Contains("?"))
        {
            mPtx24mpSL.Text = mPtx24mpSL.Text + " ?";
        }
    }

    #endregion

    #region Prüfen, ob Bearbeitungsstatus enthalten ist

    private bool IstBearbeitungsStatus()
    {
        // A status of only blanks counts as no status after trimming.
        return cboStatus.Text.Trim() != "";
    }

    #endregion

    #region Falls keine Berechtigung besteht, Unwiderrufliche Geschäftsbedingungen ungültig setzen

    private void prüfeRechtePikTimer()
    {
        // Only users without the role are affected, and only pickers that already hold a date are
        // locked; empty pickers stay editable. Nothing here enables a picker again.
        if (!rollenManager.HatRolle(Rolle.PIKBearbeitung))
        {
            if (dtpAuftragseingang.NullableValue.HasValue)
            {
                dtpAuftragseingang.Enabled = false;
            }

            if (dtpAuftragseingangGas.NullableValue.HasValue)
            {
                dtpAuftragseingangGas.Enabled = false;
            }

            if (dtpAuftragseingangMSB.NullableValue.HasValue)
            {
                dtpAuftragseingangMSB.Enabled = false;
            }

            if (dtpAuftragseingangLT.NullableValue.HasValue)
            {
                dtpAuftragseingangLT.Enabled = false;
            }
        }
    }

    #endregion

    #region getEmailAnAbtreten

    /// <returns>Returns error</returns>
    private string getEmailAnAbtreten(
        DataRow dr,
        string
            EmailAdresse,
        string strSchlimmsteMitteilung,
        string strFirmenname,
        MailMessage msg)
    {
        // An empty string means no error. It is returned when the address equals
        // strSchlimmsteMitteilung, when dr is null, or when a CC address was added to msg.
        string errMsg;
        errMsg = "";

        if (EmailAdresse != strSchlimmsteMitteilung)
        {
            if (dr != null)
            {
                // Only rows with inactive or missing special conditions and salutation 1 can add a
                // CC; every other row yields an error text.
                if (dr["SonderkonditionenAktiv"] == DBNull.Value || !Convert.ToBoolean(dr["SonderkonditionenAktiv"]))
                {
                    if (Convert.ToInt32(dr["Anrede"]) == 1)
                    {
                        // The first non-blank column wins; the second is tried only when the first
                        // is blank, and the added address has only spaces trimmed.
                        if (!string.IsNullOrWhiteSpace(dr["EmailPrivatAnMamam"].ADOString()))
                        {
                            msg.CC.Add(dr["EmailPrivatAnMamam"].ToString().Trim(' '));
                        }
                        else if (!string.IsNullOrWhiteSpace(dr["emailPrivatAnStakeholder"].ADOString()))
                        {
                            msg.CC.Add(dr["emailPrivatAnStakeholder"].ToString().Trim(' '));
                        }
                        else
                        {
                            errMsg = "Bitte E-Mail im Bearbeitungsstatus hinterlegen\r\n" + strFirmenname +
                                     "@kanzlei.example";
                        }
                    }
                    else
                    {
                        errMsg = "Bitte E-Mail im Bearbeitungsstatus hinterlegen\r\n" + strFirmenname +
                                 "@kanzlei.example\r\n" + strFirmenname + "@kanzlei.example";
                    }
                }
                else
                {
                    errMsg = "Bitte E-Mail im Bearbeitungsstatus hinterlegen\r\n" + strFirmenname +
                             "@kanzlei.example\r\n" + strFirmenname + "@kanzlei.example";
                }
            }
        }

        return errMsg;
    }

    #endregion

    #region FindDatarowInTable

    private DataRow FindDatarowInTable(DataTable dt,
        string strBedingung,
        string strsuchbegriff,
        int rowIndex = 0)
    {
        DataRow drFindedRow = null;
        DataRow[] foundRow;

        // The value is placed into the filter verbatim, so a text value must arrive already
        // quoted, e.g. strBedingung "ID" and strsuchbegriff "42" give the filter "ID = 42 ".
        foundRow = dt.Select(strBedingung + " = " + strsuchbegriff + " ");

        // rowIndex picks among the matches and must not be negative; with two matches, index 1
        // returns the second row and index 2 returns null.
        if (rowIndex < foundRow.Length)
        {
            drFindedRow = foundRow[rowIndex];
        }

        return drFindedRow;
    }

    #endregion

    #region txtField_MouseDown

    private void txtField_MouseDown(object sender,
        MouseEventArgs e)
    {
        // Only right clicks by users with the process role build a menu; other clicks leave any
        // menu on the control as it is.
        if (rollenManager.HatRolle(Rolle.ProzessBearbeitung) &&
            e.Button == MouseButtons.Right)
        {
            // The menu is created once and its click handler is attached only at that point, so
            // later clicks reuse it without adding handlers.
            if (ctxMenu == null)
            {
                ctxMenu = new ContextMenuStrip();

                ctxMenu.ItemClicked += ctxMenu_ItemClicked;
            }

            ctxMenu.Items.Clear();

            ((Control)sender).ContextMenuStrip = ctxMenu;
            // Reset first, so a sender not listed below leaves the copy text empty and no item is
            // shown.
            strKopierText = "";

            var strCap = "Kopiere ";

            string strNachricht = "";

            // Each label control maps to its text box; the assignment inside the expression stores
            // the copy text and builds the caption in one step, e.g. "Kopiere " plus the UVP text.
            if (sender == ctlUVP)
            {
                strNachricht = strCap + (strKopierText = txtUVP.Text);
            }
            else if (sender == ctlVPNr)
            {
                strNachricht = strCap + (strKopierText = txtVPNr.Text);
            }
            else if (sender == ctlRD)
            {
                strNachricht = strCap + (strKopierText = txtRD.Text);
            }
            else if (sender == ctlVD)
            {
                strNachricht = strCap + (strKopierText = txtVD.Text);
            }
            else if (sender == ctlTG)
            {
                strNachricht = strCap + (strKopierText = txtTG.Text);
            }
            else if (sender == ctlURA)
            {
                strNachricht = strCap + (strKopierText = txtURA.Text);
            }
            else if (sender == ctlTG_S)
            {
                strNachricht = strCap + (strKopierText = txtTG_S.Text);
            }
            else if (sender == ctlRA)
            {
                strNachricht = strCap + (strKopierText = txtRA.Text);
            }
            else if (sender == ctlRL_S)
            {
                strNachricht = strCap + (strKopierText = txtRL_S.Text);
            }

            // Blank values give an empty menu rather than a copy entry.
            if (!string.IsNullOrWhiteSpace(strKopierText))
            {
                ctxMenu.Items.Add(strNachricht, Properties.Resources.PositiveAckMessage);
            }
        }
    }

    #endregion

    #region GetKautionsAktion

    private void GetKautionZahlungen()
    {
        decimal dHabenKautionsforderung;
        decimal dKautionsforderung;

        // Two sums are read over different sets of type codes, which overlap in 2 and 13.
        dHabenKautionsforderung = KautionsforderungRepository.Current
            .GetKautionZahlung(mstrFirma.ToInt(), new List<int>
            {
                2,
                13,
                6,
            }).Betragsumme;

        dKautionsforderung = KautionsforderungRepository.Current.GetKautionZahlung(mstrFirma.ToInt(), new List<int>
        {
            1, 2,
            13,
        }).Betragsumme;

        // The red check runs last, so it overrides green: a credit of 100 with a claim of -50 ends
        // red. If neither test matches, the label keeps its previous colour.
        if (dHabenKautionsforderung > 0)
        {
            lblKaution.BackColor = Color.LightGreen;
        }

        if (dKautionsforderung < 0)
        {
            lblKaution.BackColor = Color.Red;
        }
    }

    #endregion

    #region SonderkonditionenFarbgebung

    private void SonderkonditionenFarbgebung()
    {
        var sonderkonditionenVorhanden = SonderkonditionKundeRepository.Current.SonderkonditionenVorhanden(mlngKundenID);

        // Default clears an earlier green when the conditions no longer exist.
        lblSonderkonditionen.BackColor = sonderkonditionenVorhanden ? Color.LightGreen : default(Color);
    }

    #endregion

    #region ChangeVertragsdokumentColor

    private void ChangeVertragsdokumentColor()
    {
        bool vertragsDokumentVorhanden = vertragsDokumentClient.VertragsDokumentVorhanden(mlngKundenID);

        // Same colouring rule as the special conditions label: green when a document exists,
        // otherwise the default colour.
        lblVertragsdokument.BackColor = vertragsDokumentVorhanden ? Color.LightGreen : default(Color);
    }

    #endregion

    #region Kontaktdaten-Fenster öffnen

    private void openKontaktdatenFenster()
    {
        if ((ctrKontakte = (Formulare.frmKontakte)MdiManager.IsFormAlreadyOpen(typeof(Formulare.frmKontakte))) == null)
        {
            ctrKontakte = new Formulare.frmKontakte(mlngKundenID, this)
            {
                MdiParent = MdiParent
            };
            ctrKontakte.PinStateChanged += ctrKontakte_PinStateChanged;
            // The flag is raised only for the Show call, so pin changes caused by opening the
            // window are marked as internal.
            ctrKontakte.PinStateChangeIntern = true;
            ctrKontakte.Show();
            ctrKontakte.PinStateChangeIntern = false;
        }
        else
        {
            ctrKontakte.Select();
        }
    }

    #endregion

    #region Kontaktfenster neben Ansprechpartnerfenster anpinnen

    private void frmFirma_LocationChanged()
    {
        // Expects ctrKontakte to be set. The flag is saved and restored, not forced to false, so a
        // move during an internal change keeps that state.
        if (ctrKontakte.IsPinned)
        {
            var bTemp = ctrKontakte.PinStateChangeIntern;

            ctrKontakte.PinStateChangeIntern = true;

            // Docks the contacts window at the right edge: Location (100, 50) with Width 800
            // places it at (900, 50).
            ctrKontakte.Location = new Point(Location.X + Width, Location.Y);

            ctrKontakte.PinStateChangeIntern = bTemp;
        }
    }

    #endregion

    #region enableCombos

    private void enableCombos(bool blnEnable)
    {
        // The argument works inverted: true disables these controls and false enables them.
        cboRechtsformNeu.Enabled = !blnEnable;
        txtRechtsform.Enabled = !blnEnable;
        cboFunktionen.Enabled = !blnEnable;
        // The name list stays enabled whenever it already holds text, even when blnEnable is true.
        FirmennameRadDropDownList.Enabled = !blnEnable || !string.IsNullOrEmpty(FirmennameRadDropDownList.GetText());
        cboBranche.Enabled = !blnEnable;
    }

    #endregion

    #region SetUnterschrift CheckBox Farben

    private void setUnterCheckBoxFarben(Telerik.WinControls.UI.RadCheckBox CheckBox)
    {
        // A checked box turns red with white text; unchecking restores the default colours.
        CheckBox.BackColor = (CheckBox.Checked) ? Color.Red : default;

        CheckBox.ForeColor = CheckBox.Checked ? Color.White : default(Color);
    }

    #endregion

    private Color GetKundenColor()
    {
        // Red when the repository reports a security deduction for the company; otherwise the
        // default colour, which leaves the caller's normal colour in place.
        if (BonitaetRepository.Current.GetSecurityAbschlag(mstrFirma.ToLong()))
        {
            return Color.Red;
        }

        return default;
    }

    #region OpenMeldung

    private void OpenMeldung_old()
    {
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

        // Without the role, or unless the traffic light label is red, the method returns before
        // the cursor is reset.
        if (!rollenManager.HatRolle(Rolle.AmpelStatusFoicieren) || lblAmpel.BackColor != Color.Red)
        {
            return;
        }

        Formulare.Meldungen.MeldungAnzeigenForm frmMeldungAnzeigen;

        if ((frmMeldungAnzeigen = (Formulare.Meldungen.MeldungAnzeigenForm)MdiManager.IsFormAlreadyOpen(typeof(Formulare.Meldungen.MeldungAnzeigenForm))) == null)
        {
            frmMeldungAnzeigen = new Formulare.Meldungen.MeldungAnzeigenForm(lanneno.enums.Meldung.Meldung.Vorgang_bei_Firma_beachten, "Meldung", "Firma")
            {
                MdiParent = MdiParent
            };

            frmMeldungAnzeigen.Show();
            frmMeldungAnzeigen.Select();
        }
        else
        {
            // An open window is given the new message instead of a second instance being created.
            frmMeldungAnzeigen.MeldungAktualisieren(lanneno.enums.Meldung.Meldung.Vorgang_bei_Firma_beachten);
            frmMeldungAnzeigen.Select();
        }

        System.Windows.Forms.Cursor.Current = Cursors.Default;
    }

    #endregion

    #region AktivierungTextFelder

    private void AktivierungTextFelder()
    {
        // The hint is hidden and refilled before the status check, so with no status selected it
        // stays hidden and the bank fields keep their state.
        txtSperrHinweis.Visible = false;
        txtSperrHinweis.Text = strMeldungUmsatzsteuerID;

        var status = cboStatus.SelectedValue.ToIntNullableAware();
        if (!status.HasValue)
        {
            return;
        }

        // Bank fields are editable only when the status is neither of the two collection states;
        // in those states the lock hint is shown instead.
        var enabled = status != (int)Bearbeitungsstatus.ÜbergebenAnInkasso &&
                      status != (int)Bearbeitungsstatus.BereitsBeiInkasso;

        txtBankleitzahl.Enabled = enabled;
        txtKontonummer.Enabled = enabled;
        txtKontoInhaber.Enabled = enabled;
        txtBanknameFirma.Enabled = enabled;
        // The bank name is always read-only; only its enabled state follows the status.
        txtBanknameFirma.ReadOnly = true;
        txtIBANFirma.Enabled = enabled;
        txtBICFirma.Enabled = enabled;

        // The button is visible only when fields are editable and the user has the role; in
        // collection states it is always hidden.
        btnAuffaelligkeitRaster.Visible = enabled ? rollenManager.HatRolle(Rolle.AuffälligkeitRasterEingeben) : enabled;
        txtSperrHinweis.Visible = !enabled;
    }

    #endregion

    #region getMeldung

    private void getMeldung()
    {
        strMeldungUmsatzsteuerID = meldungClient.GetMeldung(lanneno.enums.Meldung.Meldung.KeineDatenUmsatzsteuerID);
    }

    #endregion

    #region AktivierungBonidruck

    private void AktivierungBonidruck()
    {
        // Printing is allowed only in the two collection states, the opposite of the rule for the
        // bank fields.
        var enabled = StringExtensions.ToInt(cboStatus.SelectedValue) == (int)Bearbeitungsstatus.ÜbergebenAnInkasso ||
                      StringExtensions.ToInt(cboStatus.SelectedValue) == (int)Bearbeitungsstatus.BereitsBeiInkasso;

        btnBonidruck.ButtonElement.Enabled = enabled;

        // The tooltip is set only when printing is disabled; enabling does not remove a tooltip
        // set earlier.
        if (!enabled)
        {
            toolTip.SetToolTip(btnBonidruck, MeldungRepository.Current.Get((int)lanneno.enums.Meldung.Meldung.KeinInkassoBoniausdruck).Beschreibung);
        }
    }

    #endregion

    #region AktivierungKundentyp

    private void AktivierungKundentyp()
    {
        // Superusers may always change the customer type; users who may edit companies may change
        // it only while the status is open.
        cboKundentyp.Enabled = rollenManager.HatRolle(Rolle.Superuser)
                               || (rollenManager.HatRolle(Rolle.FirmaBearbeiten) && cboStatus.SelectedValue.ToInt() == (int)Bearbeitungsstatus.Offen);
    }

    #endregion

    #region Obercode auf Validität prüfen

    private void PrüfeObercode()
    {
        // Runs only for a new record created by a user allowed to create companies; in any other
        // case the title and window stay unchanged.
        if (mBearbeitenOption == (int)FirmaBearbeitenOptions.Neuanlage && rollenManager.HatRolle(Rolle.NeueFirmaAnlegen))
        {
            Text = "Neuer Kunde";
            OpenKontaktdatenFenster();
        }
    }

    #endregion

    #region OpenKontaktdatenFenster

    private void OpenKontaktdatenFenster()
    {
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

        Formulare.Meldungen.MeldungAnzeigenForm frmMeldungAnzeigen;

        if ((frmMeldungAnzeigen = (Formulare.Meldungen.MeldungAnzeigenForm)MdiManager.IsFormAlreadyOpen(typeof(Formulare.Meldungen.MeldungAnzeigenForm))) == null)
        {
            // Opens the shared message window with the address and owner check message, not the
            // contacts window.
            frmMeldungAnzeigen = new Formulare.Meldungen.MeldungAnzeigenForm(lanneno.enums.Meldung.Meldung.CheckSieBitteAdresseUndDieInhaberdaten, "Meldung",
                "Firma")
            {
                MdiParent = MdiParent
            };
            frmMeldungAnzeigen.Show();
            frmMeldungAnzeigen.Select();
            frmMeldungAnzeigen.Focus();
        }
        else
        {
            frmMeldungAnzeigen.MeldungAktualisieren(lanneno.enums.Meldung.Meldung.CheckSieBitteAdresseUndDieInhaberdaten);

            frmMeldungAnzeigen.Select();
        }

        System.Windows.Forms.Cursor.Current = Cursors.Default;
    }

    #endregion

    private bool DateChanged()
    {
        var dtNow = DateTime.Now;

        // Berechne den letzten Tag des Monats
        var daysInMonth = DateTime.DaysInMonth(dtNow.Year, dtNow.Month);
        // The limit is the last second of the current month, so a date on the last day at 23:59:59
        // or later counts as outside.
        var lastDayOfMonth = new DateTime(dtNow.Year, dtNow.Month, daysInMonth, 23, 59, 59, DateTimeKind.Local);

        // Prüfe, ob das Datum im aktuellen Monat liegt
        if (dtpAuftragseingang.Value >= lastDayOfMonth)
        {
            // The order matters: when the first date is reset, the gas date is not checked in this
            // call.
            dtpAuftragseingang.Value = default;
            return false;
        }

        if (dtpAuftragseingangGas.Value >= lastDayOfMonth)
        {
            dtpAuftragseingangGas.Value = default;
            return false;
        }

        // True only when neither date reaches the limit; earlier months always pass.
        return true;
    }


    #region Dispose

    protected override void Dispose(bool disposing)
    {
        // lC1xh89QNa is disposed only on an explicit dispose and only if it is set; the base call
        // runs in every case.
        if (disposing && lC1xh89QNa != null)
        {
            lC1xh89QNa.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion
}
