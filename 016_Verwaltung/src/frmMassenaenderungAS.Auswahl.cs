/*
 * Fills the product-specific fields of a bulk-change form from the rows selected in g1CHC0uqR3,
 * and provides helpers for button state, a confirmation text, a status question and disposal.
 * App_UebernehmenAuswahl takes the first selected row of the given product as reference. It
 * compares every selected row of that product against the reference's Tarifzusatz assignments and
 * tariff value. Depending on the result, it binds either the reference's assignments or a cleared
 * list to the Strom or Gas controls. Each helper re-reads the grid selection through
 * GetGridViewSelectedRows, which returns a new list on every call.
 */
using ErrorOr;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Extensions;
using lanneno.Manager;
using FluentValidation.Results;
using NLog.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Tarif;

namespace Verwaltung
{
    public partial class frmMassenaenderungAS : Form
    {
        /// <summary>
        /// Methode für die Übernahme der ausgewählten Abnahmestellen basierend auf dem Parameter
        /// </summary>
        /// <param name="pProduct"></param>
        /// <param name="pCheckChange"></param>
        private void App_UebernehmenAuswahl(enumProduct pProduct, bool pCheckChange)
        {
            // When pCheckChange is false the method does nothing and the Strom and Gas controls
            // keep their current values.
            if (pCheckChange)
            {
                bool isRowSelecedEqually = true;
                bool isEqually = true;
                var productName = pProduct.ToString().ToUpper();

                // Produkt is matched case-insensitively, so "strom" and "STROM" both count. The
                // result is turned into a list so its Selected flags can be changed and the same
                // objects bound to the combo below.
                var tarifzusatzZuordnung = mTarifzusatzClient.GetAbnahmestelleZuordnungen(GetGridViewSelectedRows().Find(x => x.Cells["Produkt"].Value?.ToString().ToUpper() == productName)?.Cells["AbnahmestelleAmEsID"].Value.ToLong(), (int)pProduct).ToList();

                // This snapshot is taken before any Selected flag is cleared, so every row is
                // compared with the reference's original selection.
                var assignedTariffIds = tarifzusatzZuordnung.Where(x => x.Selected).Select(x => x.TarifzusatzID).ToList();
                var selectedValue = GetGridViewSelectedRows().Find(x => x.Cells["Produkt"].Value?.ToString().ToUpper() == productName)?.Cells[Tarifzusatz.numid].Value.ToInt();

                // The reference row is part of this loop and always matches itself. If no row
                // matches the product, the loop never runs and both flags stay true.
                foreach (GridViewCellInfoCollection row in GetGridViewSelectedRows().Where(x => x.Cells["Produkt"].Value?.ToString().ToUpper() == productName).ToList().Select(rowsel => rowsel.Cells))
                {
                    var rowTariffIds = mTarifzusatzClient.GetAbnahmestelleZuordnungen(row["AbnahmestelleAmEsID"].Value.ToLong(), (int)pProduct).Where(x => x.Selected).Select(x => x.TarifzusatzID).ToList();

                    // Both lists are sorted before comparing, so {3,1} and {1,3} are equal, while
                    // {1,1} and {1} differ because duplicates are kept.
                    if (!assignedTariffIds.OrderBy(x => x).SequenceEqual(rowTariffIds.OrderBy(x => x)))
                    {
                        isEqually = false;
                    }

                    // Once a row differs the flag stays false. For example, with rows {1,2} and
                    // {1}, the second row clears every flag, so the combo shows no Tarifzusatz and
                    // Unterschiedlich is checked.
                    if (!isEqually)
                    {
                        tarifzusatzZuordnung.ForEach(x => x.Selected = false);
                    }

                    if (selectedValue != row[Tarifzusatz.numid].Value.ToInt())
                    {
                        isRowSelecedEqually = false;
                    }
                }

                // Products other than Strom and Gas leave all controls unchanged.
                switch (pProduct)
                {
                    case enumProduct.Strom:
                        cboStromTarifzusaetze.DataSource = tarifzusatzZuordnung;
                        chkStromTarifzusaetzeGleich.Checked = isEqually;
                        chkStromTarifzusaetzeUnterschiedlich.Checked = !isEqually;
                        // Passing null clears the tariff combo unless every matching row has the
                        // reference's value.
                        cmbStromTarif.SetSelectedValue(isRowSelecedEqually ? selectedValue : null);
                        break;
                    case enumProduct.Gas:
                        cboGasTarifzusaetze.DataSource = tarifzusatzZuordnung;
                        chkGasTarifzusaetzeGleich.Checked = isEqually;
                        chkGasTarifzusaetzeUnterschiedlich.Checked = !isEqually;
                        cmbGasTarif.SetSelectedValue(isRowSelecedEqually ? selectedValue : null);

                        break;
                }
            }
        }

