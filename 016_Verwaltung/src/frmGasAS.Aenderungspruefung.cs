/*
 * Builds a readable change log for the gas customer record shown in this form by comparing each
 * editor control with the same field in the grid row that was last selected. Each field that
 * differs adds one line, "<field> geändert von <user>, vorher: <old value>" followed by
 * Environment.NewLine, in the fixed order of the checks, so an empty result means no check fired.
 * Values are normalised through the Help conversion methods and the lanneno nullable-aware
 * extensions before comparing, and several stored IDs are turned into readable names for the old
 * value. A changed AS status is also passed to HelpGui.LogAsStatusAenderung while the check runs,
 * so the method has a side effect and is not a pure query. It expects _lastSelectedRow to still
 * hold the values that were loaded into the controls, and expects _startEoAufschlag, _zaehlerTyp,
 * _rechnungPerEmail and both Tarifzusatz lists to belong to that same row.
 */
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Extensions;

using Microsoft.Extensions.Logging;

using Verwaltung.Helpers;

using System;
using System.Data;
using System.Linq;

namespace Verwaltung
{
    public partial class frmGasAS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the collected change lines. It returns an empty string when no row is selected,
        /// when nothing differs, or when any check throws, so a caller cannot tell these three
        /// cases apart by the result alone.
        /// </summary>
        string CheckChanges()
        {
            string str;
            // objHelp supplies the conversions used on both sides of the checks (bKonvertString,
            // iKonvertInt, lKonvertLong, blnKonvertBool, sBereinigen). It also supplies the
            // lookups that turn a stored ID into a readable old value.
            var objHelp = new Help();
            // objHelpGui is used twice below: for the immediate AS status log entry and for the
            // Netzbereich lookup of the old Übergabepunkt.
            var objHelpGui = new Lanneno.Framework.UI.WinForms.HelpGui();
            // The guard runs before any cell is read. A missing row or a row with Index -1 gives
            // an empty text, the same result as no changes.
            if (_lastSelectedRow == null || _lastSelectedRow.Index == -1)
                return "";

            try
            {
                str = "";
                // Text fields compare the control text with Convert.ToString of the cell, which
                // turns a null or DBNull cell into an empty string. For example, an empty txtName
                // and a DBNull Name cell both give "", so no line is added. Kundennr is read from
                // a label, so it only differs if code elsewhere sets that label.
                if (lblKundennr2.Text != Convert.ToString(_lastSelectedRow.Cells["Kundennr"].Value))
                    str += "Kundennr geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Kundennr"].Value?.ToString() + Environment.NewLine;
                // This check covers the free-text salutation. The AnredeID selection is checked
                // separately further down, so changing both adds two Anrede lines.
                if (txtAnrede.Text != Convert.ToString(_lastSelectedRow.Cells["Anrede"].Value))
                    str += "Anrede: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Anrede"].Value?.ToString() + Environment.NewLine;
                if (txtName.Text != Convert.ToString(_lastSelectedRow.Cells["Name"].Value))
                    str += "Name: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Name"].Value?.ToString() + Environment.NewLine;
                if (txtName2.Text != Convert.ToString(_lastSelectedRow.Cells["weiterer_Vorname_Firma"].Value))
                    str += "weiterer Vorname/Firma geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["weiterer_Vorname_Firma"].Value?.ToString() + Environment.NewLine;
                if (txtNamenszusatz.Text != Convert.ToString(_lastSelectedRow.Cells["Namenszusatz"].Value))
                    str += "Namenszusatz geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Namenszusatz"].Value?.ToString() + Environment.NewLine;
                if (txtStrasse.Text != Convert.ToString(_lastSelectedRow.Cells["Strasse"].Value))
                    str += "Strasse: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Strasse"].Value?.ToString() + Environment.NewLine;
                // The comparison uses the displayed Text of cbVollmacht rather than a selected
                // value. Picking an entry whose text equals the stored VollmachtOrt therefore
                // counts as unchanged.
                if (cbVollmacht.Text != Convert.ToString(_lastSelectedRow.Cells["VollmachtOrt"].Value))
                    str += "Vollmacht Ort: geändert von " + _benutzer + " / " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["VollmachtOrt"].Value?.ToString() + Environment.NewLine;
                if (txtPostfach.Text != Convert.ToString(_lastSelectedRow.Cells["Postfach"].Value))
                    str += "Postfach geändert von " + _benutzer + " / " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Postfach"].Value?.ToString() + Environment.NewLine;
                if (txtRechnungsnr.Text != Convert.ToString(_lastSelectedRow.Cells["RechnungsNr"].Value))
                    str += "RechnungsNr: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["RechnungsNr"].Value?.ToString() + Environment.NewLine;
                if (txtPlz.Text != Convert.ToString(_lastSelectedRow.Cells["PLZ"].Value))
                    str += "PLZ: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["PLZ"].Value?.ToString() + Environment.NewLine;
                if (txtOrt.Text != Convert.ToString(_lastSelectedRow.Cells["Ort"].Value))
                    str += "Ort: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Ort"].Value?.ToString() + Environment.NewLine;
                if (txtWohnort.Text != Convert.ToString(_lastSelectedRow.Cells["Wohnort"].Value))
                    str += "Wohnort: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Wohnort"].Value?.ToString() + Environment.NewLine;
                // A phone entry counts as changed when either the number or the country dial code
                // ID differs. The old value shows only the number. For example, number 12345 with
                // LandesvorwahlTelefonID going from 1 to 2 adds a line ending "vorher: 12345".
                if (emlTelefon.Number != Convert.ToString(_lastSelectedRow.Cells["Telefon"].Value) ||
                    emlTelefon.LandesvorwahlID != _lastSelectedRow.Cells["LandesvorwahlTelefonID"].Value.ToLongNullableAware())
                    str += "Telefon geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Telefon"].Value?.ToString() + Environment.NewLine;
                // The mobile entry follows the same two-part rule as the phone above: number or
                // dial code ID. The old value again shows only the number.
                if (elMobil.Number != Convert.ToString(_lastSelectedRow.Cells["Mobil"].Value) ||
                    elMobil.LandesvorwahlID != _lastSelectedRow.Cells["LandesvorwahlMobilID"].Value.ToLongNullableAware())
                    str += "Mobil geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Mobil"].Value?.ToString() + Environment.NewLine;
                // The fax entry uses the same two-part check and the same number-only old value.
                if (elFax.Number != Convert.ToString(_lastSelectedRow.Cells["Fax"].Value) ||
                    elFax.LandesvorwahlID != _lastSelectedRow.Cells["LandesvorwahlFaxID"].Value.ToLongNullableAware())
                    str += "Fax geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Fax"].Value?.ToString() + Environment.NewLine;
                if (txtEmail.Text != Convert.ToString(_lastSelectedRow.Cells["eMail"].Value))
                    str += "eMail: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["eMail"].Value?.ToString() + Environment.NewLine;
                if (txtAnsprechpartner.Text != Convert.ToString(_lastSelectedRow.Cells["Ansprechpartner"].Value))
                    str += "Ansprechpartner geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Ansprechpartner"].Value?.ToString() + Environment.NewLine;
                if (txtAbteilung.Text != Convert.ToString(_lastSelectedRow.Cells["Abteilung"].Value))
                    str += "Abteilung geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Abteilung"].Value?.ToString() + Environment.NewLine;
                if (txtHomepage.Text != Convert.ToString(_lastSelectedRow.Cells["Homepage"].Value))
                    str += "Homepage geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Homepage"].Value?.ToString() + Environment.NewLine;
                if (txtSteuernummer.Text != Convert.ToString(_lastSelectedRow.Cells["Steuernummer"].Value))
                    str += "Steuernummer geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Steuernummer"].Value?.ToString() + Environment.NewLine;
                // Bemerkung is compared as an exact ordinal string. Any difference in whitespace
                // or line breaks between the control and the cell is reported.
                if (rxtBemerkung.Text != Convert.ToString(_lastSelectedRow.Cells["Bemerkung"].Value))
                    str += "Bemerkung: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Bemerkung"].Value?.ToString() + Environment.NewLine;

                // Both the control value and the cell go through ToLongNullableAware before the !=
                // comparison. Values that convert to the same result count as equal, whatever type
                // the cell held.
                if (txtVerbrauch.NullableValue.ToLongNullableAware() !=
                    _lastSelectedRow.Cells["Verbrauch"].Value.ToLongNullableAware())
                    str += "Elekt. Verbrauch: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Verbrauch"].Value?.ToString() + Environment.NewLine;
                if (txtGaskostenJahr.NullableValue.ToLongNullableAware() !=
                    _lastSelectedRow.Cells["Gaskosten_/_Jahr"].Value.ToLongNullableAware())
                    str += "Gaskosten/Jahr geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Gaskosten_/_Jahr"].Value?.ToString() + Environment.NewLine;
                if (txtGasverbrauch.NullableValue.ToLongNullableAware() !=
                    _lastSelectedRow.Cells["Gasverbrauch"].Value.ToLongNullableAware())
                    str += "Gasverbrauch geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Gasverbrauch"].Value?.ToString() + Environment.NewLine;
                if (txtGaskosten.NullableValue.ToLongNullableAware() !=
                    _lastSelectedRow.Cells["Gaskosten"].Value.ToLongNullableAware())
                    str += "Gaskosten geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Gaskosten"].Value?.ToString() + Environment.NewLine;
                // Date fields compare the control's NullableValue with the cell converted by
                // ToDateTimeNullableAware. An empty control and an empty cell match, while an
                // empty control against a filled cell is reported.
                if (txtRechnungsVon.NullableValue !=
                    _lastSelectedRow.Cells["KostenZeitraum"].Value.ToDateTimeNullableAware())
                    str += "KostenZeitraum von: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["KostenZeitraum"].Value?.ToString() + Environment.NewLine;
                if (txtRechnungsBis.NullableValue !=
                    _lastSelectedRow.Cells["KostenZeitraumBis"].Value.ToDateTimeNullableAware())
                    str += "KostenZeitraumBis: geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["KostenZeitraumBis"].Value?.ToString() + Environment.NewLine;
                // Selection fields convert both the stored ID and the control's SelectedValue with
                // bKonvertString, so a boxed number and its string form can match. The old value
                // printed is the raw stored ID.
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["KundenTypID"].Value) !=
                    objHelp.bKonvertString(cbKundentyp.SelectedValue))
                    str += "KundenTyp geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["KundenTypID"].Value?.ToString() + Environment.NewLine;
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["AnredeID"].Value) !=
                    objHelp.bKonvertString(cboAnredeID.SelectedValue))
                    str += "Anrede geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["AnredeID"].Value?.ToString() + Environment.NewLine;
                // Zählernummer and Marktlokation use the plain text rule, so an empty box against
                // an empty cell is not reported.
                if (txtZaehlernummer.Text != Convert.ToString(_lastSelectedRow.Cells["Zaehlernummer"].Value))
                    str += "Zählernummer geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Zaehlernummer"].Value?.ToString() + Environment.NewLine;
                if (txtMarktlokation.Text != Convert.ToString(_lastSelectedRow.Cells["Marktlokation"].Value))
                    str += "Marktlokation geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Marktlokation"].Value?.ToString() + Environment.NewLine;
                if (dtpLieferbeginn.NullableValue !=
                    _lastSelectedRow.Cells["Lieferbeginn"].Value.ToDateTimeNullableAware())
                    str += "Lieferbeginn geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Lieferbeginn"].Value?.ToString() + Environment.NewLine;
                if (dtpLieferende.NullableValue !=
                    _lastSelectedRow.Cells["Lieferende"].Value.ToDateTimeNullableAware())
                    str += "Lieferende geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Lieferende"].Value?.ToString() + Environment.NewLine;
                if (dtpVertragsbeginn.NullableValue !=
                    _lastSelectedRow.Cells["Vertragsbeginn"].Value.ToDateTimeNullableAware())
                    str += "Vertragsbeginn geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Vertragsbeginn"].Value?.ToString() + Environment.NewLine;
                if (dtpVertragsende.NullableValue !=
                    _lastSelectedRow.Cells["Vertragsende"].Value.ToDateTimeNullableAware())
                    str += "Vertragsende geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Vertragsende"].Value?.ToString() + Environment.NewLine;
                // The previous supplier's customer number is checked as plain text, like the
                // address fields above.
                if (txtVorversorgerKundenNummer.Text != Convert.ToString(_lastSelectedRow.Cells["kundennummer_vorversorger"].Value))
                    str += "Vorv. KND-NR geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["kundennummer_vorversorger"].Value?.ToString() + Environment.NewLine;
                // Both IBAN values pass through sBereinigen before comparing, so whatever that
                // method normalises away does not count as a change. The old value is printed as
                // stored, without that normalisation.
                if (objHelp.sBereinigen(txtIban.Text) !=
                    objHelp.sBereinigen(Convert.ToString(_lastSelectedRow.Cells["IBAN"].Value)))
                    str += "IBAN geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["IBAN"].Value?.ToString() + Environment.NewLine;
                // Abschlag and Leistungsspitze compare the control's NullableValue with the cell
                // through ToDecimalNullableAware.
                if (txtAbschlagPreis.NullableValue !=
                    _lastSelectedRow.Cells["Abschlag"].Value.ToDecimalNullableAware())
                    str += "Abschlag geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Abschlag"].Value?.ToString() + Environment.NewLine;
                // EO-Aufschlag is compared against the field _startEoAufschlag instead of a grid
                // cell. That field must be set when the row is loaded, or this line appears or is
                // missed wrongly. The old value printed is that field.
                if (_startEoAufschlag != txtEoAufschlag.Text)
                    str += "EO-Aufschlag geändert von " + _benutzer + ", vorher: " +
                           _startEoAufschlag + Environment.NewLine;
                // The old Versandart is printed as the bKonvertString result of the cell, not
                // through a name lookup.
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["VersandartID"].Value) !=
                    objHelp.bKonvertString(cboVersandart.SelectedValue))
                    str += "Versandart geändert von " + _benutzer + ", vorher: " +
                           objHelp.bKonvertString(_lastSelectedRow.Cells["VersandartID"].Value).ToString() +
                           Environment.NewLine;
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["LandID"].Value) !=
                    objHelp.bKonvertString(cbo_Rechnungsland.SelectedValue))
                    str += "Rechnungsland geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["LandID"].Value?.ToString() + Environment.NewLine;
                // A changed AS status adds a text line and also writes a separate status log entry
                // right away. The entry is written on every call while the mismatch lasts, so
                // calling CheckChanges twice before saving logs twice.
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["AsStatusLanneno"].Value) !=
                    objHelp.bKonvertString(AsStatusLannenoRadDropDownList.SelectedValue))
                {
                    str += "AS-Status geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["AsStatusLanneno"].Value?.ToString() + Environment.NewLine;
                    // The log call receives KundenID converted by iKonvertInt, the Referenz
                    // cleaned by sBereinigen, the literal 2, and the user. It runs before the
                    // method returns, so if a later check throws, this entry is already written
                    // while the method returns an empty string.
                    objHelpGui.LogAsStatusAenderung(objHelp.iKonvertInt(_lastSelectedRow.Cells["KundenID"].Value),
                        objHelp.sBereinigen(Convert.ToString(_lastSelectedRow.Cells["Referenz"].Value)), 2,
                        objHelp.bKonvertString(_benutzer));
                }

                // The GVP list selection is compared against the Referenznummer cell. The old
                // value is the raw stored number.
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["Referenznummer"].Value) !=
                    objHelp.bKonvertString(cboGvpListe.SelectedValue))
                    str += "GVPLIST geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Referenznummer"].Value?.ToString() + Environment.NewLine;
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["Status"].Value) !=
                    objHelp.bKonvertString(cbo_Status.SelectedValue))
                    str += "Status geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Status"].Value?.ToString() + Environment.NewLine;
                // The old VB NR is resolved to a readable value through GetBerater. The comparison
                // itself still uses the converted IDs.
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["vbNr"].Value) !=
                    objHelp.bKonvertString(cboVbNr.SelectedValue))
                    str += "VB NR geändert von " + _benutzer + ", vorher: " +
                           objHelp.GetBerater(Convert.ToString(_lastSelectedRow.Cells["vbNr"].Value)) + Environment.NewLine;
                // The old LANNENO tariff is printed through GetTarif_Lanneno rather than as its
                // raw ID.
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["Tarif_Lanneno_ID"].Value) !=
                    objHelp.bKonvertString(cboTarifLanneno.SelectedValue))
                    str += "LANNENO-Tarif geändert von " + _benutzer + ", vorher: " +
                           objHelp.GetTarif_Lanneno(Convert.ToString(_lastSelectedRow.Cells["Tarif_Lanneno_ID"].Value)) +
                           Environment.NewLine;

                // Tarifzusatz changes are decided by the service, comparing the original list with
                // the current one. Unlike every other line, this one reports the new values, not
                // the old ones.
                if (tarifzusatzService.TarifzusaetzeGeaendert(tarifzusatzZuordnungenOriginal, tarifzusatzZuordnungen))
                {
                    // Only entries with a non-null Eingabewert are joined, separated by commas.
                    // For example, values "A", null and "B" give "neu ist A,B". If all values are
                    // null, the line ends right after "neu ist ".
                    str += "TarifzusatzZuordnung geändert von " + _benutzer + ", neu ist " + string.Join(",", tarifzusatzZuordnungen.Where(_=>_.Eingabewert != null).Select(_ => _.Eingabewert)) + Environment.NewLine;
                }
                // The gas tariff ID is resolved through GetTarif_Lanneno, the same lookup used for the
                // LANNENO tariff above.
                if (_lastSelectedRow.Cells["GasTarifID"].Value.ToInt() != cboGasTarif.SelectedValue.ToInt())
                    str += "Tarif geändert von " + _benutzer + ", vorher: " +
                           objHelp.GetTarif_Lanneno(Convert.ToString(_lastSelectedRow.Cells["GasTarifID"].Value)) +
                           Environment.NewLine;

                // The current, LANNENO-TV and deviating network operator checks all resolve the
                // old ID through GetNetzbetreiber.
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["NetzbetreiberID"].Value) !=
                    objHelp.bKonvertString(cboNetzbetreiber.SelectedValue))
                    str += "Netzbetreiber geändert von " + _benutzer + ", vorher: " +
                           objHelp.GetNetzbetreiber(Convert.ToString(_lastSelectedRow.Cells["NetzbetreiberID"].Value)) +
                           Environment.NewLine;
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["WP_Netzbetreiber_Lanneno_ID"].Value) !=
                    objHelp.bKonvertString(cboWP_Netzbetreiber.SelectedValue))
                    str += "LANNENO-TV-Netzbetreiber geändert von " + _benutzer + ", vorher: " +
                           objHelp.GetNetzbetreiber(Convert.ToString(_lastSelectedRow.Cells["WP_Netzbetreiber_Lanneno_ID"].Value)) +
                           Environment.NewLine;
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["Abw_Netzbetreiber_VNBID"].Value) !=
                    objHelp.bKonvertString(cboAkt_Netzbetreiber.SelectedValue))
                    str += "Abw. Netzbetreiber geändert von " + _benutzer + ", vorher: " +
                           objHelp.GetNetzbetreiber(Convert.ToString(_lastSelectedRow.Cells["Abw_Netzbetreiber_VNBID"].Value)) +
                           Environment.NewLine;
                // The old deviating previous supplier is resolved through GetVorversorger with the
                // second argument 2, as passed here.
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["Abw_Versorger_VNBID"].Value) !=
                    objHelp.bKonvertString(cboAktiverVorversorger.SelectedValue))
                    str += "Abw. Vorversorger geändert von " + _benutzer + ", vorher: " +
                           objHelp.GetVorversorger(Convert.ToString(_lastSelectedRow.Cells["Abw_Versorger_VNBID"].Value), 2) +
                           Environment.NewLine;
                // Kundenherkunft and Mahnstufe compare as converted strings and print the raw
                // stored ID.
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["KundenherkunftID"].Value) !=
                    objHelp.bKonvertString(cboKundenherkunft.SelectedValue))
                    str += "KundenherkunftID geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["KundenherkunftID"].Value?.ToString() + Environment.NewLine;
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["MahnstufenID"].Value) !=
                    objHelp.bKonvertString(cbo_Mahnstufe.SelectedValue))
                    str += "Mahnstufe geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["MahnstufenID"].Value?.ToString() + Environment.NewLine;
                // This check compares with lKonvertLong, so both sides are compared as numbers
                // rather than as strings.
                if (objHelp.lKonvertLong(_lastSelectedRow.Cells["AbwVerabrGasID"].Value) !=
                    objHelp.lKonvertLong(cboAbwVerabrGas.SelectedValue))
                    str += "Abweichende VerabrGas geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["AbwVerabrGasID"].Value?.ToString() + Environment.NewLine;
                // The old Netzbereich is looked up with GetFeld in table Übergabepunkt, column
                // Netzbereich. The filter text is built from the stored UebergabepunktID wrapped
                // in single quotes.
                if (objHelp.bKonvertString(_lastSelectedRow.Cells["UebergabepunktID"].Value) !=
                    objHelp.bKonvertString(cbo_Netzbereich.SelectedValue))
                    str += "Netzbereich geändert von " + _benutzer + ", vorher: " +
                           objHelpGui.GetFeld("Übergabepunkt", "Netzbereich",
                               "ID = '" + _lastSelectedRow.Cells["UebergabepunktID"].Value?.ToString() + "'") +
                           Environment.NewLine;
                if (txtLeistungsspitzeInkW.NullableValue !=
                    _lastSelectedRow.Cells["Leistungsspitze"].Value.ToDecimalNullableAware())
                    str += "Leistungsspitze geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Leistungsspitze"].Value?.ToString() + Environment.NewLine;
                // Checkbox fields compare Checked with blnKonvertBool of the cell. The old value
                // prints as True or False.
                if (cbInklMWST.Checked != objHelp.blnKonvertBool(_lastSelectedRow.Cells["MwSt_Kunde"].Value))
                    str += "Tarifpreise geändert von " + _benutzer + ", vorher: " +
                           objHelp.blnKonvertBool(_lastSelectedRow.Cells["MwSt_Kunde"].Value).ToString() +
                           Environment.NewLine;
                if (txtAusschreibungTyp1.Checked != objHelp.blnKonvertBool(_lastSelectedRow.Cells["Ausschreibung"].Value))
                    str += "Typ 1 geändert von " + _benutzer + ", vorher: " +
                           objHelp.blnKonvertBool(_lastSelectedRow.Cells["Ausschreibung"].Value).ToString() +
                           Environment.NewLine;
                // Zählertyp is compared from the field _zaehlerTyp, not from a control, so that
                // field must track the user's choice.
                if (_zaehlerTyp != objHelp.iKonvertInt(_lastSelectedRow.Cells["ZaehlerTyp"].Value))
                    str += "Zählertyp geändert von " + _benutzer + ", vorher: " +
                           objHelp.iKonvertInt(_lastSelectedRow.Cells["ZaehlerTyp"].Value).ToString() +
                           Environment.NewLine;
                // The Ausgabe and Anrufen dates use the same nullable date comparison as the
                // contract dates above.
                if (dtn_Ausgabe.NullableValue !=
                    _lastSelectedRow.Cells["Ausschreibung_Ausgabe"].Value.ToDateTimeNullableAware())
                    str += "Ausgabe geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Ausschreibung_Ausgabe"].Value?.ToString() + Environment.NewLine;
                if (dtnAnrufBis.NullableValue !=
                    _lastSelectedRow.Cells["Ausschreibung_Anrufen"].Value.ToDateTimeNullableAware())
                    str += "Anrufen geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Ausschreibung_Anrufen"].Value?.ToString() + Environment.NewLine;
                // The stored Neueinzug counts as set only when iKonvertInt yields 1. For example,
                // a cell of 0, 2 or null all read as false, so with Neueinzug false no line is
                // added. The old value prints as that integer.
                if (Neueinzug != (objHelp.iKonvertInt(_lastSelectedRow.Cells["Neueinzug"].Value) == 1))
                    str += "Neueinzug geändert von " + _benutzer + ", vorher: " +
                           objHelp.iKonvertInt(_lastSelectedRow.Cells["Neueinzug"].Value).ToString() +
                           Environment.NewLine;
                // The comparison uses the boolean conversion of the cell, but the printed old
                // value is its integer conversion.
                if (_rechnungPerEmail != objHelp.blnKonvertBool(_lastSelectedRow.Cells["RechnungPerEmail"].Value))
                    str += "Rechnung per eMail geändert von " + _benutzer + ", vorher: " +
                           objHelp.iKonvertInt(_lastSelectedRow.Cells["RechnungPerEmail"].Value).ToString() +
                           Environment.NewLine;
                // The Kündigungseingang date control is compared with the KuendigungseingangStrom
                // cell.
                if (txtKuendigungseingang.NullableValue !=
                    _lastSelectedRow.Cells["KuendigungseingangStrom"].Value.ToDateTimeNullableAware())
                    str += "Kündigungseingang geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["KuendigungseingangStrom"].Value?.ToString() + Environment.NewLine;
                // string.Equals compares the Text of chkUmwelt with the cell string ordinally. The
                // check state of the box plays no part in this comparison.
                if (!string.Equals(chkUmwelt.Text, Convert.ToString(_lastSelectedRow.Cells["Umwelt"].Value)))
                    str += "Umwelt geändert von " + _benutzer + ", vorher: " +
                           _lastSelectedRow.Cells["Umwelt"].Value?.ToString() + Environment.NewLine;

                // The text is returned unchanged. Each line already ends with Environment.NewLine,
                // so a non-empty result always ends with a line break.
                return str;
            }
            catch (Exception exc)
            {
                // Any exception drops every line collected so far. Grid cells are read through
                // Convert.ToString, so a null cell alone does not end up here. The error is logged
                // and the method then reports no changes at all.
                logger.LogError(exc, "p_strFileName: {strFileName}," +
                    " Message: {Message}", nameof(CheckChanges), exc.Message);
                return string.Empty;
            }
        }
    }
}
