/*
 * Builds a text log of which fields on the company form differ from stored earlier values, and can
 * move those stored values forward to what the form now shows. CheckChanges walks the fields in a
 * fixed order. For each field it compares a baseline field of the partial class with the current
 * control value; on a difference it appends a label constant, the old value and a closing
 * constant. The baseline fields are state shared with the rest of frmFirma, and this method both
 * reads them and, when bInsert is true, writes them.
 */
using lanneno;
using lanneno.Exceptions;
using System;
using System.Timers;
using System.Windows.Forms;
using lanneno.Extensions;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Verwaltung.Helpers;
using Telerik.WinControls;
using lanneno.UI;
using Microsoft.Office.Interop.Word;
using output = Microsoft.Office.Interop.Word;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;

namespace Verwaltung
{
    public partial class frmFirma : Form
    {
        /// <summary>
        /// Returns the concatenated change entries in block order, or an empty string when no
        /// compared field differs. With bInsert false the method only reports and leaves every
        /// baseline untouched, so repeated calls give the same text. With bInsert true each
        /// differing baseline takes the current value, so a second call on an unchanged form
        /// returns an empty string.
        /// </summary>
        private string CheckChanges(bool bInsert)
        {
            // Starts empty, and each block may append one entry. An empty result therefore means
            // every comparison below found equal values, or that the only difference was one the
            // Kdnr block ignores.
            string checkChanges = "";
            // Only the isnullZahl and GetMitgliedsStatus calls below use this instance. It is
            // created anew on every call.
            ClassSticheleien sticheln = new ClassSticheleien();
            // Only the Branche block uses this instance, to turn the old value into the logged
            // text.
            Verwaltung.Controller.Classes.clsFunctions eopsql = new Verwaltung.Controller.Classes.clsFunctions();

            // The firm name is read through the typed drop-down's GetText rather than
            // SelectedValue. The comparison is therefore on the displayed text, and that text is
            // what becomes the new baseline.
            if (altFirmenname != ((DescriptionRadDropDownList<Lanneno.Company.Api.Model.Models.Company>)FirmennameRadDropDownList).GetText())
            {
                // Every entry has the same shape: a field-specific opening constant, then the old
                // baseline value, then a closing constant. The new value is never written into the
                // log. For example, a baseline "A" and a control showing "B" append the Format2_1
                // constant + "A" + the Format4_2 constant.
                checkChanges += Constants.enumm.Format2_1 + altFirmenname + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    // The baseline is overwritten only in commit mode. The value is read again
                    // from the control instead of reused, and every later block follows the same
                    // pattern.
                    altFirmenname = ((DescriptionRadDropDownList<Lanneno.Company.Api.Model.Models.Company>)FirmennameRadDropDownList).GetText();
                }
            }

            // String fields are compared with C# string inequality, which is ordinal and
            // case-sensitive. A change of letter case alone still produces an entry, and null and
            // an empty string count as different.
            if (strTitel != txtTitel.Text)
            {
                checkChanges += Constants.enumm.Format3_1 + strTitel + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    strTitel = txtTitel.Text;
                }
            }

