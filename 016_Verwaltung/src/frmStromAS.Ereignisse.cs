/*
 * Handles the events of the electricity delivery-point form. It opens related forms, checks
 * entries as fields are left, and reacts to changes of status, tariff, billing cycle, meter type,
 * country and hint. Most handlers first check for an empty _kundeId, show a message and stop.
 * Otherwise they disable the triggering control, show a wait cursor and open a form. The price
 * list opens as a modal dialog; the other forms open as MDI children that are only selected if
 * MdiManager.IsFormAlreadyOpen already finds one. Tariff selection runs a chain of checks that
 * ends in SpotTarifPruefen, which works with fields shared across handlers: _iLetzterTarif is set
 * on Enter, _VorgemerkteBearbeitungspauschale is set before the spot check, and _iStatusAlt holds
 * the last accepted status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using Telerik.WinControls.UI;
using lanneno.Manager;
using lanneno.Extensions;
using lanneno.SQL.SQLHelpers;
using lanneno.enums.AS;
using lanneno.Data.Entities.Abrechnung;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Models.Tarif;
using Verwaltung.Classes.Allgemein;

namespace Verwaltung
{
    /// <summary>
    /// Die Strom-Abnahmestelle
    /// </summary>
    public partial class frmStromAS : Form
    {
        /// <summary>
        /// Shows the surcharge price list as a modal dialog. The dialog gets the status cast to
        /// AbnahmestellenStatus, the product Strom, the category, the yearly consumption and
        /// strActualAnalyse converted with ToLong. The using block disposes the dialog once
        /// ShowDialog returns.
        /// </summary>
        private void btnAufAnzeigen_Click(object a, System.EventArgs b)
        {
            // An empty customer ID ends the handler before the button is disabled, so nothing has
            // to be restored on this path.
            if (_kundeId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(-282746935 ^ 1886413205 ^ -1621873428));
                return;
            }
            // The button stays disabled and the wait cursor stays on until the modal dialog
            // closes; both are reset after the using block.
            btnAufAnzeigen.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            using (frmPreisliste<AbrechnungsaufschlagEntity> frmPreisliste = new frmPreisliste<AbrechnungsaufschlagEntity>((lanneno.enums.AS.AbnahmestellenStatus)asStatusID, enumProduct.Strom, KategorieID, SummeJahresVerbrauch, lanneno.Extensions.StringExtensions.ToLong(strActualAnalyse), null))
            {
                frmStromAS oForm = this;
                // A local copy of this is passed by ref, because C# does not allow this itself to
                // be passed by ref inside a class.
                frmPreisliste.InitForm(ref oForm);
                // The handler is attached before ShowDialog, so changes made while the modal
                // dialog is open reach this form right away.
                frmPreisliste.Changed += OnReadDataAufschlaege;
                frmPreisliste.ShowDialog(this);
                // After the dialog closes, the surcharges are read once more, whether or not
                // Changed fired.
                ReadDataAufschlaege(true);
            }
            btnAufAnzeigen.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Den Kontakt anlegen
        /// </summary>
        private void btnKontakt_Click(object a, System.EventArgs b)
        {
            if (_kundeId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(-1420151141 ^ -1420041173));
                return;
            }
            KontaktAnlegen();
        }

        /// <summary>
        /// Opens the invoice-number info form. Two guards run in order: first strActualAnalyse is
        /// compared with the fetched text, then the customer ID is checked. Each guard shows its
        /// own message and stops.
        /// </summary>
        private void btnRechText_Click(object a, System.EventArgs b)
        {
            if (strActualAnalyse == HiddenStrings.HiddenText.Get(unchecked(867844371 - 941115020) ^ -73304783))
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1609907830));
                return;
            }
            if (_kundeId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(2088647615 ^ 2088757519));
                return;
            }
            btnRechText.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmRechnungsnrInfo frmRechnungsnrInfo;
            // IsFormAlreadyOpen returns an open instance of the type or null; the result is
            // assigned and tested in one expression.
            if ((frmRechnungsnrInfo = (frmRechnungsnrInfo)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmRechnungsnrInfo))) == null)
            {
                frmStromAS oForm = this;
                frmRechnungsnrInfo = new frmRechnungsnrInfo
                {
                    MdiParent = this.MdiParent
                };
                // InitForm runs only for a new instance. An instance that is already open is just
                // selected and keeps the invoice number it was given before.
                frmRechnungsnrInfo.InitForm(ref oForm, strActualAnalyse, _kundeId, clsConvertor.ADOString(cboRechnungsnummer.SelectedValue));
                frmRechnungsnrInfo.Show();
            }
            else
            {
                // Brings the existing instance to the front instead of opening a second copy.
                frmRechnungsnrInfo.Select();
            }
            btnRechText.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// hier wird die Abnahmestelle gespeichert
        /// und anschließend die Form beendet
        /// </summary>
        private void btnSpeichernSchliessen_Click(object a, System.EventArgs b)
        {
            // Saves, then closes. SteuerelementeFreigeben is called with false before WriteData
            // and with true after it, so the save is bracketed; FormSchliessen then runs before
            // Close.
            SteuerelementeFreigeben(false);
            WriteData();
            SteuerelementeFreigeben(true);
            FormSchliessen();
            Close();
        }

        /// <summary>
        /// Runs the same bracketed save as the save-and-close button but leaves the form open.
        /// </summary>
        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            SteuerelementeFreigeben(false);
            WriteData();
            SteuerelementeFreigeben(true);
        }

        #region Menu
        /// <summary>
        /// Das Historien-Formular
        /// </summary>
        private void mnuStatusHistorie_Click(object a, System.EventArgs b)
        {
            // Without a customer the status history is not opened; the form is opened with
            // _kundeId and the value 1.
            if (_kundeId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(1204585264 ^ 1204638080));
                return;
            }
            new KundenHelper.VertragspartnerSuche();
            mnuStatusHistorie.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmStatusHistorie frmStatusHistorie;
            if ((frmStatusHistorie = (frmStatusHistorie)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmStatusHistorie))) == null)
            {
                frmStatusHistorie = new frmStatusHistorie
                {
                    MdiParent = this.MdiParent
                };
                frmStatusHistorie.InitForm(_kundeId, 1);
                frmStatusHistorie.Show();
            }
            else
            {
                frmStatusHistorie.Select();
            }
            mnuStatusHistorie.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Menü zu beenden
        /// </summary>
        private void mnuBeenden_Click(object a, System.EventArgs b)
        {
            // The menu only delegates to Beenden.
            Beenden();
        }

        /// <summary>
        /// The menu item is disabled while DatenNeuLaden runs, so the reload cannot be started
        /// twice from it.
        /// </summary>
        private void mnuAktualisieren_Click(object a, System.EventArgs b)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            mnuAktualisieren.Enabled = false;
            DatenNeuLaden();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            mnuAktualisieren.Enabled = true;
        }

        /// <summary>
        /// Das Kundenformular öffnen
        /// </summary>
        private void mnuVertragspartner_Click(object a, System.EventArgs b)
        {
            if (_kundeId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(-2139047181 ^ -2139002813));
                return;
            }
            // The search object converts _kundeId into the contract-partner ID that InitForm
            // expects.
            KundenHelper.VertragspartnerSuche oSuche = new KundenHelper.VertragspartnerSuche();
            mnuVertragspartner.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmVertragspartner frmVertragspartner;
            if ((frmVertragspartner = (frmVertragspartner)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmVertragspartner))) == null)
            {
                frmStromAS oForm = this;
                frmVertragspartner = new frmVertragspartner
                {
                    MdiParent = MdiParent
                };
                frmVertragspartner.InitForm(ref oForm, oSuche.GetVertragspartnerID(_kundeId));
                frmVertragspartner.Show();
            }
            else
            {
                frmVertragspartner.Select();
            }
            mnuVertragspartner.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Das Vertragsformular öffnen
        /// </summary>
        private void mnuVertrag_Click(object a, System.EventArgs b)
        {
            if (_kundeId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(unchecked(246189880 + -1637383713) ^ -1391082585));
                return;
            }
            mnuVertrag.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmVertragsverwaltung frmVertragsverwaltung;
            if ((frmVertragsverwaltung = (frmVertragsverwaltung)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmVertragsverwaltung))) == null)
            {
                // This form takes analysis, customer and product through its constructor rather
                // than InitForm. Both IDs are converted with ToLong first.
                frmVertragsverwaltung = new frmVertragsverwaltung(lanneno.Extensions.StringExtensions.ToLong(strActualAnalyse), lanneno.Extensions.StringExtensions.ToLong(_kundeId), enumProduct.Strom)
                {
                    MdiParent = this.MdiParent
                };
                frmVertragsverwaltung.Show();
            }
            else
            {
                frmVertragsverwaltung.Select();
            }
            mnuVertrag.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Das Zählerhistorieformular öffnen
        /// </summary>
        private void mnuZaehlerHistorie_Click(object a, System.EventArgs b)
        {
            // Unlike the other menu handlers, this one does not disable its menu item. The return
            // after Show means Select is reached only for an instance that was already open.
            if (_kundeId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(unchecked(243779243 - -1557094154) ^ 1800861445));
                return;
            }
            new KundenHelper.VertragspartnerSuche();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmZaehlerHistorie frmZaehlerHistorie;
            if ((frmZaehlerHistorie = (frmZaehlerHistorie)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmZaehlerHistorie))) == null)
            {
                frmZaehlerHistorie = new frmZaehlerHistorie
                {
                    MdiParent = MdiParent
                };
                frmZaehlerHistorie.InitForm(_kundeId, 1);
                frmZaehlerHistorie.Show();
                return;
            }
            frmZaehlerHistorie.Select();
        }
        #endregion

        /// <summary>
        /// If the typed invoice number matches no list entry exactly (FindStringExact gives -1) and
        /// is not empty, focus goes back to the combo. For example, typing a number that is not in
        /// the list keeps the user in the field.
        /// </summary>
        private void updateUI_SelectedIndexChanged(object a, System.EventArgs b)
        {
            if ((cboRechnungsnummer.FindStringExact(((Control)cboRechnungsnummer).Text) < 0) & ((Control)cboRechnungsnummer).Text != "")
            {
                ((Control)cboRechnungsnummer).Focus();
            }
        }

        /// <summary>
        /// Applies a committed status change. It stops at once if the status, its text or the
        /// billing-cycle value is null.
        /// </summary>
        private void cboStatus_SelectionChangeCommitted(object a, System.EventArgs b)
        {
            if (cboStatus == null || cboStatus.SelectedValue == null || cboRechnungsturnus.SelectedValue == null || cboStatus.Text == null)
            {
                return;
            }

            // Status values 1 and 2 conflict with a set delivery end. Yes clears the end date. No
            // restores the previous status and stops. Any other answer continues and keeps the
            // date.
            if (clsConvertor.ADOInt(cboStatus.SelectedValue) > 0 && clsConvertor.ADOInt(cboStatus.SelectedValue) < 3 && dtpLieferende.NullableValue.HasValue)
            {
                DialogResult oErgebnis = MessageBoxLanneno.ShowQuestionMessage(HiddenStrings.HiddenText.Get(-837716897 << 3 ^ 1888477234) + dtpLieferende.Value.ToShortDateString() + HiddenStrings.HiddenText.Get(1792243225 ^ 1792488683));
                if (oErgebnis == DialogResult.Yes)
                {
                    dtpLieferende.SetToNullValue();
                }
                else if (oErgebnis == DialogResult.No)
                {
                    cboStatus.SelectedValue = _iStatusAlt;
                    return;
                }
            }

            // Status values 3 to 5 run the same prompt against a set delivery start, with the same
            // three outcomes.
            if (clsConvertor.ADOInt(cboStatus.SelectedValue) > 2 && clsConvertor.ADOInt(cboStatus.SelectedValue) < 6 && dtpLieferbeginn.NullableValue.HasValue)
            {
                DialogResult oErgebnis = MessageBoxLanneno.ShowQuestionMessage(HiddenStrings.HiddenText.Get(1566264572 ^ 1566510992) + dtpLieferbeginn.Value.ToShortDateString() + HiddenStrings.HiddenText.Get(unchecked(-2143233985 + 1679735500) ^ -463744519));
                if (oErgebnis == DialogResult.Yes)
                {
                    dtpLieferbeginn.SetToNullValue();
                }
                else if (oErgebnis == DialogResult.No)
                {
                    cboStatus.SelectedValue = _iStatusAlt;
                    return;
                }
            }

            // The new status becomes the revert target only after both prompts have passed, so a
            // later No returns to the last accepted status.
            _iStatusAlt = clsConvertor.ADOInt(cboStatus.SelectedValue);
            StatusAnzeigeAktualisieren();
            // Both flags are reset here and set again only by the matching status-text branch
            // below.
            Neueinzug = false;
            _Ummeldung = false;
            // A billing-cycle value of 2 is what DatumsfelderSetzen receives as its consumption
            // flag.
            bool bVerbrauch = clsConvertor.ADOInt(cboRechnungsturnus.SelectedValue) == 2;

            // The branches compare the displayed status text, not the value. The first two pass 0
            // to DatumsfelderSetzen and the other three pass 1. A text that matches no branch
            // leaves the dates untouched and both flags false.
            string sStatus = cboStatus.Text;
            if (sStatus == HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -961012204))
            {
                DatumsfelderSetzen(0, bVerbrauch, DateTime.Now);
            }
            else if (sStatus == HiddenStrings.HiddenText.Get(1617237723 ^ 1616980601))
            {
                _Ummeldung = true;
                DatumsfelderSetzen(0, bVerbrauch, DateTime.Now);
            }
            else if (sStatus == HiddenStrings.HiddenText.Get(2064226405 ^ 2064491809))
            {
                DatumsfelderSetzen(1, bVerbrauch, DateTime.Now);
            }
            else if (sStatus == HiddenStrings.HiddenText.Get(-607679885 ^ -607930563))
            {
                DatumsfelderSetzen(1, bVerbrauch, DateTime.Now);
            }
            else if (sStatus == HiddenStrings.HiddenText.Get(~1759945822 ^ -1759850923))
            {
                Neueinzug = true;
                DatumsfelderSetzen(1, bVerbrauch, DateTime.Now);
            }

            // From stichtag on, status 1 forces the delivery start, and status 5 the delivery
            // end, to no earlier than two days ahead. For example, if today is the 10th, both
            // MinDate and the value become the 12th. This step runs after DatumsfelderSetzen, so
            // it overrides whatever date that method set.
            if (DateTime.Today >= stichtag)
            {
                DateTime dtFruehestesDatum = DateTime.Today.AddDays(2d);
                if (clsConvertor.ADOInt(cboStatus.SelectedValue) == 1)
                {
                    dtpLieferbeginn.MinDate = dtFruehestesDatum;
                    dtpLieferbeginn.Value = dtFruehestesDatum;
                }
                if (clsConvertor.ADOInt(cboStatus.SelectedValue) == 5)
                {
                    dtpLieferende.MinDate = dtFruehestesDatum;
                    dtpLieferende.Value = dtFruehestesDatum;
                }
            }

            // If both date fields are enabled, the delivery start is focused last and so keeps the
            // focus.
            if (dtpLieferende.Enabled)
            {
                dtpLieferende.Focus();
            }
            if (dtpLieferbeginn.Enabled)
            {
                dtpLieferbeginn.Focus();
            }
        }

        /// <summary>
        /// When SpannungenPruefen fails, a message is shown and focus is set back on the
        /// voltage-level combo.
        /// </summary>
        private void cboSpannungsebene_Leave(object a, System.EventArgs b)
        {
            if (!SpannungenPruefen())
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93426719));
                cboSpannungsebene.Focus();
            }
        }

        /// <summary>
        /// The text returned by NBFinden is shown as a warning owned by this form.
        /// </summary>
        private void btnNBFinden_Click(object a, System.EventArgs b)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            MessageBoxLanneno.ShowFlexibleWarningMessage(this, NBFinden());
        }

        /// <summary>
        /// The tariff is remembered on Enter so that SpotTarifPruefen can restore it when staff
        /// turn down a suggested change.
        /// </summary>
        private void cboLannenoTarif_Enter(object a, System.EventArgs b)
        {
            _iLetzterTarif = clsConvertor.ADOInt(cboLannenoTarif.SelectedValue);
        }

        private void cboLannenoTarif_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // _TarifErlaubt starts as true for each committed selection. Only the group check
            // below sets it to false, and it does not undo the selection.
            new KundenHelper.VertragspartnerSuche();
            _TarifErlaubt = true;
            try
            {
                // The current grid row is stored so that the change check below and later code can
                // compare against it.
                _AktuelleZeile = gvAbnahmestelle.CurrentRow;

                // For tariff 2, CheckIfValueChanged compares the row against the new value under a
                // fetched column name. A change only produces a message; the selection stays.
                if (lanneno.Extensions.StringExtensions.ToInt(cboLannenoTarif.SelectedValue) == 2)
                {
                    if (GridRowPruefungen.CheckIfValueChanged(_AktuelleZeile, lanneno.Extensions.StringExtensions.ToInt(cboLannenoTarif.SelectedValue), HiddenStrings.HiddenText.Get(unchecked(-(-105211983)) ^ 105350005)))
                    {
                        MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -961015396));
                    }
                }

                // Tariff 20 together with meter type 1 is reset to tariff 1 with a message. The
                // return skips the processing-fee step and SpotTarifPruefen.
                if (clsConvertor.ADOInt(cboLannenoTarif.SelectedValue) == 20)
                {
                    if (clsConvertor.ADOInt(cboZaehlertyp.SelectedValue) == 1)
                    {
                        cboLannenoTarif.SelectedValue = 1;
                        MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22195530));
                        return;
                    }
                }

                // These tariffs are reserved for group ID 1. For example, group 2 choosing tariff
                // 13 gets a message and _TarifErlaubt becomes false, but tariff 13 stays selected
                // and the remaining steps still run.
                var _Tarife = new List<int> { 10, 13, 15, 16, 17, 18, 19 };
                if (Sitzung.GetGruppenID() != 1)
                {
                    if (_Tarife.Contains(lanneno.Extensions.StringExtensions.ToInt(cboLannenoTarif.SelectedValue)))
                    {
                        MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(~103432711 ^ -103679644));
                        _TarifErlaubt = false;
                    }
                }

                // For tariffs 30 and 31, FlexReactive is only noted here; SpotTarifPruefen applies
                // it once the spot check passes. Any other tariff gets the manager's default at
                // once. That call casts SelectedValue directly instead of using ADOInt, so a value
                // that is not a boxed int raises InvalidCastException, which the catch below
                // reports.
                if (clsConvertor.ADOInt(cboLannenoTarif.SelectedValue) == 30 || clsConvertor.ADOInt(cboLannenoTarif.SelectedValue) == 31)
                {
                    _VorgemerkteBearbeitungspauschale = lanneno.enums.AS.Bearbeitungspauschale.FlexReactive;
                }
                else
                {
                    // The manager takes "is private customer", so the commercial flag is negated.
                    cboBearbeitungspauschale.SetSelectedValue((int)bearbeitungspauschalenManager.GetBearbeitungspauschalenStandardwert(1, (int)cboRechnungsturnus.SelectedValue, !_Gewerblich));
                }

                SpotTarifPruefen();
            }
            catch (Exception exception3)
            {
                // The exception is logged with the fetched message template and two arguments,
                // then shown to the user with its message appended.
                Microsoft.Extensions.Logging.LoggerExtensions.LogError(logger, exception3, HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93672781), new object[]
                {
                    HiddenStrings.HiddenText.Get(-2072176621 ^ -2072421133),
                    exception3.Message
                });

                MessageBoxLanneno.ShowErrorMessage(HiddenStrings.HiddenText.Get(unchecked(-(-568817187)) ^ 568537871) + exception3.Message);
            }
        }

        /// <summary>
        /// Maps the commercial flag to the customer type passed to the spot-tariff check.
        /// </summary>
        private enumKundentyp GetKundentyp()
        {
            if (!_Gewerblich)
            {
                return enumKundentyp.Privatkunde;
            }

            return enumKundentyp.Gewerbekunde;
        }

        /// <summary>
        /// Casts the billing-cycle combo value, converted with ADOInt, to the enum.
        /// </summary>
        private enumRechnungsturnus GetRechnungsturnus()
        {
            return (enumRechnungsturnus)clsConvertor.ADOInt(cboRechnungsturnus.SelectedValue);
        }

        private int GetTarif()
        {
            return clsConvertor.ADOInt(cboLannenoTarif.SelectedValue);
        }

        private Zaehlertyp GetZaehlertyp()
        {
            return (Zaehlertyp)clsConvertor.ADOInt(cboZaehlertyp.SelectedValue);
        }

        /// <summary>
        /// Rereads all four values from the controls at call time. SpotTarifPruefen relies on this
        /// when it checks again after changing controls.
        /// </summary>
        private SpotTarifResult PruefeSpotTarif()
        {
            int iTarif = GetTarif();
            enumKundentyp enumKundentyp = GetKundentyp();
            enumRechnungsturnus enumRechnungsturnus = GetRechnungsturnus();
            Zaehlertyp enumStromzaehlertyp = GetZaehlertyp();

            return PruefeSpotTarif(iTarif, enumKundentyp, enumRechnungsturnus, enumStromzaehlertyp);
        }

        /// <summary>
        /// Forwards the four values unchanged to tarifService.IsSpotTarifValid.
        /// </summary>
        private SpotTarifResult PruefeSpotTarif(int a, enumKundentyp b, enumRechnungsturnus c, Zaehlertyp d)
        {
            return tarifService.IsSpotTarifValid(a, b, c, d);
        }

        /// <summary>
        /// Checks the selected tariff against customer type, billing cycle and meter type. If it is
        /// invalid and the cycle is Verbrauch, Yes switches the meter type to 3. If the cycle is
        /// Monatlich, Yes switches the cycle to 2 and rebuilds the tariff list through
        /// RechnungsturnusAnzeigen. In both cases No restores the tariff remembered on Enter. For
        /// any other cycle nothing changes.
        /// </summary>
        private void SpotTarifPruefen()
        {
            int iTarif = GetTarif();
            enumKundentyp KundenType = GetKundentyp();
            enumRechnungsturnus Rechnungsturnus = GetRechnungsturnus();
            Zaehlertyp Stromzaehlertyp = GetZaehlertyp();

            var _SpotTarifResult = PruefeSpotTarif(iTarif, KundenType, Rechnungsturnus, Stromzaehlertyp);

            if (_SpotTarifResult.IsValid == false)
            {
                if (Rechnungsturnus == enumRechnungsturnus.Verbrauch)
                {
                    if (MessageBoxLanneno.ShowQuestionMessage(_SpotTarifResult.Message + HiddenStrings.HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1407858812)) == DialogResult.Yes)
                    {
                        cboZaehlertyp.SetSelectedCboValue(3);
                    }
                    else
                    {
                        cboLannenoTarif.SetSelectedCboValue(_iLetzterTarif);
                    }
                }
                else if (Rechnungsturnus == enumRechnungsturnus.Monatlich)
                {
                    if (MessageBoxLanneno.ShowQuestionMessage(_SpotTarifResult.Message + HiddenStrings.HiddenText.Get(unchecked(-250732141 + -1232208207) ^ -1483184740)) == DialogResult.Yes)
                    {
                        cboRechnungsturnus.SetSelectedCboValue(2);
                        RechnungsturnusAnzeigen();
                    }
                    else
                    {
                        cboLannenoTarif.SetSelectedCboValue(_iLetzterTarif);
                    }
                }
            }

            // Checks again with the values now in the controls, since the prompts above may have
            // changed meter type, billing cycle or tariff.
            _SpotTarifResult = PruefeSpotTarif();

            // iTarif is still the value read at the start of the method, not a value read after
            // the prompts.
            bool isBearbeitungsPauschaleStandard = iTarif == 30;
            bool isBearbeitungsPauschaleStandardPlus = iTarif == 31;
            // The pending processing fee is applied only when the second check passes, and then
            // cleared so it is applied once. If the check fails, it stays pending for a later
            // call.
            if ((_SpotTarifResult.IsValid == true) && (isBearbeitungsPauschaleStandard || isBearbeitungsPauschaleStandardPlus) && (_VorgemerkteBearbeitungspauschale != null))
            {
                cboBearbeitungspauschale.SetSelectedValue((int)_VorgemerkteBearbeitungspauschale.Value);
                _VorgemerkteBearbeitungspauschale = null;
            }
        }

        /// <summary>
        /// Any selected hint value other than the fetched text colours the hint combo and its label
        /// white on red. Null or that value brings back the system colours, so removing a hint also
        /// clears the highlight.
        /// </summary>
        private void cboHinweis_SelectedIndexChanged(object a, System.EventArgs b)
        {
            Color fgColor = SystemColors.WindowText;
            Color bgColor = SystemColors.Window;
            Color frmColor = SystemColors.Control;
            if (cboHinweis.SelectedValue != null && cboHinweis.SelectedValue.ToString() != HiddenStrings.HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1408168634))
            {
                fgColor = Color.White;
                bgColor = Color.Red;
                frmColor = Color.Red;
            }
            cboHinweis.BackColor = bgColor;
            cboHinweis.ForeColor = fgColor;
            lblHinweis.BackColor = frmColor;
            lblHinweis.ForeColor = fgColor;
        }

        /// <summary>
        /// Looks up the country code of the selected country row. Single throws unless exactly one
        /// entry in laenderkennzeichen matches the filter.
        /// </summary>
        private void cboLand_SelectedIndexChanged(object a, System.EventArgs b)
        {
            LaenderkennzeichenFilter oFilter = new LaenderkennzeichenFilter();
            if (cboLand.SelectedItem == null)
            {
                return;
            }
            var oZeile = (System.Data.DataRowView)cboLand.SelectedItem;
            oFilter.Kennzeichen = System.Convert.ToString(oZeile[HiddenStrings.HiddenText.Get(-1243378169 ^ -1243604451)]);
            long laenderkennzeichenID = laenderkennzeichen.Single<Laenderkennzeichen>(oFilter.Passt).ID;
            // Only phone fields without a number get the new country prefix, so numbers already
            // entered keep theirs.
            if (string.IsNullOrEmpty(telTelefon.Number))
            {
                telTelefon.LandesvorwahlID = laenderkennzeichenID;
            }
            if (string.IsNullOrEmpty(telMobil.Number))
            {
                telMobil.LandesvorwahlID = laenderkennzeichenID;
            }
            if (string.IsNullOrEmpty(telFax.Number))
            {
                telFax.LandesvorwahlID = laenderkennzeichenID;
            }
        }

        #region Eingabeprüfung
        /// <summary>
        /// Same exact-match rule as the invoice-number combo: non-empty text with no matching entry
        /// keeps focus in the network-operator field. The next two handlers apply it to the other
        /// two operator combos.
        /// </summary>
        private void cboNetzbetreiber_Akt_Leave(object a, System.EventArgs b)
        {
            if (((Telerik.WinControls.UI.RadDropDownList)cboNetzbetreiber_Akt).FindStringExact(((System.Windows.Forms.Control)cboNetzbetreiber_Akt).Text) < 0 && ((System.Windows.Forms.Control)cboNetzbetreiber_Akt).Text != "")
            {
                ((System.Windows.Forms.Control)cboNetzbetreiber_Akt).Focus();
            }
        }

        private void cboNetzbetreiber_Leave(object a, System.EventArgs b)
        {
            if (((Telerik.WinControls.UI.RadDropDownList)cboNetzbetreiber).FindStringExact(((System.Windows.Forms.Control)cboNetzbetreiber).Text) < 0 && ((System.Windows.Forms.Control)cboNetzbetreiber).Text != "")
            {
                ((System.Windows.Forms.Control)cboNetzbetreiber).Focus();
            }
        }

        private void cboNetzbetreiber_WP_Leave(object a, System.EventArgs b)
        {
            if (((Telerik.WinControls.UI.RadDropDownList)cboNetzbetreiber_WP).FindStringExact(((System.Windows.Forms.Control)cboNetzbetreiber_WP).Text) < 0 && ((System.Windows.Forms.Control)cboNetzbetreiber_WP).Text != "")
            {
                ((System.Windows.Forms.Control)cboNetzbetreiber_WP).Focus();
            }
        }
        #endregion Eingabeprüfung

        /// <summary>
        /// Zählertyp und Leistung ausblenden
        /// </summary>
        private void cboRechnungsturnus_SelectionChangeCommitted(object a, System.EventArgs b)
        {
            RechnungsturnusAnzeigen();
        }

        /// <summary>
        /// A billing-cycle value of 1 shows the peak-power field and hides the meter type; any
        /// other value does the reverse and sets the peak power to 0.
        /// </summary>
        private void RechnungsturnusAnzeigen()
        {
            bool bEnergiemenge = clsConvertor.ADOInt(cboRechnungsturnus.SelectedValue) == 1;
            lblZaehlertyp.Visible = !bEnergiemenge;
            cboZaehlertyp.Visible = !bEnergiemenge;
            lblLeistungsspitze.Visible = bEnergiemenge;
            txtLeistungsspitzeInkW.Visible = bEnergiemenge;
            String sText;

            if (bEnergiemenge)
            {
                // The meter type is set to a fetched value before it is hidden, and the tariff
                // filter gets an extra fetched part for this cycle.
                cboZaehlertyp.SelectedValue = HiddenStrings.HiddenText.Get(~-122598561 ^ 122567618);
                sText = TarifFilterErstellen(_TarifDaten, true) + HiddenStrings.HiddenText.Get(~-605820740 ^ 605573387);
            }
            else
            {
                txtLeistungsspitzeInkW.Value = 0;
                sText = TarifFilterErstellen(_TarifDaten, true);
            }

            // The tariff list is rebuilt with a filter that depends on the billing cycle. The
            // tariff and price displays are then refreshed to match the new list.
            // ComboBoxFuellen: HistoryClient.FillComboBox (same nine arguments).
            _TarifDaten.FillComboBox(HiddenStrings.HiddenText.Get(1176897525 ^ 1176930455),
                HiddenStrings.HiddenText.Get(2042886799 ^ 2042852251), HiddenStrings.HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1585388287),
                HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93675195),
                sText, ref cboLannenoTarif, HiddenStrings.HiddenText.Get(2064226405 ^ 2064191763), "", "");

            // Runs after FillComboBox, so the tariff and price displays use the rebuilt tariff
            // list.
            TarifAnzeigeAktualisieren();
            PreiseAktualisieren();
        }

        #region Enter sprüche
        /// <summary>
        /// Same check as on leaving the voltage level, with its own message and focus returned to
        /// the transformation-level combo.
        /// </summary>
        private void cboUmspannebene_Leave(object a, System.EventArgs b)
        {
            if (!SpannungenPruefen())
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411673516));
                cboUmspannebene.Focus();
            }
        }

        /// <summary>
        /// Does nothing without a current grid row. Meter types 1 and 2 reset the tariff to 1.
        /// </summary>
        private void cboZaehlertyp_SelectionChangeCommitted(object a, System.EventArgs b)
        {
            if ((gvAbnahmestelle.CurrentRow == null) || (gvAbnahmestelle.CurrentRow.Index == -1))
            {
                return;
            }
            if (clsConvertor.ADOInt(cboZaehlertyp.SelectedValue) == 2 || clsConvertor.ADOInt(cboZaehlertyp.SelectedValue) == 1)
            {
                cboLannenoTarif.SetSelectedCboValue(1);
            }
        }
        #endregion

    }
}
