/*
 * Compares the values in the form's edit controls with the stored values in the selected grid row
 * and builds a text log of every field that differs. Each entry starts with the case number
 * Fall_Nr and records the stored (grid) value, not the newly entered one. Two of the checks also
 * write to the database while the comparison runs: a changed Verbrauch runs the stored procedure
 * OpConSetZaehlpunktChanged, and a changed status calls StatusAendern. If there is no grid row,
 * the method returns an empty string. It also returns an empty string if any exception occurs,
 * after logging it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using lanneno.Extensions;
using Microsoft.Extensions.Logging;

namespace Verwaltung
{
    public partial class frmStromAS : Form
    {
        /// <summary>
        /// Returns one line per differing field, in the order the checks appear, or an empty string
        /// when nothing differs, no row is selected, or a step fails. For example, if only the city
        /// differs, the result is "Fall 4711 Ort: &lt;stored city&gt;" followed by a newline.
        /// Callers cannot tell a failed check from an unchanged record, because both give an empty
        /// string.
        /// </summary>
        private string CheckChanges()
        {
            // The log is built by plain string concatenation. Entries accumulate here and are
            // returned only when the whole try block completes.
            string strLog = "";
            var data = new Daten.DbFunktionen();
            // This second helper supplies GetFeld, which looks up one column of a table by a where
            // clause, and StatusAendern, the status update triggered further down.
            var data2 = new Daten.StatusFunktionen();

            // With no row object, or an Index of -1 (no real row), there is nothing to compare.
            // The method returns before any cell is read or any database call is made.
            if (dataGridView == null || dataGridView.Index == -1)
                return "";

            // Everything below runs inside one try. Any cell access, conversion or database call
            // that throws ends all checking, discards the partial log and falls through to the
            // empty return at the end.
            try
            {
                // Text fields are compared as exact strings, so the check is sensitive to case,
                // spaces and number formatting. For example, "12,50" against a stored 12.5 counts
                // as a change. Calling ToString on a null cell Value throws and aborts the whole
                // check. A DBNull cell reads as "", so an empty text box matches it.
                if (txtAbschlagNeuBrutto.Text != dataGridView.Cells["Abschlag_Neu_Brutto_Strom"].Value.ToString())
                {
                    // The value logged is the cell's stored value, so the log records what was
                    // there before the edit.
                    strLog += "Fall " + Fall_Nr + " txtAbschlagNeuBrutto_Strom: " + dataGridView.Cells["Abschlag_Neu_Brutto_Strom"].Value + Environment.NewLine;
                }

                if (txtAbschlagAlt.Text != dataGridView.Cells["Abschlag_Alt_Strom"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " txtAbschlagAlt_Strom: " + dataGridView.Cells["Abschlag_Alt_Strom"].Value + Environment.NewLine;
                }

                if (txtAbschlagsbasis.Text != dataGridView.Cells["Abschlagsbasis"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Abschlagsbasis: " + dataGridView.Cells["Abschlagsbasis"].Value + Environment.NewLine;
                }

                if (txtAbschlagsperioden.Text != dataGridView.Cells["Abschlagsperioden"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Abschlagsperioden: " + dataGridView.Cells["Abschlagsperioden"].Value + Environment.NewLine;
                }

                if (txtName.Text != dataGridView.Cells["Name"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Name: " + dataGridView.Cells["Name"].Value + Environment.NewLine;
                }

                if (txtStrasse.Text != dataGridView.Cells["Strasse"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Strasse: " + dataGridView.Cells["Strasse"].Value + Environment.NewLine;
                }

                if (txtRechnungsnr.Text != dataGridView.Cells["Rechnungsnr"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Rechnungsnr: " + dataGridView.Cells["Rechnungsnr"].Value + Environment.NewLine;
                }

                if (txtBrutto.Text != dataGridView.Cells["Brutto"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Brutto: " + dataGridView.Cells["Brutto"].Value + Environment.NewLine;
                }

                if (txtHausnr.Text != dataGridView.Cells["Hausnr"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Hausnr: " + dataGridView.Cells["Hausnr"].Value + Environment.NewLine;
                }

                if (txtPlz.Text != dataGridView.Cells["Plz"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Plz: " + dataGridView.Cells["Plz"].Value + Environment.NewLine;
                }

                if (txtOrt.Text != dataGridView.Cells["Ort"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Ort: " + dataGridView.Cells["Ort"].Value + Environment.NewLine;
                }

                // The contact person is compared by id, after both sides go through ToInt.
                // Differences in how the id is boxed or formatted therefore do not count as a
                // change.
                if (data.ToInt(cboAnsprechpartner.SelectedValue) != data.ToInt(dataGridView.Cells["Kundennr"].Value))
                {
                    strLog += "Fall " + Fall_Nr + " Kundennr / Kundennr.id (ep_data.Ansprechpartner.id): " + dataGridView.Cells["Kundennr"].Value + Environment.NewLine;
                }

                // A phone prefix counts as changed if either its displayed number differs from the
                // cell text or its LandesvorwahlID differs from the same cell converted to a
                // nullable long.
                if (txtLandesvorwahl.Number != dataGridView.Cells["Lvw"].Value.ToString()
                    || txtLandesvorwahl.LandesvorwahlID != dataGridView.Cells["Lvw"].Value.ToLongNullableAware())
                {
                    strLog += "Fall " + Fall_Nr + " Lvw / Lvw.Id: " + dataGridView.Cells["Lvw"].Value + Environment.NewLine;
                }

                // The area prefix control is checked the same way. Its id is read from the
                // control's LandesvorwahlID property and compared with the Vw cell.
                if (txtVorwahl.Number != dataGridView.Cells["Vw"].Value.ToString()
                    || txtVorwahl.LandesvorwahlID != dataGridView.Cells["Vw"].Value.ToLongNullableAware())
                {
                    strLog += "Fall " + Fall_Nr + " Vw / Vw.Id: " + dataGridView.Cells["Vw"].Value + Environment.NewLine;
                }

                // The mobile prefix is checked the same way against the Mvw cell.
                if (txtMobilvw.Number != dataGridView.Cells["Mvw"].Value.ToString()
                    || txtMobilvw.LandesvorwahlID != dataGridView.Cells["Mvw"].Value.ToLongNullableAware())
                {
                    strLog += "Fall " + Fall_Nr + " Mvw / Mvw.Id: " + dataGridView.Cells["Mvw"].Value + Environment.NewLine;
                }

                if (txtTelefonnr.Text != dataGridView.Cells["Tel"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Tel: " + dataGridView.Cells["Tel"].Value + Environment.NewLine;
                }

                if (txtMobiltel.Text != dataGridView.Cells["Mobiltelefon"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Mobiltelefon: " + dataGridView.Cells["Mobiltelefon"].Value + Environment.NewLine;
                }

                if (txtFax.Text != dataGridView.Cells["Fax"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Fax: " + dataGridView.Cells["Fax"].Value + Environment.NewLine;
                }

                if (txtEmail.Text != dataGridView.Cells["Email"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Email: " + dataGridView.Cells["Email"].Value + Environment.NewLine;
                }

                if (txtBemerkung.Text != dataGridView.Cells["Bemerkung"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Bemerkung: " + dataGridView.Cells["Bemerkung"].Value + Environment.NewLine;
                }

                if (txtAnsprechpartner.Text != dataGridView.Cells["Ansprechpartner"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Ansprechpartner: " + dataGridView.Cells["Ansprechpartner"].Value + Environment.NewLine;
                }

                // Nullable numbers are equal only when both are missing, or both are present with
                // the same value. For example, an empty box (null) against a stored 0 counts as a
                // change, because HasValue differs even though GetValueOrDefault gives 0 for both.
                long? value = txtVerbrauch.NullableValue.ToLongNullableAware();
                long? value2 = dataGridView.Cells["Verbrauch"].Value.ToLongNullableAware();
                if (!(value.GetValueOrDefault() == value2.GetValueOrDefault() && value.HasValue == value2.HasValue))
                {
                    strLog += "Fall " + Fall_Nr + " Verbrauch: " + dataGridView.Cells["Verbrauch"].Value + Environment.NewLine;
                    // This runs immediately and sets the Zaehlpunkt change flag for the case
                    // through a stored procedure. The case number is passed through ToLong and
                    // concatenated into the SQL text. If a later check throws, this statement has
                    // already run, even though the method then returns an empty log.
                    data.ExecuteSQL("EXEC OpConSetZaehlpunktChanged @AS_Fall_Nr = " + data.ToLong(Fall_Nr) + ", @ZaehlpunktChanged = 1");
                }

                // The two variables are reused with their roles swapped. The comparison is
                // symmetric, so it does not matter which one holds the control value.
                value2 = txtStromkostenJahr.NullableValue.ToLongNullableAware();
                value = dataGridView.Cells["Stromkosten_Jahr"].Value.ToLongNullableAware();
                if (!(value2.GetValueOrDefault() == value.GetValueOrDefault() && value2.HasValue == value.HasValue))
                {
                    strLog += "Fall " + Fall_Nr + " Stromkosten_Jahr: " + dataGridView.Cells["Stromkosten_Jahr"].Value + Environment.NewLine;
                }

                // The annual consumption is checked with the same null-aware rule as Verbrauch.
                value = txtStromverbrauch.NullableValue.ToLongNullableAware();
                value2 = dataGridView.Cells["Stromverbrauch"].Value.ToLongNullableAware();
                if (!(value.GetValueOrDefault() == value2.GetValueOrDefault() && value.HasValue == value2.HasValue))
                {
                    strLog += "Fall " + Fall_Nr + " Stromverbrauch: " + dataGridView.Cells["Stromverbrauch"].Value + Environment.NewLine;
                }

                // The cost field is checked the same way, again with the variable roles swapped.
                value2 = txtStromkosten.NullableValue.ToLongNullableAware();
                value = dataGridView.Cells["Stromkosten"].Value.ToLongNullableAware();
                if (!(value2.GetValueOrDefault() == value.GetValueOrDefault() && value2.HasValue == value.HasValue))
                {
                    strLog += "Fall " + Fall_Nr + " Stromkosten: " + dataGridView.Cells["Stromkosten"].Value + Environment.NewLine;
                }

                // Both ids are compared as longs. When they differ, the log shows the old contract
                // type's Bezeichnung, which GetFeld looks up from VS_Art by the stored id, rather
                // than the raw id.
                if (data.ToLong(dataGridView.Cells["Vs_Vertragsart"].Value) != data.ToLong(cboVsVertragSart.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Vs_Vertragsart / lanneno_data.VS_Art (Id): " + data2.GetFeld("VS_Art", "Bezeichnung", "Id = " + data.ToLong(dataGridView.Cells["Vs_Vertragsart"].Value)) + Environment.NewLine;
                }

                // The payment type is logged by its old Bezeichnung from the Zahlungsart table,
                // looked up the same way.
                if (data.ToLong(dataGridView.Cells["Zahlungsart"].Value) != data.ToLong(cboZahlungsart.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Zahlungsart: " + data2.GetFeld("Zahlungsart", "Bezeichnung", "Id = " + data.ToLong(dataGridView.Cells["Zahlungsart"].Value)) + Environment.NewLine;
                }

                // For the dispatch type, only the stored id is logged, with no name lookup.
                if (data.ToLong(dataGridView.Cells["Versandart_Id"].Value) != data.ToLong(cboVersandart.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Versandart_Id: " + data.ToLong(dataGridView.Cells["Versandart_Id"].Value) + Environment.NewLine;
                }

                // The lifted != on nullable DateTime treats two nulls as equal and a null against
                // a date as different. The comparison includes the time component, not just the
                // day.
                if (dataGridView.Cells["Rechnung_Von"].Value.ToDateTimeNullableAware() != txtRechnungsVon.NullableValue)
                {
                    strLog += "Fall " + Fall_Nr + " Rechnung_Von: " + dataGridView.Cells["Rechnung_Von"].Value + Environment.NewLine;
                }

                if (dataGridView.Cells["Rechnung_Bis"].Value.ToDateTimeNullableAware() != txtRechnungsBis.NullableValue)
                {
                    strLog += "Fall " + Fall_Nr + " Rechnung_Bis: " + dataGridView.Cells["Rechnung_Bis"].Value + Environment.NewLine;
                }

                // This Zaehlertyp check and the Zaehlertyp_Id check further down both compare
                // against the same combo box, once as long and once as short. A single change can
                // therefore produce two log entries.
                if (data.ToLong(dataGridView.Cells["Zaehlertyp"].Value) != data.ToLong(cboZaehlertyp.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Zaehlertyp: " + dataGridView.Cells["Zaehlertyp"].Value + Environment.NewLine;
                }

                if (data.ToLong(dataGridView.Cells["Zaehlertyp_WP"].Value) != data.ToLong(cboZaehlertyp_WP.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Zaehlertyp_WP: " + dataGridView.Cells["Zaehlertyp_WP"].Value + Environment.NewLine;
                }

                if (txtVsVertragNr.Text != dataGridView.Cells["Vs_Vertrag_Nr"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Vs_Vertrag_Nr: " + dataGridView.Cells["Vs_Vertrag_Nr"].Value + Environment.NewLine;
                }

                // The surcharge is compared as text, so formatting differences between the box and
                // the stored value count as a change.
                if (txtAufschlag.Text != dataGridView.Cells["LANNENO_Aufschlag"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " LANNENO_Aufschlag: " + dataGridView.Cells["LANNENO_Aufschlag"].Value + Environment.NewLine;
                }

                // Nullable<DateTime>.Equals gives the same result as the lifted != check above:
                // both null are equal, and otherwise the exact values must match.
                if (!dtpAnlDat.NullableValue.Equals(dataGridView.Cells["Anl_Dat"].Value.ToDateTimeNullableAware()))
                {
                    strLog += "Fall " + Fall_Nr + " Anl_Dat: " + dataGridView.Cells["Anl_Dat"].Value + Environment.NewLine;
                }

                if (!dtpAbDatNeu.NullableValue.Equals(dataGridView.Cells["Ab_Datum_Neu"].Value.ToDateTimeNullableAware()))
                {
                    strLog += "Fall " + Fall_Nr + " Ab_Datum_Neu: " + dataGridView.Cells["Ab_Datum_Neu"].Value + Environment.NewLine;
                }

                if (!dtpAlterAb.NullableValue.Equals(dataGridView.Cells["Alter_Ab"].Value.ToDateTimeNullableAware()))
                {
                    strLog += "Fall " + Fall_Nr + " Alter Ab: " + dataGridView.Cells["Alter_Ab"].Value + Environment.NewLine;
                }

                if (!dtpLetzteRechn.NullableValue.Equals(dataGridView.Cells["Letzte_Rechn"].Value.ToDateTimeNullableAware()))
                {
                    strLog += "Fall " + Fall_Nr + " Letzte_Rechn: " + dataGridView.Cells["Letzte_Rechn"].Value + Environment.NewLine;
                }

                // SpartenId is a field of the form, not a control. It is compared with the row's
                // Sparten_Id after ToInt.
                if (SpartenId != data.ToInt(dataGridView.Cells["Sparten_Id"].Value))
                {
                    strLog += "Fall " + Fall_Nr + " Sparten_Id: " + data.ToInt(dataGridView.Cells["Sparten_Id"].Value) + Environment.NewLine;
                }

                if (!dtpLetzteJahr.NullableValue.Equals(dataGridView.Cells["Letzte_Jahr"].Value.ToDateTimeNullableAware()))
                {
                    strLog += "Fall " + Fall_Nr + " Letzte_Jahr: " + dataGridView.Cells["Letzte_Jahr"].Value + Environment.NewLine;
                }

                if (!dtpAktJahr.NullableValue.Equals(dataGridView.Cells["Aktuelles_Jahr"].Value.ToDateTimeNullableAware()))
                {
                    strLog += "Fall " + Fall_Nr + " Aktuelles_Jahr: " + dataGridView.Cells["Aktuelles_Jahr"].Value + Environment.NewLine;
                }

                // The stored flag counts as true only when it converts to exactly 1. Any other
                // integer, such as 2, is treated as false.
                if (Neueinzug != (data.ToInt(dataGridView.Cells["Neueinzug"].Value) == 1))
                {
                    strLog += "Fall " + Fall_Nr + " Neueinzug: " + data.ToInt(dataGridView.Cells["Neueinzug"]) + Environment.NewLine;
                }

                // This bool field is compared with the cell through ToBool rather than through the
                // ==1 rule used for Neueinzug.
                if (OpConPflegen != data.ToBool(dataGridView.Cells["OpConPflegen"].Value))
                {
                    strLog += "Fall " + Fall_Nr + " OpConPflegen: " + data.ToInt(dataGridView.Cells["OpConPflegen"]) + Environment.NewLine;
                }

                if (!dtpKuendigungVon.NullableValue.Equals(dataGridView.Cells["AnstossbriefTag"].Value.ToDateTimeNullableAware()))
                {
                    strLog += "Fall " + Fall_Nr + " AnstossbriefTag: " + dataGridView.Cells["AnstossbriefTag"].Value + Environment.NewLine;
                }

                if (data.ToLong(cboEnergieart.SelectedValue) != data.ToLong(dataGridView.Cells["Energieart_Id"].Value))
                {
                    strLog += "Fall " + Fall_Nr + " Energieart_Id: " + dataGridView.Cells["Energieart_Id"].Value + Environment.NewLine;
                }

                // The contract end uses the same null-aware date comparison as Rechnung_Von.
                if (dtpVertragEnde.NullableValue != dataGridView.Cells["Vertrag_Ende"].Value.ToDateTimeNullableAware())
                {
                    strLog += "Fall " + Fall_Nr + " Vertrag_Ende: " + dataGridView.Cells["Vertrag_Ende"].Value + Environment.NewLine;
                }

                // The HT and NT consumption values follow the same nullable long rule as
                // Verbrauch.
                value = txtVerbrauchHT.NullableValue.ToLongNullableAware();
                value2 = dataGridView.Cells["VerbrauchHT"].Value.ToLongNullableAware();
                if (!(value.GetValueOrDefault() == value2.GetValueOrDefault() && value.HasValue == value2.HasValue))
                {
                    strLog += "Fall " + Fall_Nr + " VerbrauchHT: " + dataGridView.Cells["VerbrauchHT"].Value + Environment.NewLine;
                }

                value2 = txtVerbrauchNT.NullableValue.ToLongNullableAware();
                value = dataGridView.Cells["VerbrauchNT"].Value.ToLongNullableAware();
                if (!(value2.GetValueOrDefault() == value.GetValueOrDefault() && value2.HasValue == value.HasValue))
                {
                    strLog += "Fall " + Fall_Nr + " VerbrauchNT: " + dataGridView.Cells["VerbrauchNT"].Value + Environment.NewLine;
                }

                value = txtStromverbrauchHT.NullableValue.ToLongNullableAware();
                value2 = dataGridView.Cells["Stromverbrauch_HT"].Value.ToLongNullableAware();
                if (!(value.GetValueOrDefault() == value2.GetValueOrDefault() && value.HasValue == value2.HasValue))
                {
                    strLog += "Fall " + Fall_Nr + " Stromverbrauch_HT: " + dataGridView.Cells["Stromverbrauch_HT"].Value + Environment.NewLine;
                }

                value2 = txtStromverbrauchNT.NullableValue.ToLongNullableAware();
                value = dataGridView.Cells["Stromverbrauch_NT"].Value.ToLongNullableAware();
                if (!(value2.GetValueOrDefault() == value.GetValueOrDefault() && value2.HasValue == value.HasValue))
                {
                    strLog += "Fall " + Fall_Nr + " Stromverbrauch_NT: " + dataGridView.Cells["Stromverbrauch_NT"].Value + Environment.NewLine;
                }

                // The meter number is compared as exact text.
                if (txtZaehlernr.Text != dataGridView.Cells["Zaehlernr"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Zaehlernr: " + dataGridView.Cells["Zaehlernr"].Value + Environment.NewLine;
                }

                if (txtZaehlpunkt.Text != dataGridView.Cells["Zaehlpunkt"].Value.ToString())
                {
                    strLog += "Fall " + Fall_Nr + " Zaehlpunkt: " + dataGridView.Cells["Zaehlpunkt"].Value + Environment.NewLine;
                }

                // Both sides are compared as doubles after conversion, so different spellings of
                // the same number do not count as a change.
                if (data.ToDouble(txtWPPreis.Text) != data.ToDouble(dataGridView.Cells["Abschlag_Alt_EntgeltWärme"].Value.ToString()))
                {
                    strLog += "Fall " + Fall_Nr + " Abschlag_Alt_EntgeltWärme: " + dataGridView.Cells["Abschlag_Alt_EntgeltWärme"].Value + Environment.NewLine;
                }

                // Here the comparison uses decimal conversion. The cell value is passed directly,
                // rather than through ToString as in the double check above.
                if (data.ToDecimal(txtAbschlagPreis.Text) != data.ToDecimal(dataGridView.Cells["Abschlag_Neu_EntgeltWärme"].Value))
                {
                    strLog += "Fall " + Fall_Nr + " Abschlag_Neu_EntgeltWärme: " + dataGridView.Cells["Abschlag_Neu_EntgeltWärme"].Value + Environment.NewLine;
                }

                if (data.ToLong(dataGridView.Cells["MessKz"].Value) != data.ToLong(cboMessKz.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " MessKz: " + dataGridView.Cells["MessKz"].Value + Environment.NewLine;
                }

                // This compares against cboZaehlertyp again, as a short. See the long comparison
                // on Zaehlertyp above.
                if (data.ToShort(dataGridView.Cells["Zaehlertyp_Id"].Value) != data.ToShort(cboZaehlertyp.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Zaehlertyp_Id: " + dataGridView.Cells["Zaehlertyp_Id"].Value + Environment.NewLine;
                }

                if (data.ToShort(dataGridView.Cells["Zaehlertyp_Id_WP"].Value) != data.ToShort(cboZaehlertyp_WP.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Zaehlertyp_Id_WP: " + dataGridView.Cells["Zaehlertyp_Id_WP"].Value + Environment.NewLine;
                }

                // The status is compared as longs against the Telerik-style drop-down's
                // SelectedValue.
                if (data.ToLong(dataGridView.Cells["AS_Status_Id"].Value) != data.ToLong(AsStatusLannenoRadDropDownList.SelectedValue))
                {
                    // The cast (int) unboxes the cell value, which succeeds only if the cell holds
                    // a boxed int. Any other type throws InvalidCastException, which the catch
                    // turns into an empty result.
                    strLog += "Fall " + Fall_Nr + " Status: " + lanneno.Data.Repositories.AS.ASRepository.Current.GetStatusName((int)dataGridView.Cells["AS_Status_Id"].Value) + Environment.NewLine;
                    // This second database side effect runs during the check. It passes the person
                    // id, the customer number as a double, the constant 1, and the case number as
                    // a long.
                    data2.StatusAendern(data.ToInt(dataGridView.Cells["Person_id"].Value), data.ToDouble(dataGridView.Cells["Kundennr"].Value.ToString()), 1, data.ToLong(Fall_Nr));
                }

                if (data.ToLong(dataGridView.Cells["Vertragsart_Id"].Value) != data.ToLong(cboVertragsart.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Vertragsart_Id: " + dataGridView.Cells["Vertragsart_Id"].Value + Environment.NewLine;
                }

                if (data.ToLong(dataGridView.Cells["Preiskalkulation_Id"].Value) != data.ToLong(cboPreiskalkulation.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Preiskalkulation_Id: " + dataGridView.Cells["Preiskalkulation_Id"].Value + Environment.NewLine;
                }

                if (data.ToLong(dataGridView.Cells["Information"].Value) != data.ToLong(cboInformation.SelectedValue))
                {
                    // The Information entry is logged by the name that GetBezeichnung returns for
                    // the stored id.
                    strLog += "Fall " + Fall_Nr + " Information: " + data.GetBezeichnung(dataGridView.Cells["Information"].Value.ToString()) + Environment.NewLine;
                }

                if (data.ToLong(dataGridView.Cells["Kennung_KA"].Value) != data.ToLong(cboKennung_KA.SelectedValue))
                {
                    // The KA identifier is logged through GetTarif_Lanneno applied to the stored
                    // value.
                    strLog += "Fall " + Fall_Nr + " Kennung_KA / Kennung_KA_id (lanneno_data.LANNENO_Kennung_KA): " + data.GetTarif_Lanneno(dataGridView.Cells["Kennung_KA"].Value.ToString()) + Environment.NewLine;
                }

                // The additional tariffs are compared as whole sets by the control; the log lists
                // the new names, skipping entries without a TarifzusatzID (0), so an emptied list logs
                // an arrow followed by nothing.
                if (tarifzusatzService.TarifzusaetzeGeaendert(tarifzusatzZuordnungenOriginal, tarifzusatzZuordnungen))
                {
                    strLog += "Fall " + Fall_Nr + " Tarifzusätze → " + string.Join(", ", tarifzusatzZuordnungen
                        .Where(x => x.TarifzusatzID != 0)
                        .Select(x => x.TarifzusatzBezeichnung)) + Environment.NewLine;
                }

                // All three network operator checks log the operator name that GetNetzbetreiber
                // returns for the stored id.
                if (data.ToLong(dataGridView.Cells["Netzbetreiber"].Value) != data.ToLong(cboNetzbetreiber.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Netzbetreiber: " + data.GetNetzbetreiber(dataGridView.Cells["Netzbetreiber"].Value.ToString()) + Environment.NewLine;
                }

                if (data.ToLong(dataGridView.Cells["Netzbetreiber_WP"].Value) != data.ToLong(cboNetzbetreiber_WP.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Netzbetreiber_WP: " + data.GetNetzbetreiber(dataGridView.Cells["Netzbetreiber_WP"].Value.ToString()) + Environment.NewLine;
                }

                if (data.ToLong(dataGridView.Cells["Netzbetreiber_Akt"].Value) != data.ToLong(cboNetzbetreiber_Akt.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Netzbetreiber_Akt: " + data.GetNetzbetreiber(dataGridView.Cells["Netzbetreiber_Akt"].Value.ToString()) + Environment.NewLine;
                }

                if (data.ToLong(dataGridView.Cells["Vorversorger"].Value) != data.ToLong(cboVersorger.SelectedValue))
                {
                    // The previous supplier name is looked up with GetVorversorger, passing the
                    // stored id and the constant 1.
                    strLog += "Fall " + Fall_Nr + " Vorversorger: " + data.GetVorversorger(dataGridView.Cells["Vorversorger"].Value.ToString(), 1) + Environment.NewLine;
                }

                if (data.ToLong(dataGridView.Cells["Tarifart"].Value) != data.ToLong(cboTarifart.SelectedValue))
                {
                    strLog += "Fall " + Fall_Nr + " Tarifart / Tarifart_id (ep_data.Tarifart): " + dataGridView.Cells["Tarifart"].Value + Environment.NewLine;
                }

                // The checkbox counts as unchanged only when the stored value converts to exactly
                // 1 while checked, or to anything else while unchecked.
                if (chkZaehlernrVorhanden.Checked != (data.ToInt(dataGridView.Cells["Zaehlernr_Vorhanden"].Value) == 1))
                {
                    strLog += "Fall " + Fall_Nr + " Zaehlernr_Vorhanden: " + data.ToInt(dataGridView.Cells["Zaehlernr_Vorhanden"]) + Environment.NewLine;
                }

                // eoAufschlagText is a form field holding the earlier surcharge text. This check
                // compares it with the box directly, without reading the grid row.
                if (eoAufschlagText != txtEoAufschlag.Text)
                {
                    strLog += "Fall " + Fall_Nr + " LANNENO Aufschlag: " + eoAufschlagText;
                }

                // The checkbox is compared with the stored value converted by ToBool.
                if (chkSondervertrag.Checked != data.ToBool(dataGridView.Cells["Sondervertrag"].Value))
                {
                    strLog += "Fall " + Fall_Nr + " Sondervertrag: " + data.ToInt(dataGridView.Cells["Sondervertrag"]) + Environment.NewLine;
                }

                if (chkInFremderAdresse.Checked != data.ToBool(dataGridView.Cells["InFremderAdresse"].Value))
                {
                    strLog += "Fall " + Fall_Nr + " InFremderAdresse: " + data.ToBool(dataGridView.Cells["InFremderAdresse"]) + Environment.NewLine;
                }

                if (chkAltStandort.Checked != data.ToBool(dataGridView.Cells["AltStandort"].Value))
                {
                    strLog += "Fall " + Fall_Nr + " AltStandort: " + data.ToBool(dataGridView.Cells["AltStandort"]) + Environment.NewLine;
                }

                if (chkAnLaufendenVertrag.Checked != data.ToBool(dataGridView.Cells["Aufschlagsvertrag"].Value))
                {
                    strLog += "Fall " + Fall_Nr + " Aufschlagsvertrag: " + data.ToBool(dataGridView.Cells["Aufschlagsvertrag"]) + Environment.NewLine;
                }

                if (chkNichtAbmelden.Checked != data.ToBool(dataGridView.Cells["Nicht_Abmelden"].Value))
                {
                    strLog += "Fall " + Fall_Nr + " Nicht_Abmelden: " + data.ToBool(dataGridView.Cells["Nicht_Abmelden"]) + Environment.NewLine;
                }

                // The peak load uses the same null-aware rule as the long fields, but with
                // decimals. For example, 12.5 kW against a stored 12.50 is equal, because decimal
                // equality ignores trailing zeros.
                decimal? leistung = txtLeistungsspitzeInkW.NullableValue.ToDecimalNullableAware();
                decimal? leistungAlt = dataGridView.Cells["Leistungsspitze"].Value.ToDecimalNullableAware();
                if (!(leistung.GetValueOrDefault() == leistungAlt.GetValueOrDefault() && leistung.HasValue == leistungAlt.HasValue))
                {
                    strLog += "Fall " + Fall_Nr + " Leistungsspitze: " + dataGridView.Cells["Leistungsspitze"].Value + Environment.NewLine;
                }

                // string.Equals here is an ordinal, case-sensitive comparison, the same as the !=
                // used for the other text fields.
                if (!string.Equals(txtMarktlokation.Text, dataGridView.Cells["Marktlokation"].Value.ToString()))
                {
                    strLog += "Fall " + Fall_Nr + " Marktlokation: " + dataGridView.Cells["Marktlokation"].Value + Environment.NewLine;
                }
                // This is reached only when every check completed. An empty string here means none
                // of the compared fields differ.
                return strLog;
            }
            catch (Exception e)
            {
                // The failure is written through the structured logger with the method name and
                // the exception message as template values. The exception object is passed too, so
                // its stack trace is kept.
                logger.LogError(e, "Fehler {Methode}  {error}", "CheckChanges", e.Message);
            }

            // This is reached only through the catch. The partial log is dropped, and callers
            // receive the same empty result as for an unchanged record.
            return "";
        }

    }

}
