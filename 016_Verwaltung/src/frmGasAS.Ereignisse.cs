/*
 * Handles the user events of the gas Abnahmestelle form: buttons that open related MDI windows,
 * combo boxes that hold focus or change colour, and selection changes that recompute dependent
 * fields. Each window-opening button follows one pattern. It refuses when no Abnahmestelle id is
 * loaded, disables itself and shows a wait cursor, then brings an open window of that type to the
 * front or creates one under the same MDI parent. Status changes go through
 * AnmeldungsparameterManager, may ask before clearing a date, and then store the accepted status
 * that UpdateDatumsfelderEnabled reads. Billing-cycle changes reset the processing fee and, for a
 * customer with special conditions, also the tariff and the tariff extras.
 */
using Lanneno.Company.Api.Client;
using lanneno;
using Verwaltung.Session;
using lanneno.Abnahmestellen;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Services;
using lanneno.Data.Services.Sonderkonditionen;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Provider;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls;
using ErrorOr;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using Mapster;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public partial class frmGasAS : Form
    {
        private void btnVertragspartner_Click(object sender, EventArgs e)
        {
            // Only the empty string counts as "no Abnahmestelle loaded"; the check runs before the
            // button is disabled, so an early return leaves the button usable.
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("[Text 1]");
                return;
            }

            // The loader is created on every click but is only used when a new window has to be
            // built.
            var loader = new Verwaltung.Classes.VertragspartnerLoader();
            btnVertragspartner.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            frmVertragspartner vertragspartnerForm;
            // If MdiManager finds an open frmVertragspartner, that window is reused and only
            // selected, so it is not reloaded for the current Abnahmestelle.
            if ((vertragspartnerForm = (frmVertragspartner)MdiManager.IsFormAlreadyOpen(typeof(frmVertragspartner))) == null)
            {
                // InitForm takes the owner by ref, and `this` cannot be passed as a ref argument
                // in a class, so it is first copied into a local variable.
                frmGasAS self = this;
                vertragspartnerForm = new frmVertragspartner { MdiParent = MdiParent };
                vertragspartnerForm.InitForm(ref self, loader.Lade(currentAbnahmestelleId));
                vertragspartnerForm.Show();
            }
            else
            {
                vertragspartnerForm.Select();
            }

            // The button and cursor are restored only after Show or Select has returned.
            btnVertragspartner.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void btnVertraege_Click(object sender, EventArgs e)
        {
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("[Text 2]");
                return;
            }

            btnVertraege.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            frmVertragsverwaltung vertragsForm;
            if ((vertragsForm = (frmVertragsverwaltung)MdiManager.IsFormAlreadyOpen(typeof(frmVertragsverwaltung))) == null)
            {
                // Both ids are kept as strings on this form and are converted to long here for the
                // constructor, together with the Gas product.
                vertragsForm = new frmVertragsverwaltung(StringExtensions.ToLong(currentFirmaId), StringExtensions.ToLong(currentAbnahmestelleId), enumProduct.Gas) { MdiParent = MdiParent };
                vertragsForm.Show();
            }
            else
            {
                vertragsForm.Select();
            }

            btnVertraege.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void btnAuswahlZuruecksetzen_Click(object sender, EventArgs e)
        {
            // Sets the previous-supplier combo back to the value 0.
            cboAltLieferant.SelectedValue = 0;
        }

        private void btnZaehlerFinden_Click(object sender, EventArgs e)
        {
            // Whatever Zaehlerfinden returns is shown directly as the warning text, with this form
            // as owner.
            MessageBoxLanneno.ShowFlexibleWarningMessage(this, Zaehlerfinden());
        }

        private void btnZaehlerHistorie_Click(object sender, EventArgs e)
        {
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("[Text 3]");
                return;
            }

            btnZaehlerHistorie.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            frmZaehlerHistorie historieForm;
            if ((historieForm = (frmZaehlerHistorie)MdiManager.IsFormAlreadyOpen(typeof(frmZaehlerHistorie))) == null)
            {
                historieForm = new frmZaehlerHistorie { MdiParent = MdiParent };
                // The history window gets the current Abnahmestelle id and the fixed argument 2.
                historieForm.InitForm(currentAbnahmestelleId, 2);
                historieForm.Show();
            }
            else
            {
                historieForm.Select();
            }

            btnZaehlerHistorie.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void cboAkt_Netzbetreiber_Leave(object sender, EventArgs e)
        {
            // Free text that matches no list entry exactly pulls the focus back, so the user
            // cannot leave the combo until the text matches an entry or is cleared; an empty text
            // may always be left.
            if (cboAkt_Netzbetreiber.FindStringExact(cboAkt_Netzbetreiber.Text) < 0 && cboAkt_Netzbetreiber.Text != "")
            {
                cboAkt_Netzbetreiber.Focus();
            }
        }

        private void SearchableComboBox_Leave(object sender, EventArgs e)
        {
            // Same rule as for cboAkt_Netzbetreiber, here applied to cboAltLieferant.
            if (cboAltLieferant.FindStringExact(cboAltLieferant.Text) < 0 && cboAltLieferant.Text != "")
            {
                cboAltLieferant.Focus();
            }
        }

        private void StatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens until the status list, its selected value and text, and the selected
            // value of ORUYZqGwJuE are all set; ORUYZqGwJuE is read later for istJaehrlich.
            if (AsStatusLannenoRadDropDownList != null && AsStatusLannenoRadDropDownList.SelectedValue != null && ORUYZqGwJuE.SelectedValue != null && AsStatusLannenoRadDropDownList.Text != null)
            {
                int statusId = StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue);
                DateTime? abmeldedatum = dtpAbmeldedatum.NullableValue;
                DateTime? anmeldedatum = dtpWechseldatum.NullableValue;
                // The manager chooses from the new status and the two current dates whether a date
                // must be cleared before the status can be accepted.
                lanneno.Abnahmestellen.Anmeldungsaktion aktion = AnmeldungsparameterManager.GetAnmeldungsaktion(statusId, abmeldedatum, anmeldedatum);

                switch (aktion)
                {
                    case lanneno.Abnahmestellen.Anmeldungsaktion.AbmeldedatumEntfernen:
                    {
                        // dtpAbmeldedatum.Value is read here, not NullableValue, so the prompt shows
                        // the current picker value.
                        DialogResult antwort = MessageBoxLanneno.ShowQuestionMessage("[Text 4]" + dtpAbmeldedatum.Value.ToShortDateString() + "[Text 5]");
                        if (antwort == DialogResult.Yes)
                        {
                            dtpAbmeldedatum.SetToNullValue();
                        }
                        else if (antwort == DialogResult.No)
                        {
                            // On No, the status list goes back to the last accepted status and
                            // none of the follow-up below runs.
                            AsStatusLannenoRadDropDownList.SelectedValue = akzeptierterAsStatus;
                            return;
                        }
                        break;
                    }
                    case lanneno.Abnahmestellen.Anmeldungsaktion.AnmeldedatumEntfernen:
                    {
                        DialogResult antwort = MessageBoxLanneno.ShowQuestionMessage("[Text 6]" + dtpWechseldatum.Value.ToShortDateString() + "[Text 7]");
                        if (antwort == DialogResult.Yes)
                        {
                            dtpWechseldatum.SetToNullValue();
                        }
                        else if (antwort == DialogResult.No)
                        {
                            AsStatusLannenoRadDropDownList.SelectedValue = akzeptierterAsStatus;
                            return;
                        }
                        break;
                    }
                    case lanneno.Abnahmestellen.Anmeldungsaktion.Keine:
                        break;
                }

                // akzeptierterAsStatus is stored before UpdateDatumsfelderEnabled, which reads it;
                // it is also the value restored when the user refuses to clear a date.
                akzeptierterAsStatus = lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(AsStatusLannenoRadDropDownList.SelectedValue);
                UpdateDatumsfelderEnabled();
                // Both flags are reset first so that at most the one matching status branch below
                // sets either of them again.
                Neueinzug = false;
                reineNetzanmeldung = false;
                // istJaehrlich is true only when ORUYZqGwJuE's selected value converts to 2.
                bool istJaehrlich = lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(ORUYZqGwJuE.SelectedValue) == 2;

                string statusText = AsStatusLannenoRadDropDownList.Text;
                // A status text that matches none of these branches leaves the status data
                // untouched and both flags false.
                if (statusText == "[Text 8]")
                {
                    SetStatusDaten(0, istJaehrlich, DateTime.Now);
                }
                else if (statusText == "[Text 9]")
                {
                    reineNetzanmeldung = true;
                    SetStatusDaten(0, istJaehrlich, DateTime.Now);
                }
                else if (statusText == "[Text 10]" || statusText == "[Text 11]")
                {
                    SetStatusDaten(1, istJaehrlich, DateTime.Now);
                }
                else if (statusText == "[Text 12]")
                {
                    Neueinzug = true;
                    SetStatusDaten(1, istJaehrlich, DateTime.Now);
                }

                // If both pickers are enabled, dtpWechseldatum ends up with the focus because it
                // is focused last.
                if (dtpAbmeldedatum.Enabled)
                {
                    dtpAbmeldedatum.Focus();
                }
                if (dtpWechseldatum.Enabled)
                {
                    dtpWechseldatum.Focus();
                }
            }
        }

        private void HinweisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Color textFarbe = SystemColors.WindowText;
            Color hintergrundFarbe = SystemColors.Window;
            Color labelFarbe = SystemColors.Control;

            // Any selected value other than this one text marks the field red with white text; a
            // null selection keeps the system colours.
            if (cboInsolvenzstatus.SelectedValue != null && cboInsolvenzstatus.SelectedValue.ToString() != "[Text 13]")
            {
                textFarbe = Color.White;
                hintergrundFarbe = Color.Red;
                labelFarbe = Color.Red;
            }

            // The colours are set on every change, so choosing the neutral value again brings back
            // the system colours.
            cboInsolvenzstatus.BackColor = hintergrundFarbe;
            cboInsolvenzstatus.ForeColor = textFarbe;
            lblInsolvenzstatus.BackColor = labelFarbe;
            lblInsolvenzstatus.ForeColor = textFarbe;
        }

        private void LandComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboLandM.SelectedItem == null)
            {
                return;
            }

            // The selected item is read as a DataRowView, so the combo must be bound to a
            // DataTable or DataView.
            var row = (DataRowView)cboLandM.SelectedItem;
            string kennzeichen = Convert.ToString(row["[Text 14]"]);
            // Single throws if no phone country code has this country key, or if more than one
            // does. The country list and laenderkennzeichen must stay in sync.
            long landesvorwahlId = laenderkennzeichen.Single(l => l.LKZ == kennzeichen).ID;

            // Only fields without a number get the new country code, so numbers already entered
            // keep their own prefix.
            if (string.IsNullOrEmpty(telTelefon1.Number))
            {
                telTelefon1.LandesvorwahlID = landesvorwahlId;
            }
            if (string.IsNullOrEmpty(telTelefon2.Number))
            {
                telTelefon2.LandesvorwahlID = landesvorwahlId;
            }
            if (string.IsNullOrEmpty(telFaxAS.Number))
            {
                telFaxAS.LandesvorwahlID = landesvorwahlId;
            }
        }

        /// <summary>
        /// The wait cursor is set before ReloadData so it shows while the reload runs.
        /// </summary>
        private void OnReloadRequested(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReloadData();
        }

        /// <summary>
        /// Does the same as OnReloadRequested and can be bound to a second event source.
        /// </summary>
        private void OnReloadRequestedAlternate(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReloadData();
        }

        private void RechnungsturnusComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var turnus = (enumRechnungsturnus)StringExtensions.ToInt(ORUYZqGwJuE.SelectedValue);
            int asStatus = StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue);
            // The default processing fee is computed from 2, the cycle value and istPrivatKunde,
            // and is applied on every change, even when no special-condition customer is loaded.
            lanneno.enums.AS.Bearbeitungspauschale pauschale = bearbeitungspauschalenManager.GetBearbeitungspauschalenStandardwert(2, StringExtensions.ToInt(ORUYZqGwJuE.SelectedValue), istPrivatKunde);
            SetBearbeitungspauschale(pauschale, false);

            // Without a special-condition customer only the fee changes; the tariff and tariff
            // extras stay as they are.
            if (sonderkonditionKunde is null)
            {
                return;
            }

            List<TarifzusatzZuordnung> zuordnungen;
            switch (turnus)
            {
                case enumRechnungsturnus.Jaehrlich:
                    // For a yearly cycle the customer's SLP gas tariff is passed in, together with
                    // the current selection and status, and the extras are fetched with the
                    // arguments 2, 2.
                    cboTarifAS.SelectedValue = SonderkonditionKundeDataTransferService.SetSonderkonditionsTarifOrSelectedValue(sonderkonditionKunde.TarifIDGasSLP, cboTarifAS.SelectedValue, (lanneno.enums.AS.AbnahmestellenStatus)asStatus);
                    zuordnungen = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkonditionKunde.SonderkonditionKundeID, 2, 2);
                    break;
                case enumRechnungsturnus.Monatlich:
                    // For a monthly cycle the RLM gas tariff is used, and the extras are fetched
                    // with 2, 1.
                    cboTarifAS.SelectedValue = SonderkonditionKundeDataTransferService.SetSonderkonditionsTarifOrSelectedValue(sonderkonditionKunde.TarifIDGasRLM, cboTarifAS.SelectedValue, (lanneno.enums.AS.AbnahmestellenStatus)asStatus);
                    zuordnungen = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkonditionKunde.SonderkonditionKundeID, 2, 1);
                    break;
                // With no cycle the fee has already been set, but tariff and extras are left
                // alone.
                case enumRechnungsturnus.Keine:
                    return;
                default:
                    // Any other enum value throws instead of being ignored silently.
                    throw new UnhandledEnumValueException(turnus);
            }

            // The grid is bound to the new assignments only when pre-filling them for the current
            // status reports success; otherwise the old extras stay visible.
            if (!SonderkonditionKundeDataTransferService.SonderkonditionsTarifzusaetzeVorbelegen(zuordnungen, (lanneno.enums.AS.AbnahmestellenStatus)asStatus))
            {
                return;
            }

            grdTarifzusaetze.DataSource = zuordnungen;
        }

        private void UpdateDatumsfelderEnabled()
        {
            // Users outside groups 1 and 9 leave here without any change, so for them the
            // read-only check at the end also does not run.
            if (UserSession.Current.GetUserGruppe() != 1 && UserSession.Current.GetUserGruppe() != 9)
            {
                return;
            }

            // Example: akzeptierterAsStatus 0 disables all three controls, 2 enables gT8YElDp9fo
            // and dtpWechseldatum, and 4 enables gT8YElDp9fo and dtpAbmeldedatum; 6 or more leaves
            // all three as they were.
            if (akzeptierterAsStatus < 1)
            {
                gT8YElDp9fo.Enabled = false;
                dtpWechseldatum.Enabled = false;
                dtpAbmeldedatum.Enabled = false;
            }
            else if (akzeptierterAsStatus < 3)
            {
                gT8YElDp9fo.Enabled = true;
                dtpWechseldatum.Enabled = true;
                dtpAbmeldedatum.Enabled = false;
            }
            else if (akzeptierterAsStatus < 6)
            {
                gT8YElDp9fo.Enabled = true;
                dtpWechseldatum.Enabled = false;
                dtpAbmeldedatum.Enabled = true;
            }

            // The read-only check runs last, so it overrides the status rule for dtpAbmeldedatum
            // only.
            if (Verwaltung.Classes.FormZugriff.IstSchreibgeschuetzt(this))
            {
                dtpAbmeldedatum.Enabled = false;
            }
        }
    }
}