        /// <summary>
        /// Methode zum prüfen und setzen der Masseneingabe Buttons, die zu anfang nicht aktiviert sind
        /// </summary>
        private void ControlButtonActivation()
        {
            // If either count is above zero, all eight buttons are enabled; if both are zero, all
            // eight are disabled.
            var IsCountAs = IA9GgQJHJS > 0 || spnAnzahlAbnahmestellen.Value > 0;

            WYuAskw5qJ.Enabled = IsCountAs;
            Fo9AlMfLgU.Enabled = IsCountAs;
            gt2AFLVJIL.Enabled = IsCountAs;
            CU3AoMDg7u.Enabled = IsCountAs;
            AuQHJ96ycL.Enabled = IsCountAs;
            BtjH8asp9I.Enabled = IsCountAs;
            GhkA2ovSJS.Enabled = IsCountAs;
            NS2ASxvbug.Enabled = IsCountAs;
        }

        /// <summary>
        /// Methode zum Prüfung der Abnahmestelle wenn diese über 100 ist
        /// </summary>
        /// <returns></returns>
        private string? GetCountAs()
        {
            // Only non-blank text in both fields is checked here; the numeric values are not
            // compared.
            var bContainsAbove100 = !string.IsNullOrWhiteSpace(NAkAn6lWUq.Text) && !string.IsNullOrWhiteSpace(spnAnzahlAbnahmestellen.Text);

            if (bContainsAbove100)
            {
                return $"Stelle mehr als {NAkAn6lWUq.Text.ToInt()} Abnahmestellen an {spnAnzahlAbnahmestellen.Text.ToInt()}?";
            }

            if (!string.IsNullOrWhiteSpace(spnAnzahlAbnahmestellen.Text))
            {
                return $"Geschrieben werden alle {spnAnzahlAbnahmestellen.Text.ToInt()} Abnahmestellen?";
            }

            // This question is reached only when spnAnzahlAbnahmestellen is blank.
            return $"Geschrieben werden die ersten {NAkAn6lWUq.Text.ToInt()} Abnahmestellen?";
        }

        private DialogResult CheckPrimaerstatus()
        {
            int[] state = [0, 1, 2, 3, 6, 8, 10];

            // The status check below does not depend on the row, so with no selected rows the
            // result is always Yes. Otherwise the question appears at most once.
            List<GridViewRowInfo> xSel = GetGridViewSelectedRows().Where(x => x.IsSelected).ToList();

            var status1 = XPwfJiAwis.SelectedValue.ToInt();
            var status2 = NZpfbQ4CN8.SelectedValue.ToInt();
            var status3 = nuXfHyiowi.SelectedValue.ToInt();

            foreach (GridViewRowInfo row in xSel)
            {
                // If any of the three combo values is in the set, the user's answer to the
                // question becomes the result.
                if (state.Contains(status1) || state.Contains(status2) || state.Contains(status3))
                {
                    return MessageBoxLanneno.ShowQuestionMessage(Message.massfinden);
                }
            }

            return System.Windows.Forms.DialogResult.Yes;
        }

        /// <summary>
        /// Selektierte Zeilen der Datagridview
        /// </summary>
        private List<GridViewRowInfo> GetGridViewSelectedRows()
        {
            // A new list is built on each call, so callers that call it repeatedly read the
            // selection again each time.
            return g1CHC0uqR3.SelectedRows.ToList();
        }

        protected override void Dispose(bool disposing)
        {
            // pKcf28fx7s is disposed only on explicit disposal, and before the base form releases
            // its own resources.
            if (disposing && pKcf28fx7s != null)
            {
                pKcf28fx7s.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
