/*
 * Part of a WinForms form for a gas delivery point. Hochrechnen checks the billing period, scales
 * the entered consumption and costs up to a year, derives a price per kWh and collects warnings
 * against fixed and configured limits. InitForm stores the company id, parent form and
 * delivery-point id, and loads the combo box, grid layout, private-customer flag and current
 * special condition; Hochrechnen reads firmaForm, so InitForm has to run first. The status
 * drop-down handlers remember the previous status, roll back changes the role check rejects, and
 * react to specific target statuses. A grid double-click shows meter readings for the selected
 * row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ErrorOr;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Extensions;
using lanneno.Konfiguration;
using lanneno.Manager;
using lanneno.SQL.SQLHelpers;
using Verwaltung.Classes.Abnahmestellen;
using lanneno.Data.Entities.SonderkonditionKunde;

namespace Verwaltung
{
    public partial class frmGasAS : Form
    {
        public List<string> Hochrechnen()
        {
            // The date check returns messages plus the number of days in the billing period, which
            // is the divisor for the yearly figures below.
            var (meldungen, tageStrom) = rechnungsdatumManager.HochrechnenDatumPruefen(txtRechnungsVon.NullableValue, txtRechnungsBis.NullableValue);
            
            // Any date message stops the calculation before any field is changed.
            if (meldungen != null && meldungen.Any())
                return meldungen;

            const decimal C_ZAMPLUS_GRENZE = 1500000;
            const int premiumAbschlagLimit = 120000;
            const int PREMIUM_KUNDE = 2;

            var funktionenInstance = new Verwaltung.SqlFunktionen();
            var abschlagsWarnungen = new List<string>();

            // Verbrauch und Kosten berechnen und hochrechnen
            var jahresVerbrauch = txtGasverbrauch.Value.ToLong();
            var jahresKosten = txtGaskosten.Value.ToLong();

            // Clears both yearly fields so no earlier result remains visible next to invalid
            // input.
            if (jahresVerbrauch <= 0 || jahresKosten <= 0)
            {
                txtGaskostenJahr.NullableValue = null;
                txtVerbrauch.NullableValue = null;
                return new List<string>() { "Die eingetragenen Kosten- bzw Verbrauchswert sind nicht plausibel" };
            }

            // Kosten und Verbrauch auf ein Jahr hochrechnen
            txtGaskostenJahr.Value = (jahresKosten * 365 / tageStrom).ToLong();
            // Example: 3,000 kWh over 180 days gives about 3000 * 365 / 180 ≈ 6,083 kWh per year.
            txtVerbrauch.Value = (jahresVerbrauch * 365 / tageStrom).ToLong();

            // Stops here because a yearly consumption of zero would make the price division below
            // invalid.
            if (txtVerbrauch.Value <= 0)
            {
                return new List<string>() { "Der Verbrauch kann nicht auf Jahr hochgerechnet werden." };
            }

            // Customer type 2 with more than 120,000 kWh per year gets this warning; only
            // consumption is tested here, not the price.
            if (clsConvertor.ADOInt(firmaForm.cboKundentyp.SelectedValue) == PREMIUM_KUNDE && txtVerbrauch.Value.ToLong() > premiumAbschlagLimit)
            {
                abschlagsWarnungen.Add("Der Arbeitspreis ist bei Premiumkunden auf maximal 5,0 ct/kWh begrenzt.");
            }

            // The peak-load warning applies from 1,500,000 kWh per year when no peak load is
            // entered.
            if (txtVerbrauch.NullableValue.ToLongNullableAware() >= C_ZAMPLUS_GRENZE && txtLeistungsspitzeInkW.Value == 0)
            {
                abschlagsWarnungen.Add("Leistungsspitze fehlt. Gilt für die Kundennummer.");
            }

            // Abschlag berechnen
            txtAbschlagPreis.Value = Math.Round(funktionenInstance.ToDouble(txtGaskostenJahr.Value) /
                                                funktionenInstance.ToDouble(txtVerbrauch.Value) * 100, 2).ToDecimal();

            // The price set above is yearly cost / yearly consumption * 100, rounded to two
            // places; for example, 1,200 and 10,000 give 12.00. It is then compared with the
            // configured max_abschlagspreis.
            int maxAbschlag = KonfigurationService.Instance.GetValue<int>("max_abschlagspreis", true);
            if (txtAbschlagPreis.Value > maxAbschlag)
            {
                abschlagsWarnungen.Add("Abschlag über 10,0 ct/kWh." +
                                       "झtज؇׶K؇; ט؇؋؈؋؏тז!" +
                                       " Ĭ؏؟ᇅ؇׶؇؅؇؏؋҅!" +
                                       " ఄథౘᄙఽ ഐ ғҠଘଘಏ! زؿ؇ࡄܘ؋؈؏כٮەѤҤҤѤڿܼ׈ݼ؈݆ѤҤҤѤډܹЈݚԍ؈ܝטؼ؈؏مڽܹə؇؋؈؋؏  Ťҋ؇ ײ؇アど؇؅؇؏؋҅ҊӰҍłҋ؇ ܰ؇؏و!");
            }

            int abschlagsGrenze = KonfigurationService.Instance.GetValue<int>("max_abschlagspreis_premium", true);
            // This premium test uses cboSpaTyp, while the earlier consumption test uses
            // cboKundentyp.
            int istPremiumkunde = clsConvertor.ADOInt(firmaForm.cboSpaTyp.SelectedValue);
            
            if (istPremiumkunde == 2 && txtAbschlagPreis.Value > abschlagsGrenze)
            {
                abschlagsWarnungen.Add("Abschlag für Premiumkunden über 5,0 ct/kWh!" +
                                       " ।ऀऀ ऀो ब्ऀऀ! उजउदऀेऀ ओे िंऀदऀर्!");
            }

            // An empty list means the calculation succeeded without warnings.
            return abschlagsWarnungen;
        }

        /// <summary>
        /// Must be called before the form is used. The ref parameter is only read and stored.
        /// </summary>
        public void InitForm(string pstrFirma, ref frmFirma objForm, string strAbnahmestelleID)
        {
            currentFirmaId = pstrFirma;
            firmaForm = objForm;
            currentAbnahmestelleId = strAbnahmestelleID;

            zahlungsmodalitaetenControl.FillComboBox();
            this.LoadDgvLayout();

            dtpPortalzugriffBis.SetToNullValue();
            istPrivatKunde = Verwaltung.Controller.Classes.clsFunctions.IstPrivateKunde(currentFirmaId);

            // Loads the special condition valid at this moment for the company id converted to
            // long.
            sonderkonditionKunde = lanneno.Data.Repositories.SonderkonditionKunde.SonderkonditionKundeRepository.Current
                .GetGueltigeSonderkondition(currentFirmaId.ToLong(), DateTime.Now);
        }

        private void Grid_CellDoubleClick(object a, EventArgs b)
        {
            var row = dgv_AS_Auflistung.CurrentRow;
            // Id and reference period come from the named columns of the current row.
            var AbnahmestelleId = row.Cells["F3_10_AbnahmestelleID"].Value.ToInt();
            var Bezugszeitraum_von = row.Cells["F3_15_Bezugszeitraum_von"].Value.ToDateTime();
            var Bezugszeitraum_bis = row.Cells["F3_16_Bezugszeitraum_bis"].Value.ToDateTime();
            ZaehlwerksstaendeAnzeigen(AbnahmestelleId, Bezugszeitraum_von, Bezugszeitraum_bis);
        }

        /// <summary>
        /// Stops the editor from opening while the list is disabled.
        /// </summary>
        private void AsStatusLannenoRadDropDownList_EditorInitialized(object a, CancelEventArgs b)
        {
            if (!AsStatusLannenoRadDropDownList.Enabled)
            {
                b.Cancel = true;
            }
        }

        private void AsStatusLannenoRadDropDownList_PositionChanging(object a, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs b)
        {
            // Saves the status before the change, so SelectedIndexChanged can restore it.
            vorherigerAsStatus = AsStatusLannenoRadDropDownList.SelectedValue.ToInt();
        }

        private void AsStatusLannenoRadDropDownList_SelectedIndexChanged(object a, EventArgs b)
        {
            // Restoring the old value raises this event again; the flag ignores that nested call.
            if (statusWirdZurueckgesetzt) return;

            var newStatus = AsStatusLannenoRadDropDownList.SelectedValue.ToInt();
            if (!AsStatusLannenoRadDropDownList.Enabled) return;

            if (!DatenPruefung.CheckAsStatusRolle(newStatus, UpdateMode))
            {
                MessageBoxLanneno.ShowExclamationMessage("Die Schwelle zum Aktiv Status erfordert einen Datenbankeintrag." +
                                                     " Die INI-Datei zählt hierfür nicht.");
                // The flag is set before the assignment and cleared after it, so only the restore
                // is skipped.
                statusWirdZurueckgesetzt = true;
                AsStatusLannenoRadDropDownList.SelectedValue = vorherigerAsStatus;
                newStatus = vorherigerAsStatus;
                statusWirdZurueckgesetzt = false;
            }

            var funktionenInstance = new Verwaltung.SqlFunktionen();
            // When the status ends up equal to the original one, even after a rollback, nothing
            // else runs and Abgabedatum stays unchanged.
            if (urspruenglicherAsStatus == newStatus)
            {
                return;
            }

            switch (newStatus)
            {
                case 1: // Aktiv
                    var messages = new List<string>();
                    
                    // Adds a warning when txtTage is below 270. The results of NBFinden and
                    // rObYB4K3eae are added to the same list.
                    if (funktionenInstance.ToInt(txtTage.Text) < 270)
                        messages.Add("Warnung, das Rechnungsdatum von ist kleiner als 270 Tage " +
                                     "vom sysdata");
                    
                    messages.Add(NBFinden());
                    messages.Add(rObYB4K3eae());
                    
                    MessageBoxLanneno.ShowFlexibleWarningMessage(this, messages);
                    break;

                case 6: // Reklamation
                    MessageBoxLanneno.ShowInfoMessage("Nutzen Sie bitte die Funktion: Reklamation anlegen um" +
                                                  " ein Reklamation anzulegen!");
                    break;
            }

            // Any other changed status, including those without a case, also stamps today's date.
            txtAbgabedatum.Text = DateTime.Now.ToShortDateString();
        }
    }
}
