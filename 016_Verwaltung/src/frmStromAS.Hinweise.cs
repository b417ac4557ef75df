/*
 * Collects the pre-save notices for the electricity delivery-point form and holds its smaller
 * event handlers and helpers. FormularHinweise checks the form's controls in a fixed order and
 * appends a message for each rule that fails; it also appends the strings returned by the bank,
 * invoice-address and invoice-date checks, so the order of the list follows the order of the code.
 * The remaining members react to control events: they recompute consumption, costs and the advance
 * price, colour buttons, preselect special-condition tariffs, and open the duplicate search for
 * the selected grid row. Dispose releases the designer components before the base form.
 */
using LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;
using Lanneno.Api.Model;
using Lanneno.Common.Api.Models;
using lanneno.Data;
using lanneno.Data.DeliveryPoint;
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Models.Geschaeftspartner;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Services.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Data.Services.Sonderkonditionen;
using lanneno.enums;
using lanneno.enums.AS;
using lanneno.Extensions;
using lanneno.Helpers;
using lanneno.Manager;
using lanneno.Manager.Tarifzusatz;
using lanneno.Provider;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using ErrorOr;
using Mapster;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.Allgemein;
using Verwaltung.Formulare;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
// PreChecksStatic: the pre-save checks (RechnungsnummerPruefen, BankverbindungPruefen), joined with their twin DatenPruefung.
using PreChecksStatic = Verwaltung.DatenPruefung;