            if (altTitel2 != txtTitel2.Text)
            {
                checkChanges += Constants.enumm.Format5_1 + altTitel2 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altTitel2 = txtTitel2.Text;
                }
            }

            if (altTitelZusatz != txtTitelZusatz.Text)
            {
                checkChanges += Constants.enumm.Format6_1 + altTitelZusatz + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altTitelZusatz = txtTitelZusatz.Text;
                }
            }

            // The name fields are checked after the title fields, so their entries follow the
            // title entries in the returned text.
            if (strName != txtName.Text)
            {
                checkChanges += Constants.enumm.Format4_1 + strName + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    strName = txtName.Text;
                }
            }

            if (altName2 != txtName2.Text)
            {
                checkChanges += Constants.enumm.Format7_1 + altName2 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altName2 = txtName2.Text;
                }
            }

            if (strVorname != txtVorname.Text)
            {
                checkChanges += Constants.enumm.Format10_1 + strVorname + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    strVorname = txtVorname.Text;
                }
            }

            if (altVorname2 != txtVorname2.Text)
            {
                checkChanges += Constants.enumm.Format11_1 + altVorname2 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altVorname2 = txtVorname2.Text;
                }
            }

            // Each address part is read from AdresseControl.Adresse and compared on its own.
            // Editing street and postal code together yields two separate entries, one per part,
            // in the order of these blocks.
            if (altAdressZusatz != AdresseControl.Adresse.AdressZusatz)
            {
                checkChanges += Constants.enumm.Format8_1 + altAdressZusatz + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altAdressZusatz = AdresseControl.Adresse.AdressZusatz;
                }
            }

            if (altStrasse != AdresseControl.Adresse.Strasse)
            {
                checkChanges += Constants.enumm.Format12_1 + altStrasse + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altStrasse = AdresseControl.Adresse.Strasse;
                }
            }

            if (altPostfach != AdresseControl.Adresse.Postfach)
            {
                checkChanges += Constants.enumm.Format13_1 + altPostfach + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altPostfach = AdresseControl.Adresse.Postfach;
                }
            }

            // The postal code is compared as whatever type Adresse.PLZ has, against the altPLZ
            // baseline, with no formatting step.
            if (altPLZ != AdresseControl.Adresse.PLZ)
            {
                checkChanges += Constants.enumm.Format14_1 + altPLZ + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altPLZ = AdresseControl.Adresse.PLZ;
                }
            }

            if (altOrt != AdresseControl.Adresse.Ort)
            {
                checkChanges += Constants.enumm.Format16_1 + altOrt + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altOrt = AdresseControl.Adresse.Ort;
                }
            }

            // Phone numbers are compared through the control's FullNumber. Any difference in the
            // combined number counts as a change, even if only one part of it was edited.
            if (altTelefon1 != TelefonNr1Control.FullNumber)
            {
                checkChanges += Constants.enumm.Format17_1 + altTelefon1 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altTelefon1 = TelefonNr1Control.FullNumber;
                }
            }

            if (altTelefon2 != TelefonNr2Control.FullNumber)
            {
                checkChanges += Constants.enumm.Format18_1 + altTelefon2 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altTelefon2 = TelefonNr2Control.FullNumber;
                }
            }

            if (altTelefon3 != TelefonNr3Control.FullNumber)
            {
                checkChanges += Constants.enumm.Format27_1 + altTelefon3 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altTelefon3 = TelefonNr3Control.FullNumber;
                }
            }

            if (altInfo1 != txtInfo1.Text)
            {
                checkChanges += Constants.enumm.Format19_1 + altInfo1 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altInfo1 = txtInfo1.Text;
                }
            }

            if (altInfo2 != txtInfo2.Text)
            {
                checkChanges += Constants.enumm.Format20_1 + altInfo2 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altInfo2 = txtInfo2.Text;
                }
            }

            if (altInfo3 != txtInfo3.Text)
            {
                checkChanges += Constants.enumm.Format9_1 + altInfo3 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altInfo3 = txtInfo3.Text;
                }
            }

            // The fax number uses FullNumber in the same way as the phone numbers.
            if (altFax != FaxNrControl.FullNumber)
            {
                checkChanges += Constants.enumm.Format25_1 + altFax + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altFax = FaxNrControl.FullNumber;
                }
            }

            // The email box is cast to the base WinForms Control to read its Text. The comparison
            // and the new baseline both use that plain Text value.
            if (strEmail != ((System.Windows.Forms.Control)EmailLannenoEmailTextbox).Text)
            {
                checkChanges += Constants.enumm.Format28_1 + strEmail + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    strEmail = ((System.Windows.Forms.Control)EmailLannenoEmailTextbox).Text;
                }
            }

            // An entry is written only when the customer number differs and the box is not empty.
            // Clearing the box to "" produces no entry and keeps the old altKdnr, even in commit
            // mode.
            if (altKdnr != txtKdnr.Text && txtKdnr.Text != "")
            {
                checkChanges += Constants.enumm.Format29_1 + altKdnr + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altKdnr = txtKdnr.Text;
                }
            }

            // Both sides of this comparison come from sticheln.isnullZahl, and the baseline is
            // stored from the same call. Baseline and current value are therefore always in the
            // form that method returns.
            if (altFunktion != sticheln.isnullZahl(cboFunktionen.SelectedValue))
            {
                checkChanges += Constants.enumm.Format30_1 + altFunktion + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altFunktion = sticheln.isnullZahl(cboFunktionen.SelectedValue);
                }
            }
            // The address source, the two SPA mode drop-downs and the SPA type all follow the same
            // isnullZahl pattern on SelectedValue.
            if (altAdressenquelle != sticheln.isnullZahl(cboAdressenquelle.SelectedValue))
            {
                checkChanges += Constants.enumm.Format15_1 + altAdressenquelle + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altAdressenquelle = sticheln.isnullZahl(cboAdressenquelle.SelectedValue);
                }
            }

            if (altSPAModusStrom != sticheln.isnullZahl(cboSPAModusStrom.SelectedValue))
            {
                checkChanges += Constants.enumm.Format31_1 + altSPAModusStrom + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altSPAModusStrom = sticheln.isnullZahl(cboSPAModusStrom.SelectedValue);
                }
            }

            if (altSPAModusGas != sticheln.isnullZahl(cboSPAModusGas.SelectedValue))
            {
                checkChanges += Constants.enumm.Format32_1 + altSPAModusGas + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altSPAModusGas = sticheln.isnullZahl(cboSPAModusGas.SelectedValue);
                }
            }

            if (altSpaTyp != sticheln.isnullZahl(cboSpaTyp.SelectedValue))
            {
                checkChanges += Constants.enumm.Format33_1 + altSpaTyp + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altSpaTyp = sticheln.isnullZahl(cboSpaTyp.SelectedValue);
                }
            }

            // cboKundentyp is cast to RadDropDownList to read SelectedValue. The later Rechtsform
            // block uses the same cast.
            if (altKundentyp != sticheln.isnullZahl(((RadDropDownList)cboKundentyp).SelectedValue))
            {
                checkChanges += Constants.enumm.Format26_1 + altKundentyp + Constants.enumm.Format4_2;

                // This flag is set whenever the customer type changed and the new selection equals
                // KundenArt.Firma, in both check and commit mode. The method never sets it back to
                // false.
                if (((RadDropDownList)cboKundentyp).SelectedValue.ToInt() == (int)KundenArt.Firma) blnKundentypFirmaGesetzt = true;

                if (bInsert)
                {
                    altKundentyp = sticheln.isnullZahl(((RadDropDownList)cboKundentyp).SelectedValue);
                }

            }

            // The second function drop-down is compared after the customer type, so its entry
            // appears late in the text even though it sits next to the first function field.
            if (altFunktion2 != sticheln.isnullZahl(cboFunktionen2.SelectedValue))
            {
                checkChanges += Constants.enumm.Format1_1 + altFunktion2 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altFunktion2 = sticheln.isnullZahl(cboFunktionen2.SelectedValue);
                }
            }

            if (altRechtsformNeu != sticheln.isnullZahl(((RadDropDownList)cboRechtsformNeu).SelectedValue))
            {
                checkChanges += Constants.enumm.Format34_1 + altRechtsformNeu + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altRechtsformNeu = sticheln.isnullZahl(((RadDropDownList)cboRechtsformNeu).SelectedValue);
                }
            }

            if (altVIP != sticheln.isnullZahl(cboVIP.SelectedValue))
            {
                checkChanges += Constants.enumm.Format35_1 + strVIP + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altVIP = sticheln.isnullZahl(cboVIP.SelectedValue);
                }
            }

            // For Branche the logged old value is not altBranche itself. It is the result of
            // eopsql.GetFeld, called with table and column constants and a condition string built
            // by embedding altBranche in quotes.
            if (altBranche != sticheln.isnullZahl(cboBranche.SelectedValue))
            {
                // GetFeld runs only when a difference was found, so an unchanged Branche causes no
                // lookup.
                checkChanges += Constants.enumm.Format36_1 + eopsql.GetFeld(Constants.enumm.BenutzerTabelle, Constants.enumm.BenutzerID, Constants.enumm.BenutzerUserName + "='" + altBranche + "'") + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altBranche = sticheln.isnullZahl(cboBranche.SelectedValue);
                }
            }

            // Website and fax-email are plain text comparisons like the name fields.
            if (altWebsite != txtWebsite.Text)
            {
                checkChanges += Constants.enumm.Format22_1 + altWebsite + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altWebsite = txtWebsite.Text;
                }
            }

            if (altTelefaxEmail != TelefaxEmailGeneralTextBox.Text)
            {
                checkChanges += Constants.enumm.Format21_1 + altTelefaxEmail + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altTelefaxEmail = TelefaxEmailGeneralTextBox.Text;
                }
            }

            // The salutation baseline is a str-prefixed field but is compared and stored through
            // isnullZahl like the other drop-downs.
            if (strIDAnrede != sticheln.isnullZahl((this.cboAnrede.SelectedValue)))
            {
                checkChanges += Constants.enumm.Format23_1 + strIDAnrede + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    strIDAnrede = sticheln.isnullZahl(this.cboAnrede.SelectedValue);
                }
            }

            // The POA drop-down follows the same isnullZahl comparison on SelectedValue.
            if (altPOA != sticheln.isnullZahl((this.lannenoPOADropDownList.SelectedValue)))
            {
                checkChanges += Constants.enumm.Format23_1 + altPOA + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altPOA = sticheln.isnullZahl((this.lannenoPOADropDownList.SelectedValue));
                }
            }

            // Member status is logged through GetMitgliedsStatus(altStatus), a value derived from
            // the old status, instead of the raw stored value.
            if (altStatus != sticheln.isnullZahl(this.cboStatus.SelectedValue))
            {
                checkChanges += Constants.enumm.Format24_1 + sticheln.GetMitgliedsStatus(altStatus) + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altStatus = sticheln.isnullZahl(this.cboStatus.SelectedValue);
                }
            }

            // The consumption box value is converted with ToLong before comparing. For example, a
            // baseline of 1200 and a box showing 1500 append the Format53_1 constant + "1200" +
            // the Format4_2 constant. In commit mode the baseline then becomes 1500, and the next
            // call adds nothing for this field.
            if (altStromJahresverbrauch != StromJahresverbrauchLannenoTextBox.Value.ToLong())
            {
                checkChanges += Constants.enumm.Format53_1 + altStromJahresverbrauch.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altStromJahresverbrauch = StromJahresverbrauchLannenoTextBox.Value.ToLong();
                }
            }

            // The gas consumption uses the same ToLong conversion and logging as the electricity
            // value.
            if (altGasJahresverbrauch != GasJahresverbrauchLannenoTextBox.Value.ToLong())
            {
                checkChanges += Constants.enumm.Format54_1 + altGasJahresverbrauch.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altGasJahresverbrauch = GasJahresverbrauchLannenoTextBox.Value.ToLong();
                }
            }

            // These are nullable DateTime comparisons. Two nulls count as equal, while null
            // against a date, or two different dates, counts as a change. A null old value is
            // logged as an empty string, otherwise it is formatted with DatumFormat. Date entries
            // close with Format25_2 instead of Format4_2.
            if (altVertragVon != ((RadDateTimePicker)FirmaVertragVonGeneralDateTimePicker).NullableValue)
            {
                checkChanges += Constants.enumm.Format38_1 + (altVertragVon == null ? "" : ((DateTime)altVertragVon).ToString(Constants.enumm.DatumFormat)) + Constants.enumm.Format25_2;
                if (bInsert)
                {
                    altVertragVon = ((RadDateTimePicker)FirmaVertragVonGeneralDateTimePicker).NullableValue;
                }
            }

            // The contract end date uses the same nullable comparison and formatting as the
            // contract start.
            if (altVertragBis != ((RadDateTimePicker)FirmaVertragBisGeneralDateTimePicker).NullableValue)
            {
                checkChanges += Constants.enumm.Format38_2 + (altVertragBis == null ? "" : ((DateTime)altVertragBis).ToString(Constants.enumm.DatumFormat)) + Constants.enumm.Format25_2;
                if (bInsert)
                {
                    altVertragBis = ((RadDateTimePicker)FirmaVertragBisGeneralDateTimePicker).NullableValue;
                }
            }

            // The two GD dates and the signature date below repeat the nullable-date pattern with
            // their own opening constants.
            if (altGDVon != ((RadDateTimePicker)FirmaGDVonGeneralDateTimePicker).NullableValue)
            {
                checkChanges += Constants.enumm.Format39_1 + (altGDVon == null ? "" : ((DateTime)altGDVon).ToString(Constants.enumm.DatumFormat)) + Constants.enumm.Format25_2;
                if (bInsert)
                {
                    altGDVon = ((RadDateTimePicker)FirmaGDVonGeneralDateTimePicker).NullableValue;
                }
            }

            if (altGDBis != ((RadDateTimePicker)FirmaGDBisGeneralDateTimePicker).NullableValue)
            {
                checkChanges += Constants.enumm.Format39_2 + (altGDBis == null ? "" : ((DateTime)altGDBis).ToString(Constants.enumm.DatumFormat)) + Constants.enumm.Format25_2;
                if (bInsert)
                {
                    altGDBis = ((RadDateTimePicker)FirmaGDBisGeneralDateTimePicker).NullableValue;
                }
            }

            if (altGDUnterschrift != ((RadDateTimePicker)FirmaGDUnterschriftGeneralDateTimePicker).NullableValue)
            {
                checkChanges += Constants.enumm.Format40_1 + (altGDUnterschrift == null ? "" : ((DateTime)altGDUnterschrift).ToString(Constants.enumm.DatumFormat)) + Constants.enumm.Format25_2;
                if (bInsert)
                {
                    altGDUnterschrift = ((RadDateTimePicker)FirmaGDUnterschriftGeneralDateTimePicker).NullableValue;
                }
            }

            // The revenue and network fields are compared as raw text. "1000" and "1.000" count as
            // different even if they mean the same amount.
            if (altUmsatzW != this.txtUmsatzW.Text)
            {
                checkChanges += Constants.enumm.Format41_1 + altUmsatzW + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altUmsatzW = this.txtUmsatzW.Text;
                }
            }

            if (altUmsatzWE != this.txtUmsatzWE.Text)
            {
                checkChanges += Constants.enumm.Format42_1 + altUmsatzWE + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altUmsatzWE = this.txtUmsatzWE.Text;
                }
            }

            if (altUmsatzHT != this.txtUmsatzHT.Text)
            {
                checkChanges += Constants.enumm.Format43_1 + altUmsatzHT + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altUmsatzHT = this.txtUmsatzHT.Text;
                }
            }

            if (altGasVBLNetz != this.txtGas_VBL_Netz.Text)
            {
                checkChanges += Constants.enumm.Format44_1 + altGasVBLNetz + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altGasVBLNetz = this.txtGas_VBL_Netz.Text;
                }
            }
            // The remaining text boxes in this group follow the same raw-text pattern, each with
            // its own baseline field.
            if (altVPNr != this.txtVPNr.Text)
            {
                checkChanges += Constants.enumm.Format45_1 + altVPNr + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altVPNr = this.txtVPNr.Text;
                }
            }

            if (altUVP != this.txtUVP.Text)
            {
                checkChanges += Constants.enumm.Format46_1 + altUVP + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altUVP = this.txtUVP.Text;
                }
            }

            if (altURA != this.txtURA.Text)
            {
                checkChanges += Constants.enumm.Format47_1 + altURA + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altURA = this.txtURA.Text;
                }
            }

            if (altRA != this.txtRA.Text)
            {
                checkChanges += Constants.enumm.Format48_1 + altRA + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altRA = this.txtRA.Text;
                }
            }
            if (altTG != this.txtTG.Text)
            {
                checkChanges += Constants.enumm.Format49_1 + altTG + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altTG = this.txtTG.Text;
                }
            }
            if (altRL_S != this.txtRL_S.Text)
            {
                checkChanges += Constants.enumm.Format49_1 + altRL_S + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altRL_S = this.txtRL_S.Text;
                }
            }
            if (altTG_S != this.txtTG_S.Text)
            {
                checkChanges += Constants.enumm.Format49_1 + altTG_S + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altTG_S = this.txtTG_S.Text;
                }
            }

            // This block passes the combobox's displayed Text through isnullZahl, not its
            // SelectedValue as the drop-down blocks above do. The shipping method block below does
            // the same.
            if (altMitglied != sticheln.isnullZahl((this.mitgliedCombobox.Text)))
            {
                checkChanges += Constants.enumm.Format56_1 + altMitglied + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altMitglied = sticheln.isnullZahl((this.mitgliedCombobox.Text));
                }
            }

            if (altVersandart != sticheln.isnullZahl((this.cboVersandart.Text)))
            {
                checkChanges += Constants.enumm.Format57_1 + altVersandart + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altVersandart = sticheln.isnullZahl((this.cboVersandart.Text));
                }
            }

            // Checkbox states are compared as booleans. The old value is logged through
            // bool.ToString, so it appears as "True" or "False".
            if (altERechnung != ((RadCheckBox)E_RechnungCheckBox).Checked)
            {
                checkChanges += Constants.enumm.Format58_1 + altERechnung.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altERechnung = ((RadCheckBox)E_RechnungCheckBox).Checked;
                }
            }
            if (altUpload != ((RadCheckBox)UploadCheckBox).Checked)
            {
                checkChanges += Constants.enumm.Format52_1 + altUpload.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altUpload = ((RadCheckBox)UploadCheckBox).Checked;
                }
            }
            // cbMandatsreferenz is cast to RadCheckBox to read Checked, the same cast used for the
            // e-invoice and upload boxes.
            if (altMandatsreferenz != ((RadCheckBox)cbMandatsreferenz)
                .Checked)
            {
                checkChanges += Constants.enumm.Format59_1 + altMandatsreferenz.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altMandatsreferenz = ((RadCheckBox)cbMandatsreferenz)
                        .Checked;
                }
            }

            // The VD insurance and reference customer boxes are read directly without a cast, but
            // are otherwise handled like the other checkboxes.
            if (altVDVersicherung != chkVDVersicherung.Checked)
            {
                checkChanges += Constants.enumm.Format60_1 + altVDVersicherung.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altVDVersicherung = chkVDVersicherung.Checked;
                }
            }
            if (altRefKunde != this.chkRefKunde.Checked)
            {
                checkChanges += Constants.enumm.Format55_1 + altRefKunde.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altRefKunde = this.chkRefKunde.Checked;
                }
            }
            // This entry starts with VermerkTrennzeichen instead of a FormatNN_1 label. Like the
            // other blocks, the baseline is updated only when bInsert is true.
            if (altRAMahndaten != this.chkRAMahndaten.Checked)
            {
                checkChanges += Constants.enumm.VermerkTrennzeichen + altRAMahndaten.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altRAMahndaten = this.chkRAMahndaten.Checked;
                }
            }

            // The opt-in drop-down is the last field checked, so its entry, if any, ends the
            // returned text.
            if (altOptin != sticheln.isnullZahl(this.cboOptin.SelectedValue))
            {
                checkChanges += Constants.enumm.Format61_1 + altOptin + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    altOptin = sticheln.isnullZahl(this.cboOptin.SelectedValue);
                }
            }

            // The caller receives the text built above. In commit mode every differing baseline
            // has already been overwritten at this point.
            return checkChanges;
        }
    }
}
