/*
 * Applies changes from this form to the grid rows the user has selected. Each row identifies an
 * Abnahmestelle by an ID cell and has a type cell, whose text is compared with localized resource
 * strings to choose a branch. One path writes confirmation data (status, dates, file reference)
 * for each row, either through the Strom and Gas clients or, for the third type, through a
 * generated SQL update. It then runs the creditworthiness workflow and writes a protocol entry
 * before reloading the grid. Other paths save the Leistungsentgelt selection, store surcharges
 * after the surcharge manager checks them, and insert second surcharges, all reading their input
 * from the form's controls at the moment of the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno;
using lanneno.Abnahmestellen.Aufschlaege;
using lanneno.Data.Entities.Abrechnung;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Enums;
using lanneno.Data.Models.Aufschlag;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.UserAgreement;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.BonitaetCenter;
using lanneno.User;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public partial class frmMassenaenderungAS : Form
    {
        #region Checkbox Events
        /// <summary>
        /// Builds one confirmation text for the sections whose checkboxes are enabled, asks the
        /// user, then updates every selected row and reloads the data. When pClearFormscontrols is
        /// true, the Nachgereicht dates are added to the text, stored and logged. When it is false,
        /// an extra ShowContext confirmation is required first, but only if at least one section is
        /// enabled.
        /// </summary>
        private void CbxDatumNachgereicht(bool pClearFormscontrols)
        {
            string Markup = LANNENO.UI.Winforms.Loc_.LAR(4415);

            if (cbxBonsherpaChanged.Enabled)
            {
                string myParameter = LANNENO.UI.Winforms.Loc_.LAR(4416);
                if (pClearFormscontrols)
                {
                    // The suffix is appended before string.Format runs, so it becomes part of the
                    // format string and is filled from the same three arguments.
                    myParameter += LANNENO.UI.Winforms.Loc_.LAR(4417) + dtpNachgereichtAm.Value.ToShortDateString();
                }
                // Each section reads its own label, status combo and date picker, and formats the
                // date with a format string taken from the resources.
                myParameter = string.Format(myParameter, rtlabelMaSABNRbonSherpa.Text, cmbMaSAStatBonSherpa.Text, dtpBonSherpaEingangsdatum.Value.ToString(LANNENO.UI.Winforms.Loc_.LAR(4418)));
                Markup += LANNENO.UI.Winforms.Loc_.LAR(4419) + myParameter;
            }

            if (cbxGasNachgereichtChanged.Enabled)
            {
                string myParameter = LANNENO.UI.Winforms.Loc_.LAR(4420);
                if (pClearFormscontrols)
                {
                    myParameter += LANNENO.UI.Winforms.Loc_.LAR(4421) + dtpGasNachgereichtAm.Value.ToShortDateString();
                }
                myParameter = string.Format(myParameter, rtlabelMaSABNRGas.Text, cmbMaSAStatusGas.Text, dtpGasDlAbgabedatum.Value.ToString(LANNENO.UI.Winforms.Loc_.LAR(4422)));
                Markup += LANNENO.UI.Winforms.Loc_.LAR(4423) + myParameter;
            }

            if (cbxABnrKanzleiChanged.Enabled)
            {
                string myParameter = LANNENO.UI.Winforms.Loc_.LAR(4424);
                if (pClearFormscontrols)
                {
                    myParameter += LANNENO.UI.Winforms.Loc_.LAR(4425) + dtpNachgereichtAmKanz.Value.ToShortDateString();
                }
                myParameter = string.Format(myParameter, rtlabelMaSABNRKanzlei.Text, cmbMaSAStatKanzlei.Text, dtpKanzleieingangsdatum.Value.ToString(LANNENO.UI.Winforms.Loc_.LAR(4426)));
                Markup += LANNENO.UI.Winforms.Loc_.LAR(4427) + myParameter;
            }

            if (!pClearFormscontrols)
            {
                // If no section is enabled, the ShowContext step is skipped and only the question
                // below is asked.
                if (cbxBonsherpaChanged.Enabled || cbxGasNachgereichtChanged.Enabled || cbxABnrKanzleiChanged.Enabled)
                {
                    if (ShowContext() != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }

            // Declining here leaves every row unchanged, because nothing has been written before
            // this point.
            if (MessageBoxLanneno.ShowQuestionMessage(Markup + LANNENO.UI.Winforms.Loc_.LAR(4428)) != DialogResult.Yes)
            {
                return;
            }

            // One helper instance serves the whole loop, both for the SQL branch and for the
            // protocol writes.
            MassenaenderungHelper myMassenaenderung = new MassenaenderungHelper();

            foreach (GridViewRowInfo myRow in GetGridviewSelectedRows())
            {
                // These values are reset for each row. For a row that matches none of the three
                // type markers they stay empty and Unknown, and a protocol entry is still written
                // with these values.
                string ASStatus = "";
                string myEingangsdatum = "";
                string myNachgereichtAm = "";
                UserAgreementReferenceType myType = UserAgreementReferenceType.Unknown;
                long myAbnahmestellenID = myRow.Cells[LANNENO.UI.Winforms.Loc_.LAR(4429)].Value.ToLong();
                // The cell value is cast to object and ToString is called on it, so a null value
                // in the type cell throws here.
                string myProtokollText = ((object)myRow.Cells[LANNENO.UI.Winforms.Loc_.LAR(4430)].Value).ToString();
                if (myProtokollText == LANNENO.UI.Winforms.Loc_.LAR(4445))
                {
                    myType = UserAgreementReferenceType.AbnahmestelleStromBestaetigung;

                    var myStrom = mStromAbnahmestelleClient.GetStromAS(myAbnahmestellenID);
                    // If loading fails, the row is not updated, but status and date are still
                    // taken from the controls below, so the protocol text is built from the
                    // control values either way.
                    if (!myStrom.IsError)
                    {

                        myStrom.Value.AbgabeSherpa = dtpBonSherpaEingangsdatum.Value;
                        myStrom.Value.ASStatusID = cmbMaSAStatBonSherpa.SelectedValue.ToInt();

                        // An empty or whitespace file reference leaves the stored
                        // AktenzeichenKanzlei as it is instead of clearing it.
                        if (!string.IsNullOrWhiteSpace(txtAkzKanzlei.Text))
                        {
                            myStrom.Value.AktenzeichenKanzlei = txtAkzKanzlei.Text;
                        }

                        if (pClearFormscontrols)
                        {
                            // Only the date part is stored, while the protocol receives the short
                            // date string.
                            myStrom.Value.Nachgereichtam = dtpNachgereichtAm.Value.Date;
                            myNachgereichtAm = dtpNachgereichtAm.Value.ToShortDateString();
                        }
                        mStromAbnahmestelleClient.UpdateStromAS(myStrom.Value);
                    }

                    ASStatus = cmbMaSAStatBonSherpa.Text;
                    myEingangsdatum = dtpBonSherpaEingangsdatum.Value.ToString(LANNENO.UI.Winforms.Loc_.LAR(4431));
                }
                else if (myProtokollText == LANNENO.UI.Winforms.Loc_.LAR(4469))
                {
                    myType = UserAgreementReferenceType.AbnahmestelleGasBestaetigung;

                    var myGas = mGasAbnahmestelleClient.GetGasAS(myAbnahmestellenID);
                    if (!myGas.IsError)
                    {
                        myGas.Value.DLAbgabedatum = dtpGasDlAbgabedatum.Value;
                        myGas.Value.ASStatusID = cmbMaSAStatusGas.SelectedValue.ToInt();

                        if (!string.IsNullOrWhiteSpace(txtAkzKanzleiGas.Text))
                        {
                            myGas.Value.AktenzeichenKanzlei = txtAkzKanzleiGas.Text;
                        }
                        if (pClearFormscontrols)
                        {
                            myGas.Value.Nachgereichtam = dtpGasNachgereichtAm.Value.Date;
                            myNachgereichtAm = dtpGasNachgereichtAm.Value.ToShortDateString();
                        }
                        mGasAbnahmestelleClient.UpdateGasAS(myGas.Value);
                    }

                    ASStatus = cmbMaSAStatusGas.Text;
                    myEingangsdatum = dtpGasDlAbgabedatum.Value.ToString(LANNENO.UI.Winforms.Loc_.LAR(4432));
                }
                else if (myProtokollText == LANNENO.UI.Winforms.Loc_.LAR(4470))
                {
                    // This type has no client call. A column list and a WHERE list are passed to
                    // clsSQLGen, which builds an UPDATE statement that the helper then executes.
                    List<SQLColumns> myColumnsToupdate = new List<SQLColumns>();
                    List<SQLColumns> myWhereParameter = new List<SQLColumns>();

                    myColumnsToupdate.Add(new SQLColumns(LANNENO.UI.Winforms.Loc_.LAR(4433), myMassenaenderung.MaybeNull(dtpKanzleieingangsdatum.NullableValue)));

                    myColumnsToupdate.Add(new SQLColumns(LANNENO.UI.Winforms.Loc_.LAR(4434), myMassenaenderung.ValueOrNull(cmbMaSAStatKanzlei.SelectedValue)));

                    // In this branch the Nachgereicht value is the short date string passed
                    // through MaybeNull, not a DateTime as in the other two branches.
                    if (pClearFormscontrols)
                    {
                        myNachgereichtAm = dtpNachgereichtAmKanz.Value.ToShortDateString();
                        SQLColumns myNachgereichtam = new SQLColumns(LANNENO.UI.Winforms.Loc_.LAR(4435), myMassenaenderung.MaybeNull(myNachgereichtAm));
                        myColumnsToupdate.Add(myNachgereichtam);
                    }

                    // As in the other branches, a blank file reference adds no column, so the
                    // stored value remains.
                    if (!string.IsNullOrWhiteSpace(txtMaSAAktzKanzlei.Text))
                    {
                        myColumnsToupdate.Add(new SQLColumns(LANNENO.UI.Winforms.Loc_.LAR(4436), txtMaSAAktzKanzlei.Text));
                    }

                    ASStatus = cmbMaSAStatKanzlei.Text;
                    myEingangsdatum = dtpKanzleieingangsdatum.Value.ToString(LANNENO.UI.Winforms.Loc_.LAR(4437));
                    // The WHERE value is taken from a row cell as it is, without conversion.
                    myWhereParameter.Add(new SQLColumns(LANNENO.UI.Winforms.Loc_.LAR(4438), myRow.Cells[LANNENO.UI.Winforms.Loc_.LAR(4439)].Value));
                    string myQuery = clsSQLGen.GenerateUpdateQuery(LANNENO.UI.Winforms.Loc_.LAR(4440), myColumnsToupdate, myWhereParameter);
                    myMassenaenderung.ExecuteSQL(myQuery);
                }
                string myProtkoll = LANNENO.UI.Winforms.Loc_.LAR(4441);

                // As in the confirmation text, the suffix joins the format string before the three
                // values are inserted.
                if (pClearFormscontrols)
                {
                    myProtkoll += LANNENO.UI.Winforms.Loc_.LAR(4442) + myNachgereichtAm;
                }

                myProtkoll = string.Format(myProtkoll, myAbnahmestellenID, ASStatus, myEingangsdatum);
                // mKundenID is passed as the third argument. For rows of the third type or of
                // unknown types, myType is still Unknown, so the call returns at once.
                SetAbschlagfaelligkeitStromGas(myType, myAbnahmestellenID, mKundenID);
                // The protocol entry is written for every selected row, whichever branch ran.
                myMassenaenderung.WriteToProtocol(43, mKundenID.ToString(), myProtkoll, Name, myAbnahmestellenID.ToString());
            }

            // The grid is reloaded once, after all rows, so it shows the stored values.
            LoadData();
        }
        #endregion
        /// <summary>
        /// Sets the selected Leistungsentgelt type on each selected Strom or Gas row, using the
        /// Strom or Gas dropdown according to the row's type cell. Rows of other types are left
        /// alone, and rows that fail to load are skipped with continue.
        /// </summary>
        private void SpeichernLeistungsentgelt()
        {
            foreach (GridViewRowInfo myRow in GetGridviewSelectedRows())
            {
                var aSID = myRow.Cells[LANNENO.UI.Winforms.Loc_.LAR(4443)].Value.ToLong();
                string myArt = ((object)myRow.Cells[LANNENO.UI.Winforms.Loc_.LAR(4444)].Value).ToString();
                if (myArt == LANNENO.UI.Winforms.Loc_.LAR(4445))
                {
                    var Strom = mStromAbnahmestelleClient.GetStromAS(aSID);
                    if (Strom.IsError) continue;
                    Strom.Value.LeistungsentgeltArtID = ddlLeistungsentgeltStrom.SelectedValue.ToIntNullableAware();
                    mStromAbnahmestelleClient.UpdateStromAS(Strom.Value);
                }
                else if (myArt == LANNENO.UI.Winforms.Loc_.LAR(4469))
                {
                    var Gas = mGasAbnahmestelleClient.GetGasAS(aSID);
                    if (Gas.IsError) continue;
                    Gas.Value.LeistungsentgeltArtID = ddlLeistungsentgeltGas.SelectedValue.ToIntNullableAware();
                    mGasAbnahmestelleClient.UpdateGasAS(Gas.Value);
                }
            }
        }

        /// <summary>
        /// Binds the Aussteuerung options from the service to the combo box. The flag is set only
        /// after the DataSource has been assigned.
        /// </summary>
        private void InitComboBoxAussteuerung()
        {
            ddlCbAussteuerung.DataSource = mAussteuerungsService.AussteuerungsOptionen;
            mAussteuerungInitialisiert = true;
        }
        /// <summary>
        /// Runs the creditworthiness workflow for one Abnahmestelle, using the status currently
        /// selected in the matching combo box. It does nothing for Unknown and throws for any type
        /// other than the Strom and Gas confirmations.
        /// </summary>
        private void SetAbschlagfaelligkeitStromGas(UserAgreementReferenceType inType, long inAbnahmestellenID, long inBenutzerID)
        {
            if (inType == UserAgreementReferenceType.Unknown)
            {
                return;
            }

            // The workflow also receives the ID of the logged-in user; its last constructor
            // argument is null.
            var myWorkflow = new BonitaetsdatenWorkflow(inType, inAbnahmestellenID, inBenutzerID, CurrentUser.Instance.GetIDUser(), null);

            int myAktuellerBonitaetsstatus;
            switch (inType)
            {
                case UserAgreementReferenceType.AbnahmestelleStromBestaetigung:
                    myAktuellerBonitaetsstatus = cmbMaSAStatBonSherpa.SelectedValue.ToInt();
                    break;
                case UserAgreementReferenceType.AbnahmestelleGasBestaetigung:
                    myAktuellerBonitaetsstatus = cmbMaSAStatusGas.SelectedValue.ToInt();
                    break;
                default:
                    throw new UnhandledEnumValueException(inType);
            }

            // The combo's integer value is cast directly to AbnahmestellenStatus, so the combo
            // values must match the numbers of that enum.
            myWorkflow.SetAbschlagfaelligkeitStromGas((AbnahmestellenStatus)myAktuellerBonitaetsstatus);
        }
        /// <summary>
        /// Validates the surcharge inputs before saving. It returns Cancel, OK, or the user's
        /// OK/Cancel answer.
        /// </summary>
        private DialogResult CheckDate()
        {
            // Compares whole months only. A validity date on the first of the current month passes
            // even when today is later in that month, while any day of an earlier month is
            // rejected. Disabled pickers are ignored.
            if ((dtpStromAufschlagGueltigkeit.Enabled && DateTimeExtensions.FirstDayOfMonth(dtpStromAufschlagGueltigkeit.Value) < DateTimeExtensions.FirstDayOfMonth(DateTime.Now)) || (dtpGasAufschlagGueltigkeit.Enabled && DateTimeExtensions.FirstDayOfMonth(dtpGasAufschlagGueltigkeit.Value) < DateTimeExtensions.FirstDayOfMonth(DateTime.Now)))
            {
                MessageBoxLanneno.ShowWarningMessage(LANNENO.UI.Winforms.Loc_.LAR(4446));
                return DialogResult.Cancel;
            }

            // A zero first or second surcharge is not an error but needs confirmation. The
            // second-surcharge fields are checked only when the matching first-surcharge control
            // is enabled.
            if ((cbStromAufschlag.Enabled &&
                 (cbStromAufschlag.Value == 0.00m || cbxZweiterStromAufschlag.Value == 0.00m)) ||
                (cbGasAufschlag.Enabled &&
                 (cbGasAufschlag.Value == 0.00m || cbxZweiterGasAufschlag.Value == 0.00m)))
            {
                return MessageBoxLanneno.ShowQuestionMessage(LANNENO.UI.Winforms.Loc_.LAR(4447), MessageBoxButtons.OKCancel);
            }

            return DialogResult.OK;
        }
        /// <summary>
        /// Loads the customer's consumption and member category once and uses the same selected
        /// rows for both the Strom save and the Gas save, Strom first. A cancel in the Strom part
        /// does not stop the Gas part, because each is its own method.
        /// </summary>
        private void SaveAccountProtocol()
        {
            var myCustomer = lanneno.Data.Repositories.Kunden.KundenRepository.GetVerbrauchUndKategorien(mKundenID);
            var myGridViewRowInfos = GetGridviewSelectedRows();

            SaveStromProtocol(myCustomer, myGridViewRowInfos);
            SaveGasProtocol(myCustomer, myGridViewRowInfos);
        }
        /// <summary>
        /// Saves the Gas surcharge for the selected Gas rows if the change combo contains the Gas
        /// entry and the value is above zero. AufschlagPruefen decides from the member category and
        /// the yearly consumption whether the code saves, asks first, or refuses.
        /// </summary>
        private void SaveGasProtocol(KundeEntity myCustomer, IEnumerable<GridViewRowInfo> inGridViewRowInfos)
        {
            if (cmbAufschlagsaenderung.ContainsValue(LANNENO.UI.Winforms.Loc_.LAR(4451)) && cbGasAufschlag.Value > 0.00m)
            {
                var myAufschlagres = mAufschlagManager.AufschlagPruefen(enumProduct.Gas, myCustomer.IDGasMitgliederkategorie, myCustomer.SummeGasVerbrauch, cbGasAufschlag.Value);
                var myAufschlagResult = myAufschlagres.AufschlagResult;
                // NichtErlaubt shows the allowed minimum and maximum and saves nothing.
                // ErlaubtNachfrageBeimAg saves only after a Yes,
                // ErlaubtUeberschreitungMailAusloesen saves without asking, and Erlaubt shows a
                // message and saves nothing.
                switch (myAufschlagResult)
                {
                    case AufschlagResult.NichtErlaubt:
                        MessageBoxLanneno.ShowExclamationMessage(string.Format(LANNENO.UI.Winforms.Loc_.LAR(4452), myAufschlagres.MinimalerAufschlag, myAufschlagres.MaximalerAufschlag));
                        return;
                    case AufschlagResult.ErlaubtNachfrageBeimAg:
                    case AufschlagResult.ErlaubtUeberschreitungMailAusloesen:
                        if (myAufschlagres.AufschlagResult == AufschlagResult.ErlaubtNachfrageBeimAg && MessageBoxLanneno.ShowQuestionMessage(string.Format(LANNENO.UI.Winforms.Loc_.LAR(4453), myAufschlagres.MinimalerAufschlag, myAufschlagres.MaximalerAufschlag)) != DialogResult.Yes)
                        {
                            return;
                        }
                        // Rows are filtered by comparing the type cell with a resource string, so
                        // rows of other types get no Gas surcharge.
                        foreach (var myRow in inGridViewRowInfos.Where(x => ((object)x.Cells[LANNENO.UI.Winforms.Loc_.LAR(4454)].Value).ToString() == LANNENO.UI.Winforms.Loc_.LAR(4455)))
                        {
                            long myAbnahmestellenID = Convert.ToInt64(myRow.Cells[LANNENO.UI.Winforms.Loc_.LAR(4456)].Value);
                            // The Leistungsentgelt selection is read inside the loop and stored
                            // with each surcharge.
                            LeistungsentgeltArt? myLeistungsentgeltArt = (LeistungsentgeltArt?)ddlLeistungsentgeltGas.SelectedValue.ToIntNullableAware();
                            // CheckData is false. The value was checked once above by
                            // AufschlagPruefen, not for each row.
                            UpdateAufschlag myAufschlag = new UpdateAufschlag()
                            {
                                GueltigAb = dtpGasAufschlagGueltigkeit.Value,
                                Produkt = enumProduct.Gas,
                                MitgliederKategorieID = myCustomer.IDGasMitgliederkategorie,
                                SummeJahresVerbrauch = myCustomer.SummeGasVerbrauch,
                                AufschlagsWert = cbGasAufschlag.Value,
                                AsId = myAbnahmestellenID,
                                Leistungsentgelt = myLeistungsentgeltArt,
                                CheckData = false,
                                UserId = CurrentUser.Instance.GetIDUser()
                            };
                            mAufschlagManager.InsertUpdateAbschlaege(myAufschlag);
                        }
                        break;
                    case AufschlagResult.Erlaubt:
                        MessageBoxLanneno.ShowExclamationMessage(LANNENO.UI.Winforms.Loc_.LAR(4457));
                        return;
                    // Any result value not handled above throws instead of being ignored.
                    default:
                        throw new UnhandledEnumValueException(myAufschlagres.AufschlagResult);
                }
            }
        }
        /// <summary>
        /// Follows the same flow as the Gas save, using the Strom member category, the Strom
        /// consumption and the Strom controls. Here the type filter is applied inside the loop.
        /// </summary>
        private void SaveStromProtocol(KundeEntity myCustomer, IEnumerable<GridViewRowInfo> inGridViewRowInfos)
        {
            if (cmbAufschlagsaenderung.ContainsValue(LANNENO.UI.Winforms.Loc_.LAR(4458)) && cbStromAufschlag.Value > 0.00m)
            {
                var myAufschlagres = mAufschlagManager.AufschlagPruefen(enumProduct.Strom, myCustomer.IDMitgliederkategorie, myCustomer.SummeVerbrauch, cbStromAufschlag.Value);
                var myAufschlagResult = myAufschlagres.AufschlagResult;
                switch (myAufschlagResult)
                {
                    case AufschlagResult.NichtErlaubt:
                        MessageBoxLanneno.ShowExclamationMessage(string.Format(LANNENO.UI.Winforms.Loc_.LAR(4459), myAufschlagres.MinimalerAufschlag, myAufschlagres.MaximalerAufschlag));
                        return;
                    case AufschlagResult.ErlaubtNachfrageBeimAg:
                    case AufschlagResult.ErlaubtUeberschreitungMailAusloesen:
                        if (myAufschlagres.AufschlagResult == AufschlagResult.ErlaubtNachfrageBeimAg && MessageBoxLanneno.ShowQuestionMessage(string.Format(LANNENO.UI.Winforms.Loc_.LAR(4460), myAufschlagres.MinimalerAufschlag, myAufschlagres.MaximalerAufschlag)) != DialogResult.Yes)
                        {
                            return;
                        }

                        foreach (var myRow in inGridViewRowInfos)
                        {
                            // Convert.ToInt64 runs for every selected row, including rows that the
                            // type check below then skips.
                            long myAbnahmestellenID = Convert.ToInt64(myRow.Cells[LANNENO.UI.Winforms.Loc_.LAR(4461)].Value);
                            if (((object)myRow.Cells[LANNENO.UI.Winforms.Loc_.LAR(4462)].Value).ToString() == LANNENO.UI.Winforms.Loc_.LAR(4463))
                            {
                                LeistungsentgeltArt? myLeistungsentgeltArt = (LeistungsentgeltArt?)ddlLeistungsentgeltStrom.SelectedValue.ToIntNullableAware();
                                UpdateAufschlag myAufschlag = new UpdateAufschlag()
                                {
                                    GueltigAb = dtpStromAufschlagGueltigkeit.Value,
                                    Produkt = enumProduct.Strom,
                                    MitgliederKategorieID = myCustomer.IDMitgliederkategorie,
                                    SummeJahresVerbrauch = myCustomer.SummeVerbrauch,
                                    AufschlagsWert = cbStromAufschlag.Value,
                                    AsId = myAbnahmestellenID,
                                    Leistungsentgelt = myLeistungsentgeltArt,
                                    CheckData = false,
                                    UserId = CurrentUser.Instance.GetIDUser()
                                };
                                mAufschlagManager.InsertUpdateAbschlaege(myAufschlag);
                            }
                        }
                        break;
                    case AufschlagResult.Erlaubt:
                        MessageBoxLanneno.ShowExclamationMessage(LANNENO.UI.Winforms.Loc_.LAR(4464));
                        return;
                    default:
                        throw new UnhandledEnumValueException(myAufschlagres.AufschlagResult);
                }
            }
        }
        #region DatenÄnderungen -> Button Save oder bla
        /// <summary>
        /// Inserts a second surcharge for each selected row whose type matches one of two markers
        /// and whose matching second-surcharge value is above zero. It reads both the Strom and the
        /// Gas second-surcharge fields.
        /// </summary>
        private void SpeicherungNeuerAbnahmestellenDatenGas()
        {
            foreach (var myRow in GetGridviewSelectedRows())
            {
                long myAbnahmestellenID = Convert.ToInt64(myRow.Cells[LANNENO.UI.Winforms.Loc_.LAR(4465)].Value);
                if (((object)myRow.Cells[LANNENO.UI.Winforms.Loc_.LAR(4466)].Value).ToString() == LANNENO.UI.Winforms.Loc_.LAR(4467) && cbxZweiterStromAufschlag.Value > 0.00m)
                {
                    // The entry starts on the first day of the validity month and has no end,
                    // because GueltigBis is DateTime.MaxValue. For example, a validity date in the
                    // middle of a month becomes the first of that month.
                    AbrechnungsaufschlagZweite myEntity = new AbrechnungsaufschlagZweite()
                    {
                        EoptAufschlagInCent = cbxZweiterStromAufschlag.Value,
                        GueltigVon = DateTimeExtensions.FirstDayOfMonth(dtpStromAufschlagGueltigkeit.Value),
                        GueltigBis = DateTime.MaxValue,
                        IDAbnahmestelle = myAbnahmestellenID,
                        IDProdukt = 1
                    };

                    // Each insert also records the ID of the logged-in user.
                    mAufschlagManager.InsertZweiterAufschlag(myEntity, CurrentUser.Instance.GetIDUser());
                }
                else if (((object)myRow.Cells[LANNENO.UI.Winforms.Loc_.LAR(4468)].Value).ToString() == LANNENO.UI.Winforms.Loc_.LAR(4469) && cbxZweiterGasAufschlag.Value > 0.00m)
                {
                    // This entry uses the Gas picker, the Gas value and product ID 2, while the
                    // entry above uses product ID 1.
                    AbrechnungsaufschlagZweite myEntity = new AbrechnungsaufschlagZweite()
                    {
                        EoptAufschlagInCent = cbxZweiterGasAufschlag.Value,
                        GueltigVon = DateTimeExtensions.FirstDayOfMonth(dtpGasAufschlagGueltigkeit.Value),
                        GueltigBis = DateTime.MaxValue,
                        IDAbnahmestelle = myAbnahmestellenID,
                        IDProdukt = 2
                    };

                    mAufschlagManager.InsertZweiterAufschlag(myEntity, CurrentUser.Instance.GetIDUser());
                }
            }
        }
        #endregion
    }
}
