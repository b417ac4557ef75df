/*
 * Supports a gas delivery-point form with a set of independent helpers: event handlers for typed
 * input, address filling, ID colouring and tariff add-on checkboxes, plus actions to check for
 * duplicates and link several delivery points. The meter lookup takes the consumption typed into
 * txtVerbrauch and finds the matching ZaehlerTyp range in the database. It turns that row's flag
 * columns into model, pressure-stage and size texts, which it hands back through ref parameters.
 * The other helpers validate input against DatenPruefung or TarifzusatzManager, close dependent
 * child windows through the MDI manager, and colour buttons by the rows in asDataSet. The form
 * state they share is read from fields and controls rather than passed in.
 */
using Lanneno.Api.Model.Filter.Geschaeftspartner;
using Microsoft.Extensions.Logging;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes.Allgemein;
using Verwaltung.Formulare;
using lanneno.Data.DeliveryPoint;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Manager.Tarifzusatz;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;

namespace Verwaltung
{
    public partial class frmGasAS : Form
    {
        /// <summary>
        /// Returns 0 when a meter type row was found and read, and -1 when no range matches or
        /// anything throws. Each ref output is overwritten only if one of its flags is true, so a
        /// caller's preset value survives a row with no flag set. Outputs set before an exception
        /// stay changed even though -1 is returned.
        /// </summary>
        private int Zaehlerfinden(ref string stzZaehlerGrosse, ref string stzZaehlerModel, ref string stzDruckstufe)
        {
            Verwaltung.SqlFunktionen helpers_ = new Verwaltung.SqlFunktionen();
            try
            {
                // The consumption is formatted with the invariant culture so the SQL literal
                // always uses a decimal point. For example, 1234.5 becomes "1234.5" and not the
                // German "1234,5", which would break the comparison. The row must satisfy
                // MinVolumen <= value <= MaxVolumen, with both bounds inclusive.
                string queryToZaehlertyp = "SELECT * FROM ZaehlerTyp WHERE ZaehlerTyp_MinVolumen <= " + helpers_.ToDouble(txtVerbrauch.Value).ToString(CultureInfo.InvariantCulture) + " AND ZaehlerTyp_MaxVolumen >= " + helpers_.ToDouble(txtVerbrauch.Value).ToString(CultureInfo.InvariantCulture);
                DataTable dt = SqlAccessor.GetDataTable.Invoke(queryToZaehlertyp);
                if (dt.Rows.Count == 0)
                {
                    return -1;
                }
                // Only the first matching row is read, even if the volume ranges overlap and
                // several rows come back. Model flags are checked in the order v3, v1, v2, so v3
                // wins when several are set.
                if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_Model_v3"]))
                {
                    stzZaehlerModel = "3";
                }
                else
                {
                    if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_Model_v1"]))
                    {
                        stzZaehlerModel = "1";
                    }
                    else
                    {
                        if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_Model_v2"]))
                        {
                            stzZaehlerModel = "2";
                        }
                    }
                }
                // Pressure stages are checked from highest to lowest, so a row flagged for both 2
                // and 3 yields "3".
                if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_Druckstufe_3"]))
                {
                    stzDruckstufe = 3.ToString();
                }
                else
                {
                    if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_Druckstufe_2"]))
                    {
                        stzDruckstufe = 2.ToString();
                    }
                    else
                    {
                        if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_Druckstufe_1"]))
                        {
                            stzDruckstufe = 1.ToString();
                        }
                    }
                }
                // The plain size columns are checked first, then the "mit_Uebertragung" columns,
                // then the "ohne_Uebertragung" ones. All three families map to the same size text,
                // so the transmission flag never shows in the result. For example, a row with only
                // ZaehlerTyp_6_G10_mit_Uebertragung set gives "6 G10". The sizes 10 G25 and 16 G40
                // exist only as plain columns.
                if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_2.5_G4"]))
                {
                    stzZaehlerGrosse = "2.5 G4";
                }
                else
                {
                    if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_4_G6"]))
                    {
                        stzZaehlerGrosse = "4 G6";
                    }
                    else
                    {
                        if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_4_G6/25"]))
                        {
                            stzZaehlerGrosse = "4 G6/25";
                        }
                        else
                        {
                            if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_6_G10"]))
                            {
                                stzZaehlerGrosse = "6 G10";
                            }
                            else
                            {
                                if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_6_G16"]))
                                {
                                    stzZaehlerGrosse = "6 G16";
                                }
                                else
                                {
                                    if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_10_G25"]))
                                    {
                                        stzZaehlerGrosse = "10 G25";
                                    }
                                    else
                                    {
                                        if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_16_G40"]))
                                        {
                                            stzZaehlerGrosse = "16 G40";
                                        }
                                        else
                                        {
                                            if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_2.5_G4_mit_Uebertragung"]))
                                            {
                                                stzZaehlerGrosse = "2.5 G4";
                                            }
                                            else
                                            {
                                                if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_4_G6_mit_Uebertragung"]))
                                                {
                                                    stzZaehlerGrosse = "4 G6";
                                                }
                                                else
                                                {
                                                    if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_4_G6/25_mit_Uebertragung"]))
                                                    {
                                                        stzZaehlerGrosse = "4 G6/25";
                                                    }
                                                    else
                                                    {
                                                        if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_6_G10_mit_Uebertragung"]))
                                                        {
                                                            stzZaehlerGrosse = "6 G10";
                                                        }
                                                        else
                                                        {
                                                            if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_6_G16_mit_Uebertragung"]))
                                                            {
                                                                stzZaehlerGrosse = "6 G16";
                                                            }
                                                            else
                                                            {
                                                                if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_2.5_G4_ohne_Uebertragung"]))
                                                                {
                                                                    stzZaehlerGrosse = "2.5 G4";
                                                                }
                                                                else
                                                                {
                                                                    if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_4_G6_ohne_Uebertragung"]))
                                                                    {
                                                                        stzZaehlerGrosse = "4 G6";
                                                                    }
                                                                    else
                                                                    {
                                                                        if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_4_G6/25_ohne_Uebertragung"]))
                                                                        {
                                                                            stzZaehlerGrosse = "4 G6/25";
                                                                        }
                                                                        else
                                                                        {
                                                                            if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_6_G10_ohne_Uebertragung"]))
                                                                            {
                                                                                stzZaehlerGrosse = "6 G10";
                                                                            }
                                                                            else
                                                                            {
                                                                                if (helpers_.ToBool(dt.Rows[0]["ZaehlerTyp_6_G16_ohne_Uebertragung"]))
                                                                                {
                                                                                    stzZaehlerGrosse = "6 G16";
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                // The failure is logged together with the method name and message. No dialog is
                // shown, so the caller must react to the -1 result.
                logger.LogError(ex, "{Function} failed: {Message}", new object[2]
                {
                    "Zaehlerfinden",
                    ex.Message
                });
                return -1;
            }
        }

        /// <summary>
        /// Gives the button a visual hint of whether the named table in asDataSet currently holds
        /// any rows. The table must exist in the data set under exactly this name.
        /// </summary>
        private void ButtonFarbeSetzen(string tabellenName, Button button)
        {
            // One or more rows gives light green; an empty table falls through to transparent.
            if (asDataSet.Tables[tabellenName].Rows.Count > 0)
            {
                button.BackColor = Color.LightGreen;
                return;
            }
            button.BackColor = Color.Transparent;
        }

        /// <summary>
        /// The wait cursor is set before the lookup, which may take noticeable time. ortDaten is
        /// passed by ref, so FillAddressDetails can replace the form's cached location data.
        /// </summary>
        private void AdressdatenFuellen(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            AdressdatenPruefungen.FillAddressDetails(firmensucheDropDownList, txtPlz, txtStrasse, txtHausnummer, cboLandM, cboOrteM, ref ortDaten);
        }

        private void NurZiffern_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace stay allowed so the user can still edit the
            // field. Only typed characters pass through this filter.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void S_AbId_SetColor(object sender, EventArgs e)
        {
            // The sender is cast to Control, so this handler may only be attached to controls.
            ClsDeliveryPointHelpers.SetMarktlokationsIDColor((Control)sender);
        }

        /// <summary>
        /// Closes every open dependent window of the listed types through the MDI manager. A new
        /// child form type has to be added here, and the array size raised, or it stays open.
        /// </summary>
        private void UnterformulareSchliessen()
        {
            Type[] childTypes = new Type[14]
            {
                typeof(frmGasAbrechnungsinfo),
                typeof(frmVergleichsrechnungGas),
                typeof(frmAbnahmestelleBank),
                typeof(frmGasFragebogen),
                typeof(frmRlmMonatsrechnugen),
                typeof(frmRechnungsnrInfo),
                typeof(frmStatusHistorie),
                typeof(frmVertragspartner),
                typeof(frmVertragsverwaltung),
                typeof(frmZaehlerHistorie),
                typeof(frmGasNetzbetreibers),
                typeof(StrassenlisteForm),
                typeof(frmGasSPA_Uebersicht),
                typeof(frmRechnungsadresse)
            };
            Verwaltung.ProgramInstanzen.MdiManagerInstance.CloseForms(childTypes);
        }

        private void ProfilLeistungsspitzeKombinationPruefen()
        {
            // The selected value of ORUYZqGwJuE may be null and is passed on as a nullable int
            // together with the peak load in kW. A non-empty message means the pair is not
            // allowed.
            string errorMessage = DatenPruefung.ProfilLeistungsspitzeKombinationPruefen(ORUYZqGwJuE.SelectedValue.ToIntNullableAware(), clsConvertor.ADODbl(txtLeistungsspitzeInkW.NullableValue));
            if (!string.IsNullOrEmpty(errorMessage))
            {
                // The field is focused before it is cleared and the message shown, so the user
                // lands back on the rejected input.
                txtLeistungsspitzeInkW.Focus();
                txtLeistungsspitzeInkW.NullableValue = null;
                MessageBoxLanneno.ShowExclamationMessage(errorMessage);
            }
        }

        private void Tarifzusatz_ItemCheckedChanged(object sender, RadCheckedListDataItemEventArgs e)
        {
            // A blank currentAbnahmestelleId marks the delivery point as not yet saved. The
            // manager is rebuilt on every check change, so it always sees the current assignment
            // list, role and private-customer flag.
            TarifzusatzManager tzzMgr = new TarifzusatzManager(tarifzusatzZuordnungen, string.IsNullOrWhiteSpace(currentAbnahmestelleId), 3, Verwaltung.SitzungsWerte.GetRolle(), 2, istPrivatKunde);
            // The change is compared with the original assignments, and the item may be null if
            // its bound object is not a TarifzusatzZuordnung.
            string errorMessage = tzzMgr.TarifzusatzAbwaehlen(tarifzusatzZuordnungenOriginal, e.Item.DataBoundItem as TarifzusatzZuordnung);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                MessageBoxLanneno.ShowExclamationMessage(errorMessage);
                // A returned message means the add-on may not be removed, so the checkbox is set
                // back to checked.
                e.Item.Checked = true;
            }
        }

        /// <summary>
        /// Builds a duplicate search filter from the selected grid row, overlaid with what is
        /// currently entered in the form, and opens the duplicate search window.
        /// </summary>
        private void Duplikatspruefung_Click(object sender, EventArgs e)
        {
            // Only an empty string counts as a new delivery point here.
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Die Funktion ist nur für vorhandene Abnahmestellen verwendbar!");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            GridViewRowInfo currentRow = dgv_AS_Auflistung.CurrentRow;
            (GeschaeftspartnerZuAbnahmestelleView abnahmestelle, Rechnungsadresse kundenadresse) = rechnungsadresseManager.ErstelleZuordnungAusZeile(currentRow, firmaForm, enumProduct.Gas);
            // The grid column must be named exactly like the property, because nameof supplies the
            // column name.
            abnahmestelle.JahresverbrauchInKwh = currentRow.Cells[nameof(abnahmestelle.JahresverbrauchInKwh)].Value.ToLongNullableAware();
            ((LannenoGeschaeftspartnerZuAbnahmestelle)abnahmestelle).Liefertermin = dtpLieferbeginn.Text.ToDateTimeNullableAware();
            ((LannenoGeschaeftspartnerZuAbnahmestelle)abnahmestelle).Lieferende = dtpLieferende.Text.ToDateTimeNullableAware();
            abnahmestelle.Zaehlernummer = txtZaehlernr.Text;
            abnahmestelle.Zaehlpunkt = txtMesslokation.Text;
            // These form values replace the ones from the grid row, so the search uses what is
            // currently shown in the form rather than the last saved state. The casts above
            // require that the view returned for the row is a
            // LannenoGeschaeftspartnerZuAbnahmestelle, otherwise they throw.
            abnahmestelle.AbnahmestellenStatus = AsStatusLannenoRadDropDownList.Text;
            GeschaeftspartnerDuplikatsFilter duplikatsCheckFilter = 
                rechnungsadresseManager.ErstelleDuplikatsFilterFuerAbnahmestelle(
                    abnahmestelle, 
                    enumProduct.Gas, 
                    kundenadresse, 
                    kundenadresse.IDAnrede, 
                    txtEmail.Text
                );
            // The search window is opened under the MDI parent, and this form is passed along as
            // its owner context.
            rechnungsadresseManager.DuplikatssucheOeffnen(MdiParent, this, duplikatsCheckFilter);
        }

        private void MehrereAbnahmestellen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // currentAbnahmestelleId is converted to a long, so this action expects an existing
            // delivery point ID. btnVerknuepfung is the button whose marking the manager updates.
            rechnungsadresseManager.ZuordnungKennzeichnen(btnVerknuepfung, false, null, currentAbnahmestelleId.ToLong(), enumProduct.Gas, Color.White);
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose call, and not when the finalizer
            // runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