namespace Verwaltung
{
    public partial class frmStromAS
    {
        /// <summary>
        /// Returns the notices in the order the checks run; the caller decides how to show them. A
        /// single check may add a summary line followed by indented detail lines.
        /// </summary>
        private List<string> FormularHinweise()
{ 
var list = new List<string>(); 
// The address checks run only for the new-creation, import-check, import and edit menu points; any
// other menu point skips them.
if (new[] 
        { 
            (int)enumMenuPoint.StromNeuanlage, 
            (int)enumMenuPoint.StromNeuanlageImportCheck, 
            (int)enumMenuPoint.StromNeuanlageImport, 
            (int)enumMenuPoint.StromNeuanlageEdit 
        
        }.Contains(frmMDI.MenuPoint)) 
{ 
var AdressPruefungen = GeschaeftspartnerPruefungen.GetAdressPruefungenAsync(this, txtStromzaehlFabrikNummer.Text, editorzaehlpunkt.Text, txtMarktlokationsID.Text); 
if (AdressPruefungen.Count > 0) 
{ 
// All findings go into one entry, a header followed by one indented line per finding; for findings
// A and B the entry is "Achtung!\r\n\r\n  A\r\n  B\r\n".
list.Add("Achtung!" + "\r\n\r\n  " + string.Join("\r\n  ", AdressPruefungen) + "\r\n"); 
} 
} 

list.Add(PreChecksStatic.BankverbindungPruefen(droppedLANNENOApperance.Checked, AsStatusLannenoRadDropDownList.SelectedValue.ToIntNullableAware(), VertragspartnerID.ToLong())); 

// The monthly-invoice rhythm is blocked while the monthly-invoice window is open (see
// mMonatsrechnungOffen).
if (cboRechnungsturnus.SelectedValue.ToInt() == (int)enumRechnungsturnus.Monatsrechnung && mMonatsrechnungOffen()) 
{ 
list.Add("Neuanlage nicht möglich. schließen Sie alle vorher geöffneten Formulare."); 
} 

// && binds tighter than ||, so each of the three combos is tested on its own. Typed text that is
// not an exact list entry fails, while an empty combo passes; "Netz" with only "Netz Süd" in the
// list gives -1 and a message.
if (cboNetzbetreiber.FindStringExact(cboNetzbetreiber.Text) < 0 && cboNetzbetreiber.Text != "" || 
cboNetzbetreiber_WP.FindStringExact(cboNetzbetreiber_WP.Text) < 0 && cboNetzbetreiber_WP.Text != "" || 
cboNetzbetreiber_Akt.FindStringExact(cboNetzbetreiber_Akt.Text) < 0 && cboNetzbetreiber_Akt.Text != "") 
{ 
list.Add("Netzbetreiber eingeben und aus der Dropdown-Liste wählen"); 
} 

if (cboSchlussrechnung.FindStringExact(cboSchlussrechnung.Text) < 0 && cboSchlussrechnung.Text != "") 
{ 
list.Add("Bitte Schlussrechnungsversand eingeben bzw. aus der Liste wählen"); 
} 

// A network-usage value of 0 counts as not chosen; this is not reported in the Instandsetzung menu
// point.
if (cboNetznutzung.SelectedValue.ToInt() == 0 && frmMDI.MenuPoint != (int)enumMenuPoint.StromNeuanlageInstandsetzung) 
{ 
list.Add("Bitte das Netz für den Netznutzungsversand definieren."); 
} 

if (txtePlz.Text == "") 
{ 
list.Add("Papierrechnung\r\n  Keine Adresse vorhanden"); 
} 

if (cboStatus.Text == "") 
{ 
list.Add("Papierrechnung\r\n  Keine Adresse vorhanden"); 
} 

// The invoice number is checked only while btnRechText is not green; GetMDate turns it green when
// its table in IDSendungen has rows.
if (btnRechText.BackColor != Color.LightGreen) 
{ 
list.Add(PreChecksStatic.RechnungsnummerPruefen(txtRechnungsnr.Text, Neueinzug)); 
} 

// Only the first matching branch of this else-if chain reports. Dispatch value "9" needs an e-mail
// address first and then a valid mobile number; value "4" checks the deviating invoice address.
if (cboVersandart.Text.Trim() == "") 
{ 
list.Add("Versandart angeben"); 
} 
else if (cboVersandart.SelectedValue.ToString() == "9" && string.IsNullOrEmpty(cboEmail.Text)) 
{ 
list.Add("Email-Adresse angeben"); 
} 
else if (cboVersandart.SelectedValue.ToString() == "9" && !modFunctions.IsPhoneNumber(txtMobile.FullNumber)) 
{ 
list.Add("Handynummer angeben oder nachpflegen"); 
} 
else if (cboVersandart.SelectedValue.ToString() == "4") 
{ 
// The summary message is added when all three name fields are empty or any address field is empty;
// the indented detail lines after it name each gap.
if (txt_RECHADDR_E.GetText() == "" && txtRECHADDR_VNAME.Text == "" && txtRECHADDR_NNAME.Text == "" || 
txtPlz.Text.Trim() == "" || txtePlz.Text == "" || txtStrasse.Text == "" || txteStrasse.Text == "" || txteOrt.Text == "") 
{ 
list.Add("Die Informationen zur abweichenden Rechnungsadresse sind nicht korrekt angegeben."); 

if (txt_RECHADDR_E.GetText() == "" && txtRECHADDR_VNAME.Text == "" && txtRECHADDR_NNAME.Text == "") 
{ 
list.Add("    Kein Name hinterlegt"); 
} 

if (txteOrt.Text == "") 
{ 
list.Add("    Straße nicht angegeben"); 
} 

if (txtPlz.Text.Trim() == "") 
{ 
list.Add("    Keine Postleitzahl angegeben"); 
} 

if (txtePlz.Text == "") 
{ 
list.Add("    Keine Postleitzahl angegeben"); 
} 

if (txtStrasse.Text.Trim() == "") 
{ 
list.Add("    Straße nicht angegeben"); 
} 

if (txteStrasse.Text.Trim() == "") 
{ 
list.Add("    Straße nicht angegeben"); 
} 
} 


// The contract partner's master record is read from the joined tables only when an ID is set;
// without a row no message is added.
if (VertragspartnerID != "") 
{ 
var select = "Select * from HAUPTTABELLE t left outer join HAUPTTABELLE_2 h2  on (t.SPALTE=h2.SPALTE) left outer join HAUPTTABELLE_1 h1  on (t.SPALTE=h1.SPALTE) "; 
select += "Where t.IDWT = " + VertragspartnerID.ToLong() + ""; 
var data = lanneno.SQL.SqlAccessor.GetDataTable(select); // clsADOHandling.LeseDatatable: twin SqlAccessor.GetDataTable
if (data.Rows.Count > 0) 
{ 
// Only the first row is used, and columns are read by position, so changing the select's tables or
// their column order shifts these indices. The record fails if columns 8, 2 and 10 are all empty,
// if column 9, 12 or 11 is empty, or if column 15 is blank while column 38 or 39 is blank.
if (data.Rows[0][8].ToString() == "" && data.Rows[0][2].ToString() == "" && data.Rows[0][10].ToString() == "" || 
(data.Rows[0][9].ToString() == "" || data.Rows[0][12].ToString() == "" || (string.IsNullOrWhiteSpace(data.Rows[0][38].ToString()) || string.IsNullOrWhiteSpace(data.Rows[0][39].ToString())) && string.IsNullOrWhiteSpace(data.Rows[0][15].ToString()) || data.Rows[0][11].ToString() == "")) 
{ 
list.Add("Im Vertragspartnerstammsatz " + VertragspartnerID + " fehlen Angaben. Anlage kann nicht gespeichert werden"); 
if (data.Rows[0][8].ToString() == "" && data.Rows[0][2].ToString() == "" && data.Rows[0][10].ToString() == "") 
{ 
list.Add(" Kein Name hinterlegt"); 
} 
if (data.Rows[0][11].ToString() == "") //Strasse | Postfach 
{ 
list.Add(" die Straße oder das Postfach des Vertragspartners sind nicht angegeben"); 
} 

if (data.Rows[0][9].ToString() == "") //Postleitzahl 
{ 
list.Add(" Keine Postleitzahl angegeben"); 
} 

if (data.Rows[0][12].ToString() == "") //Ort 
{ 
list.Add(" Ort nicht angegeben"); 
} 

// The date hint needs both conditions: column 38 or 39 blank, and column 15 blank as well.
if (string.IsNullOrWhiteSpace(data.Rows[0][38].ToString()) || string.IsNullOrWhiteSpace(data.Rows[0][39].ToString())) 
    { 
    if (string.IsNullOrWhiteSpace(data.Rows[0][15].ToString())) 
    { 
    list.Add(" Stellen Sie sicher, das Sie in Feld gültiges Datum eintragen"); 
    } 
} 
} 
} 
} 
} 

if (clsConvertor.ADOInt(cboStatus.SelectedValue) == 2) 
{ 
// With nullable values a null compared with <= 0 is false in C#, so an empty field does not
// trigger this notice; only zero or negative values do.
if (txtStromverbrauchHT.NullableValue <= 0 || txtStromverbrauchNT.NullableValue <= 0) 
{ 
list.Add("Info: Für die Energielieferung müssen sind die Angaben zum Stromverbrauch nach Tarifstufen anzugeben"); 
} 
} 

list.Add(StromASPruefungen.RechnungsanschriftPruefenAsync(editorzaehlpunkt.Text, txtStromzaehlFabrikNummer.Text, VertragspartnerID, txtPlz.Text, txtMarktlokationsID.Text)); 

// The manager returns a flag with the message, and only a set flag adds it.
var (hasValue, value) = rechnungsdatumManager.RechnungVonDatumPruefen(txtRechnungsVon.NullableValue, AsStatusLannenoRadDropDownList.SelectedValue.ToInt()); 
if (hasValue) 
{ 
list.Add(value); 
} 

return list; 
} 
/// <summary>
/// Whether a monthly-invoice window is open: a new monthly-invoice delivery point can only be created
/// once it is closed (the caller's message asks to close the forms opened before).
/// </summary>
private bool mMonatsrechnungOffen() 
{ 
return LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmRlmMonatsrechnugen)) != null; 
} 
/// <summary>
/// Colours the given button light green when the named table in IDSendungen has rows, otherwise
/// transparent; FormularHinweise reads this colour.
/// </summary>
private void GetMDate(string tablestring, System.Windows.Forms.Button button) 
{ 
if (IDSendungen.Tables[tablestring].Rows.Count > 0) 
{ 
button.BackColor = Color.LightGreen; 
} 
else 
{ 
button.BackColor = Color.Transparent; 
} 
} 
/// <summary>
/// Non-integer text is replaced by its floored value (12.7 becomes 12). If a contract partner is
/// set, the value changed, and annual costs and consumption are both nonzero, the user may have the
/// advance price recomputed as costs / consumption * 100, rounded to two places: 1200 / 4000 * 100
/// = 30.
/// </summary>
private void GetLongValues(Telerik.WinControls.UI.RadSpinEditor editor, string OldValue) 
{ 
var _modFunctions = new Verwaltung.Classes.clsFunctions(); 
if (!_modFunctions.IsLong(editor.Text)) 
{ 
editor.Text = Math.Floor(_modFunctions.cNDbl(editor.Text)).ToString(); 
} 

if (VertragspartnerID != "" && GridRowPruefungen.CheckIfValueChanged(ausgewaehlteZeile, editor.Text.ToDouble(), OldValue) && txtStromkostenJahr.Value != 0 && txtVerbrauch.Value != 0) 
{ 
// Answering No leaves the advance price unchanged.
if (MessageBoxLanneno.ShowQuestionMessage("Der Verbrauch hat sich geändert! soll der Abschlagspreis neu berechnet werden?") == DialogResult.No) 
{ 
return; 
} 
else 
{ 
txtAbschlagPreis.Text = Math.Round(_modFunctions.cNDbl(txtStromkostenJahr.Value) / _modFunctions.cNDbl(txtVerbrauch.Value) * 100, 2).ToString(); 
} 
} 
} 
private void btnAdressdaten_Click(object sender, System.EventArgs e) 
{ 
Cursor.Current = Cursors.WaitCursor; 
// showOrtDropDown is passed by ref, so the helper may change it for this form.
Verwaltung.Classes.Allgemein.AdressdatenPruefungen.FillAddressDetails(txt_RECHADDR_E, txtPlz, txtStrasse, txteStrasse, cboLand, txtePlz, ref showOrtDropDown); 
} 
private void txtVerbrauch_KeyPress(object sender, KeyPressEventArgs e) 
{ 
// Only digits and control keys such as Backspace reach the text box.
e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar); 
} 
private void MarktlokationsIDEditor_TextChanged(object sender, System.EventArgs e) 
{ 
ClsDeliveryPointHelpers.SetMarktlokationsIDColor((Control)sender); 
} 
private void cboVersandart_SelectedIndexChanged(object sender, System.EventArgs e) 
{ 
Cursor.Current = Cursors.WaitCursor; 
// The default processing fee is reselected before the special-condition check, so this also
// happens for customers without special conditions.
var TurnusNetznutzungAbrechnungsturnus = bearbeitungspauschalenManager.GetBearbeitungspauschalenStandardwert((int)enumProduct.Strom, cboRechnungsturnus.SelectedValue.ToInt(), _grpRep); 
BearbeitungspauschaleAnauswählen(TurnusNetznutzungAbrechnungsturnus, false); // fSetNetzbetreiberDependentControls: twin of the default-fee selection (as cmdASAnlegen) 

if (sonderkonditionKunde == null) 
{ 
return; 
} 
var rechnungsturnus = (enumRechnungsturnus)cboRechnungsturnus.SelectedValue.ToInt(); 
var status = AsStatusLannenoRadDropDownList.SelectedValue.ToInt(); 
// The monthly rhythm takes the SLP tariff and the monthly SLP assignments. The yearly rhythm takes
// the RLM tariff and the yearly assignments. Sondervereinbarung changes nothing, and any other
// value throws. The surcharge list is replaced only when the preselection reports true.
switch (rechnungsturnus) 
{ 
case enumRechnungsturnus.Monatsrechnung: 
grpRlm.SelectedValue = SonderkonditionKundeDataTransferService.SetSonderkonditionsTarifOrSelectedValue(sonderkonditionKunde.TarifIDStromSLP, grpRlm.SelectedValue, (AbnahmestellenStatus)status); 
var tarifzusaetzeKundeList = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkonditionKunde.SonderkonditionKundeID, (int)enumProduct.Strom, (int)enumAbrechnungsmodus.MonatlichSLP); 
if (SonderkonditionKundeDataTransferService.SonderkonditionsTarifzusaetzeVorbelegen(tarifzusaetzeKundeList, (AbnahmestellenStatus)status)) 
{ 
txtTarifzusatz.DataSource = tarifzusaetzeKundeList; 
} 
break; 
case enumRechnungsturnus.Jahresrechnung: 
grpRlm.SelectedValue = SonderkonditionKundeDataTransferService.SetSonderkonditionsTarifOrSelectedValue(sonderkonditionKunde.TarifIDStromRLM, grpRlm.SelectedValue, (AbnahmestellenStatus)status); 
var tarifzusaetzeKundeListjahr = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkonditionKunde.SonderkonditionKundeID, (int)enumProduct.Strom, (int)enumAbrechnungsmodus.Jahresabrechnung); 
if (SonderkonditionKundeDataTransferService.SonderkonditionsTarifzusaetzeVorbelegen(tarifzusaetzeKundeListjahr, (AbnahmestellenStatus)status)) 
{ 
txtTarifzusatz.DataSource = tarifzusaetzeKundeListjahr; 
} 
break; 
default: throw new lanneno.Exceptions.UnhandledEnumValueException(rechnungsturnus); 
case enumRechnungsturnus.Sondervereinbarung: 
break; 
} 

} 
/// <summary>
/// A new manager is built for each bound item. If it returns a message, deselecting is refused, the
/// message is shown and the item is checked again.
/// </summary>
private void ZusatzThreeState_ItemDataBound(object sender, RadCheckedListDataItemEventArgs e) 
{ 
var manager = new TarifzusatzManager(tarifzusatzZuordnungen, string.IsNullOrWhiteSpace(VertragspartnerID), 3, frmMDI.MenuPoint, (int)enumProduct.Strom, _grpRep); 

var message = manager.TarifzusatzAbwaehlen(tarifzusatzZuordnungenOriginal, e.Item.DataBoundItem as TarifzusatzZuordnung); 
if (!string.IsNullOrEmpty(message)) 
{ 
MessageBoxLanneno.ShowExclamationMessage(message); 
e.Item.Checked = true; 
} 
} 
/// <summary>
/// Closes any open instance of these child form types, for example before this form goes away.
/// </summary>
private void CloseForms() 
{ 
Type[] formulare = 
{ 
typeof(frmStromAVR2014), 
typeof(frmEOPreis), 
typeof(frmAbnahmestelleBank), 
typeof(frmFragebogen), 
typeof(frmRlmMonatsrechnugen), 
typeof(frmRechnungsnrInfo), 
typeof(frmStatusHistorie), 
typeof(frmVertragspartner), 
typeof(frmVertragsverwaltung), 
typeof(frmZaehlerHistorie), 
typeof(frmNetzbetreiber), 
typeof(StrassenlisteForm), 
typeof(frmStromSPA_Uebersicht), 
typeof(frmRechnungsadresse) 
}; 
FormHelper.CloseForms(formulare); // Formularmanager of the program: FormHelper (twin, as in frmFirma) 
} 
private void CalcStromverbrauch() 
{ 
var modFunctions = new Verwaltung.Classes.clsFunctions(); 
// The total is HT plus NT. In menu points 12 and 23 the costs follow from it as total * advance
// price / 100, so 4000 with 30 gives 1200, the inverse of the calculation in GetLongValues.
txtStromverbrauch.Value = (txtStromverbrauchHT.Value + txtStromverbrauchNT.Value).ToLong(); 
if (frmMDI.MenuPoint == 12 || frmMDI.MenuPoint == 23) 
{ 
txtStromkosten.Value = (txtStromverbrauch.Value.ToLong() * modFunctions.cNDbl(txtAbschlagPreis.Text) / 100).ToLong(); 
} 
} 
private bool mMonatsrechnung() 
{ 
// True only when the rhythm value is not 1 and the status value is 3.
if (cboRechnungsturnus.SelectedValue.ToInt() == 1 || cboStatus.SelectedValue.ToInt() != 3) 
{ 
return false; 
} 
else 
{ 
return true; 
} 
} 
private bool mHauptvertrag() 
{ 
// True when the rhythm value is 1, otherwise only when the status value is 3.
if (cboRechnungsturnus.SelectedValue.ToInt() == 1) 
{ 
return true; 
} 
else 
{ 
if (cboStatus.SelectedValue.ToInt() != 3) 
{ 
return false; 
} 
else 
{ 
return true; 
} 
} 
} 
/// <summary>
/// Requires a contract partner. Builds a delivery point and business partner from the current grid
/// row, overwrites the delivery-point fields with the form's values, and opens the duplicate search
/// with a filter built from them.
/// </summary>
private void grpStammAdresse_Checked(object sender, System.EventArgs e) 
{ 
if (VertragspartnerID == "") 
{ 
MessageBoxLanneno.ShowExclamationMessage("Vertragspartner konnte nicht bestimmt werden."); 
return; 
} 
Cursor.Current = Cursors.WaitCursor; 
var row = grp.CurrentRow; 
var (abnahmestelle, geschaeftspartner) = rechnungsadresseManager.ErstelleZuordnungAusZeile(row, firmaForm, enumProduct.Strom); // RowCastingHelper.GetRenderedBaseGeschaeftspartnerZuAbnahmestelle: twin ErstelleZuordnungAusZeile (as frmGasAS) 
var rechnungsadresse = geschaeftspartner; 

abnahmestelle.JahresverbrauchInKwh = row.Cells["JAHRESVERBRAUCH"].Value.ToLongNullableAware(); 
abnahmestelle.Liefertermin = txtBelieferungVon.Text.ToDateTimeNullableAware(); 
abnahmestelle.Lieferende = txtBelieferungBis.Text.ToDateTimeNullableAware(); 
abnahmestelle.Zaehlernummer = txtStromzaehlFabrikNummer.Text; 
abnahmestelle.Zaehlpunkt = editorzaehlpunkt.Text; 
abnahmestelle.AbnahmestellenStatus = AsStatusLannenoRadDropDownList.Text; 
var filter = rechnungsadresseManager.ErstelleDuplikatsFilterFuerAbnahmestelle(abnahmestelle, enumProduct.Strom, rechnungsadresse, rechnungsadresse.IDAnrede, cboEmail.Text); 
rechnungsadresseManager.DuplikatssucheOeffnen(MdiParent, this, filter); // GeschaeftspartnerFormOpener / ...DuplicatesChecker: twins in GeschaeftspartnerZuordnungHelper (as frmGasAS) 
} 
private void btnPlz_Click(object sender, System.EventArgs e) 
{ 
Cursor.Current = Cursors.WaitCursor; 
// The button state is set with false, no extra object and a white colour for the current contract
// partner.
geschaeftspartnerManager.SetButtonState(PostleitzahlenText, false, null, VertragspartnerID.ToLong(), enumProduct.Strom, Color.White); // modHelpFunctions.Start_PostleitzahlAbfrage: twin ZuordnungKennzeichnen (same arguments) 
} 
protected override void Dispose(bool disposing) 
{ 
// components is null when the designer added none, so it is disposed only when present and only on
// explicit disposal.
if (disposing && components != null) 
{ 
components.Dispose(); 
} 
base.Dispose(disposing); 
} 
}
}
