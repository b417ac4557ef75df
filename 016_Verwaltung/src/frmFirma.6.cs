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
        /// Returns an empty string when no compared field differs from its baseline. With bInsert
        /// false the method only reports and leaves every baseline field as it was; with bInsert
        /// true it also takes all differing control values over, so an immediate second call
        /// returns an empty string for those fields.
        /// </summary>
        private string CheckChanges(bool bInsert)
        {
            // Every entry is built from a label constant, the old baseline value and a closing
            // constant, so the text lists previous values and not the new ones.
            string checkChanges = "";
            ClassSticheleien sticheln = new ClassSticheleien();
            Verwaltung.Controller.Classes.clsFunctions eopsql = new Verwaltung.Controller.Classes.clsFunctions();

            // Each block below compares one stored baseline field with the current control value,
            // appends the old value to the change text and, only when bInsert is true, copies the
            // new value into the baseline. The baseline is what the next call compares against.
            if (p1PbSYcly9 != ((DescriptionRadDropDownList<Lanneno.Company.Api.Model.Models.Company>)FirmennameRadDropDownList).GetText())
            {
                checkChanges += Constants.enumm.Format2_1 + p1PbSYcly9 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    p1PbSYcly9 = ((DescriptionRadDropDownList<Lanneno.Company.Api.Model.Models.Company>)FirmennameRadDropDownList).GetText();
                }
            }

            if (strTitel != txtTitel.Text)
            {
                checkChanges += Constants.enumm.Format3_1 + strTitel + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    strTitel = txtTitel.Text;
                }
            }

            if (Uglbw6O1h1 != DurxM8P7fG.Text)
            {
                checkChanges += Constants.enumm.Format5_1 + Uglbw6O1h1 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    Uglbw6O1h1 = DurxM8P7fG.Text;
                }
            }

            if (E49bKD9lgk != D4fxEHrHly.Text)
            {
                checkChanges += Constants.enumm.Format6_1 + E49bKD9lgk + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    E49bKD9lgk = D4fxEHrHly.Text;
                }
            }

            if (strName != txtName.Text)
            {
                checkChanges += Constants.enumm.Format4_1 + strName + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    strName = txtName.Text;
                }
            }

            if (xhRbV5BMrC != ILIxmq7Nrf.Text)
            {
                checkChanges += Constants.enumm.Format7_1 + xhRbV5BMrC + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    xhRbV5BMrC = ILIxmq7Nrf.Text;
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

            if (jfxbPpRlZg != Urgxe9K9nG.Text)
            {
                checkChanges += Constants.enumm.Format11_1 + jfxbPpRlZg + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    jfxbPpRlZg = Urgxe9K9nG.Text;
                }
            }

            // Address parts come from AdresseControl.Adresse and are compared field by field, so
            // each changed part produces its own entry.
            if (zvVbqLXvQk != AdresseControl.Adresse.AdressZusatz)
            {
                checkChanges += Constants.enumm.Format8_1 + zvVbqLXvQk + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    zvVbqLXvQk = AdresseControl.Adresse.AdressZusatz;
                }
            }

            if (fUrbLVri9Q != AdresseControl.Adresse.Strasse)
            {
                checkChanges += Constants.enumm.Format12_1 + fUrbLVri9Q + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    fUrbLVri9Q = AdresseControl.Adresse.Strasse;
                }
            }

            if (DxabITKMVZ != AdresseControl.Adresse.Postfach)
            {
                checkChanges += Constants.enumm.Format13_1 + DxabITKMVZ + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    DxabITKMVZ = AdresseControl.Adresse.Postfach;
                }
            }

            if (R5BbsG3qDb != AdresseControl.Adresse.PLZ)
            {
                checkChanges += Constants.enumm.Format14_1 + R5BbsG3qDb + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    R5BbsG3qDb = AdresseControl.Adresse.PLZ;
                }
            }

            if (r7wblWSq7d != AdresseControl.Adresse.Ort)
            {
                checkChanges += Constants.enumm.Format16_1 + r7wblWSq7d + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    r7wblWSq7d = AdresseControl.Adresse.Ort;
                }
            }

            // Phone and fax numbers are compared through FullNumber, so any change in the part
            // that FullNumber is built from counts as a change.
            if (DKNbFisVoq != TelefonNr1Control.FullNumber)
            {
                checkChanges += Constants.enumm.Format17_1 + DKNbFisVoq + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    DKNbFisVoq = TelefonNr1Control.FullNumber;
                }
            }

            if (aiabo84mo0 != TelefonNr2Control.FullNumber)
            {
                checkChanges += Constants.enumm.Format18_1 + aiabo84mo0 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    aiabo84mo0 = TelefonNr2Control.FullNumber;
                }
            }

            if (FgPbn6wI3G != TelefonNr3Control.FullNumber)
            {
                checkChanges += Constants.enumm.Format27_1 + FgPbn6wI3G + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    FgPbn6wI3G = TelefonNr3Control.FullNumber;
                }
            }

            if (WY0bWk73Kr != bUtxJEbkbg.Text)
            {
                checkChanges += Constants.enumm.Format19_1 + WY0bWk73Kr + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    WY0bWk73Kr = bUtxJEbkbg.Text;
                }
            }

            if (pjFbD2k4Qs != erWXYZoYtL.Text)
            {
                checkChanges += Constants.enumm.Format20_1 + pjFbD2k4Qs + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    pjFbD2k4Qs = erWXYZoYtL.Text;
                }
            }

            if (X4Ob0iAmGm != qtmxC0GNWf.Text)
            {
                checkChanges += Constants.enumm.Format9_1 + X4Ob0iAmGm + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    X4Ob0iAmGm = qtmxC0GNWf.Text;
                }
            }

            if (SvGbRNu35q != FaxNrControl.FullNumber)
            {
                checkChanges += Constants.enumm.Format25_1 + SvGbRNu35q + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    SvGbRNu35q = FaxNrControl.FullNumber;
                }
            }

            // The cast to Control means the comparison reads the base Text property of the e-mail
            // control.
            if (strEmail != ((System.Windows.Forms.Control)EmailLannenoEmailTextbox).Text)
            {
                checkChanges += Constants.enumm.Format28_1 + strEmail + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    strEmail = ((System.Windows.Forms.Control)EmailLannenoEmailTextbox).Text;
                }
            }

            // An empty customer number field is never reported and never copied into the baseline.
            // Clearing the field therefore leaves the stored number in place as the baseline.
            if (ijKbMc38mD != txtKdnr.Text && txtKdnr.Text != "")
            {
                checkChanges += Constants.enumm.Format29_1 + ijKbMc38mD + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    ijKbMc38mD = txtKdnr.Text;
                }
            }

            // Selection lists go through isnullZahl on both sides of the comparison and again when
            // saving. Baseline and control value are thus normalized the same way, and a list with
            // no selection compares consistently.
            if (w5AdBpXC5W != sticheln.isnullZahl(cboFunktionen.SelectedValue))
            {
                checkChanges += Constants.enumm.Format30_1 + w5AdBpXC5W + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    w5AdBpXC5W = sticheln.isnullZahl(cboFunktionen.SelectedValue);
                }
            }
            if (BKQd2ShJLj != sticheln.isnullZahl(Ejb4W8Mnkk.SelectedValue))
            {
                checkChanges += Constants.enumm.Format15_1 + BKQd2ShJLj + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    BKQd2ShJLj = sticheln.isnullZahl(Ejb4W8Mnkk.SelectedValue);
                }
            }

            if (NtndZVLfyR != sticheln.isnullZahl(cboSPAModusStrom.SelectedValue))
            {
                checkChanges += Constants.enumm.Format31_1 + NtndZVLfyR + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    NtndZVLfyR = sticheln.isnullZahl(cboSPAModusStrom.SelectedValue);
                }
            }

            if (AwFdawIVVB != sticheln.isnullZahl(cboSPAModusGas.SelectedValue))
            {
                checkChanges += Constants.enumm.Format32_1 + AwFdawIVVB + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    AwFdawIVVB = sticheln.isnullZahl(cboSPAModusGas.SelectedValue);
                }
            }

            if (Sw4dEQgOqt != sticheln.isnullZahl(cboSpaTyp.SelectedValue))
            {
                checkChanges += Constants.enumm.Format33_1 + Sw4dEQgOqt + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    Sw4dEQgOqt = sticheln.isnullZahl(cboSpaTyp.SelectedValue);
                }
            }

            if (Coad983q1g != sticheln.isnullZahl(((RadDropDownList)cboKundentyp).SelectedValue))
            {
                checkChanges += Constants.enumm.Format26_1 + Coad983q1g + Constants.enumm.Format4_2;

                // This flag is set only when the customer type changes and the newly chosen type
                // is Firma, and it is set even when bInsert is false. Nothing here resets it to
                // false. SelectedValue is read directly, without isnullZahl, when it is converted.
                if (((RadDropDownList)cboKundentyp).SelectedValue.ToInt() == (int)KundenArt.Firma) LaxdF1oDrq = true;

                if (bInsert)
                {
                    Coad983q1g = sticheln.isnullZahl(((RadDropDownList)cboKundentyp).SelectedValue);
                }

            }

            if (I1kd6OVsZV != sticheln.isnullZahl(hwGxrlaGH2.SelectedValue))
            {
                checkChanges += Constants.enumm.Format1_1 + I1kd6OVsZV + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    I1kd6OVsZV = sticheln.isnullZahl(hwGxrlaGH2.SelectedValue);
                }
            }

            if (tyQd3rdm4M != sticheln.isnullZahl(((RadDropDownList)cGT4guYAAT).SelectedValue))
            {
                checkChanges += Constants.enumm.Format34_1 + tyQd3rdm4M + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    tyQd3rdm4M = sticheln.isnullZahl(((RadDropDownList)cGT4guYAAT).SelectedValue);
                }
            }

            // The change text here uses strVIP, not the compared baseline field, so the text shows
            // whatever strVIP holds at this point.
            if (RYRdJCaWQE != sticheln.isnullZahl(cboVIP.SelectedValue))
            {
                checkChanges += Constants.enumm.Format35_1 + strVIP + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    RYRdJCaWQE = sticheln.isnullZahl(cboVIP.SelectedValue);
                }
            }

            if (HUQbiHtxnE != sticheln.isnullZahl(BASxxKmyva.SelectedValue))
            {
                // The text does not show the raw stored value. A lookup in the user table, with
                // the old value placed into the filter, supplies it, so each detected change of
                // this selection costs one database query.
                checkChanges += Constants.enumm.Format36_1 + eopsql.GetFeld(Constants.enumm.BenutzerTabelle, Constants.enumm.BenutzerID, Constants.enumm.BenutzerUserName + "='" + HUQbiHtxnE + "'") + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    HUQbiHtxnE = sticheln.isnullZahl(BASxxKmyva.SelectedValue);
                }
            }

            if (ea0dY7yp8I != PIJxuueyU2.Text)
            {
                checkChanges += Constants.enumm.Format22_1 + ea0dY7yp8I + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    ea0dY7yp8I = PIJxuueyU2.Text;
                }
            }

            if (fyHdpQf2eK != TelefaxEmailGeneralTextBox.Text)
            {
                checkChanges += Constants.enumm.Format21_1 + fyHdpQf2eK + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    fyHdpQf2eK = TelefaxEmailGeneralTextBox.Text;
                }
            }

            if (strIDAnrede != sticheln.isnullZahl((this.cboAnrede.SelectedValue)))
            {
                checkChanges += Constants.enumm.Format23_1 + strIDAnrede + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    strIDAnrede = sticheln.isnullZahl(this.cboAnrede.SelectedValue);
                }
            }

            // This entry uses the same label constant as the salutation entry above, so the two
            // changes cannot be told apart by their label.
            if (apybvKSZpS != sticheln.isnullZahl((this.lannenoPOADropDownList.SelectedValue)))
            {
                checkChanges += Constants.enumm.Format23_1 + apybvKSZpS + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    apybvKSZpS = sticheln.isnullZahl((this.lannenoPOADropDownList.SelectedValue));
                }
            }

            // The old status appears as the text from GetMitgliedsStatus rather than as its raw
            // number.
            if (W2hd7IJcGG != sticheln.isnullZahl(this.cboStatus.SelectedValue))
            {
                checkChanges += Constants.enumm.Format24_1 + sticheln.GetMitgliedsStatus(W2hd7IJcGG) + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    W2hd7IJcGG = sticheln.isnullZahl(this.cboStatus.SelectedValue);
                }
            }

            // Consumption values are compared as long. Text that converts to the same number, such
            // as "1000" and "01000", counts as unchanged.
            if (jnWbz3kNaR != StromJahresverbrauchLannenoTextBox.Value.ToLong())
            {
                checkChanges += Constants.enumm.Format53_1 + jnWbz3kNaR.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    jnWbz3kNaR = StromJahresverbrauchLannenoTextBox.Value.ToLong();
                }
            }

            if (Irtd1F6mBG != GasJahresverbrauchLannenoTextBox.Value.ToLong())
            {
                checkChanges += Constants.enumm.Format54_1 + Irtd1F6mBG.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    Irtd1F6mBG = GasJahresverbrauchLannenoTextBox.Value.ToLong();
                }
            }

            // The date fields are nullable. Null on either side differs from any date, while two
            // nulls count as equal. A null baseline appears as an empty string in the text, and
            // these entries close with Format25_2 instead of Format4_2.
            if (rBMdWXCiw8 != ((RadDateTimePicker)FirmaVertragVonGeneralDateTimePicker).NullableValue)
            {
                // The old date is formatted with DatumFormat. Only the null case is guarded before
                // the cast to DateTime.
                checkChanges += Constants.enumm.Format38_1 + (rBMdWXCiw8 == null ? "" : ((DateTime)rBMdWXCiw8).ToString(Constants.enumm.DatumFormat)) + Constants.enumm.Format25_2;
                if (bInsert)
                {
                    rBMdWXCiw8 = ((RadDateTimePicker)FirmaVertragVonGeneralDateTimePicker).NullableValue;
                }
            }

            if (mN3dD123T8 != ((RadDateTimePicker)FirmaVertragBisGeneralDateTimePicker).NullableValue)
            {
                checkChanges += Constants.enumm.Format38_2 + (mN3dD123T8 == null ? "" : ((DateTime)mN3dD123T8).ToString(Constants.enumm.DatumFormat)) + Constants.enumm.Format25_2;
                if (bInsert)
                {
                    mN3dD123T8 = ((RadDateTimePicker)FirmaVertragBisGeneralDateTimePicker).NullableValue;
                }
            }

            if (TUjd02Pynw != ((RadDateTimePicker)FirmaGDVonGeneralDateTimePicker).NullableValue)
            {
                checkChanges += Constants.enumm.Format39_1 + (TUjd02Pynw == null ? "" : ((DateTime)TUjd02Pynw).ToString(Constants.enumm.DatumFormat)) + Constants.enumm.Format25_2;
                if (bInsert)
                {
                    TUjd02Pynw = ((RadDateTimePicker)FirmaGDVonGeneralDateTimePicker).NullableValue;
                }
            }

            if (NLhdR2VFyI != ((RadDateTimePicker)FirmaGDBisGeneralDateTimePicker).NullableValue)
            {
                checkChanges += Constants.enumm.Format39_2 + (NLhdR2VFyI == null ? "" : ((DateTime)NLhdR2VFyI).ToString(Constants.enumm.DatumFormat)) + Constants.enumm.Format25_2;
                if (bInsert)
                {
                    NLhdR2VFyI = ((RadDateTimePicker)FirmaGDBisGeneralDateTimePicker).NullableValue;
                }
            }

            if (gxDdMr6qBL != ((RadDateTimePicker)FirmaGDUnterschriftGeneralDateTimePicker).NullableValue)
            {
                checkChanges += Constants.enumm.Format40_1 + (gxDdMr6qBL == null ? "" : ((DateTime)gxDdMr6qBL).ToString(Constants.enumm.DatumFormat)) + Constants.enumm.Format25_2;
                if (bInsert)
                {
                    gxDdMr6qBL = ((RadDateTimePicker)FirmaGDUnterschriftGeneralDateTimePicker).NullableValue;
                }
            }

            if (UcsdN5Qdbg != this.txtUmsatzW.Text)
            {
                checkChanges += Constants.enumm.Format41_1 + UcsdN5Qdbg + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    UcsdN5Qdbg = this.txtUmsatzW.Text;
                }
            }

            if (TS7dh7Hk8r != this.txtUmsatzWE.Text)
            {
                checkChanges += Constants.enumm.Format42_1 + TS7dh7Hk8r + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    TS7dh7Hk8r = this.txtUmsatzWE.Text;
                }
            }

            if (xEjdtNg0FK != this.txtUmsatzHT.Text)
            {
                checkChanges += Constants.enumm.Format43_1 + xEjdtNg0FK + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    xEjdtNg0FK = this.txtUmsatzHT.Text;
                }
            }

            if (cNDduRvyca != this.txtGas_VBL_Netz.Text)
            {
                checkChanges += Constants.enumm.Format44_1 + cNDduRvyca + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    cNDduRvyca = this.txtGas_VBL_Netz.Text;
                }
            }
            if (H8LbTuGECL != this.txtVPNr.Text)
            {
                checkChanges += Constants.enumm.Format45_1 + H8LbTuGECL + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    H8LbTuGECL = this.txtVPNr.Text;
                }
            }

            if (ElibcESDm9 != this.txtUVP.Text)
            {
                checkChanges += Constants.enumm.Format46_1 + ElibcESDm9 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    ElibcESDm9 = this.txtUVP.Text;
                }
            }

            if (MUfbmNd43v != this.txtURA.Text)
            {
                checkChanges += Constants.enumm.Format47_1 + MUfbmNd43v + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    MUfbmNd43v = this.txtURA.Text;
                }
            }

            if (frqb5s0N5w != this.txtRA.Text)
            {
                checkChanges += Constants.enumm.Format48_1 + frqb5s0N5w + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    frqb5s0N5w = this.txtRA.Text;
                }
            }
            // These three fields share the Format49_1 label, so their entries read alike in the
            // change text.
            if (GNEbeHcme2 != this.txtTG.Text)
            {
                checkChanges += Constants.enumm.Format49_1 + GNEbeHcme2 + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    GNEbeHcme2 = this.txtTG.Text;
                }
            }
            if (R8FbgQrbig != this.txtRL_S.Text)
            {
                checkChanges += Constants.enumm.Format49_1 + R8FbgQrbig + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    R8FbgQrbig = this.txtRL_S.Text;
                }
            }
            if (rTvbU9taZs != this.txtTG_S.Text)
            {
                checkChanges += Constants.enumm.Format49_1 + rTvbU9taZs + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    rTvbU9taZs = this.txtTG_S.Text;
                }
            }

            // These two lists compare the displayed Text passed through isnullZahl, not
            // SelectedValue as the other lists do. The baseline therefore follows whatever
            // isnullZahl makes of the display text.
            if (oMFd8qHyUe != sticheln.isnullZahl((this.mitgliedCombobox.Text)))
            {
                checkChanges += Constants.enumm.Format56_1 + oMFd8qHyUe + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    oMFd8qHyUe = sticheln.isnullZahl((this.mitgliedCombobox.Text));
                }
            }

            if (yO2dCvij4U != sticheln.isnullZahl((this.cboVersandart.Text)))
            {
                checkChanges += Constants.enumm.Format57_1 + yO2dCvij4U + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    yO2dCvij4U = sticheln.isnullZahl((this.cboVersandart.Text));
                }
            }

            // Check box states are compared as bool. The text shows the old state as
            // bool.ToString(), which is "True" or "False".
            if (E9gdvgm89R != ((RadCheckBox)E_RechnungCheckBox).Checked)
            {
                checkChanges += Constants.enumm.Format58_1 + E9gdvgm89R.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    E9gdvgm89R = ((RadCheckBox)E_RechnungCheckBox).Checked;
                }
            }
            if (Vd5dIuHk5N != ((RadCheckBox)UploadCheckBox).Checked)
            {
                checkChanges += Constants.enumm.Format52_1 + Vd5dIuHk5N.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    Vd5dIuHk5N = ((RadCheckBox)UploadCheckBox).Checked;
                }
            }
            // The state of the mandate reference check box is kept as a bool baseline in the same
            // way as the other check boxes.
            if (RRadq9ncnv != ((RadCheckBox)cbMandatsreferenz)
                .Checked)
            {
                checkChanges += Constants.enumm.Format59_1 + RRadq9ncnv.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    RRadq9ncnv = ((RadCheckBox)cbMandatsreferenz)
                        .Checked;
                }
            }

            if (xbZdLU5KUa != Wj7XyjaBY0.Checked)
            {
                checkChanges += Constants.enumm.Format60_1 + xbZdLU5KUa.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    xbZdLU5KUa = Wj7XyjaBY0.Checked;
                }
            }
            if (vRWdVFFmPd != this.i1R4YDcGbT.Checked)
            {
                checkChanges += Constants.enumm.Format55_1 + vRWdVFFmPd.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    vRWdVFFmPd = this.i1R4YDcGbT.Checked;
                }
            }
            // This entry starts with VermerkTrennzeichen instead of a FormatNN_1 label. Like the
            // other blocks, the baseline is updated only when bInsert is true.
            if (ydMdPFulbC != this.RiMXDVgJLK.Checked)
            {
                checkChanges += Constants.enumm.VermerkTrennzeichen + ydMdPFulbC.ToString() + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    ydMdPFulbC = this.RiMXDVgJLK.Checked;
                }
            }

            // This opt-in comparison is the last one. The order of the blocks sets the order of
            // entries in the returned text.
            if (YPxbk63JZd != sticheln.isnullZahl(this.cboOptin.SelectedValue))
            {
                checkChanges += Constants.enumm.Format61_1 + YPxbk63JZd + Constants.enumm.Format4_2;
                if (bInsert)
                {
                    YPxbk63JZd = sticheln.isnullZahl(this.cboOptin.SelectedValue);
                }
            }

            return checkChanges;
        }
    }
}
