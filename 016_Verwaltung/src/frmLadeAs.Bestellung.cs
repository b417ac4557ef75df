/*
 * Handles the order side of the charging-station form: saving an order's status, generating an
 * offer document, copying contact and address fields back from the company-data control, and
 * switching between the list panel and the detail tabs. Speichern_Click and Download_Click both
 * write to the shared ChargingStationDs and then record status history through SetStatusByOrderId,
 * keyed by the IdBestellung field, so that field must match an existing tblLadeOrder row before
 * either runs. Download_Click goes through a chain of confirmation dialogs and then CreateOffer;
 * it sets the order state and reloads grids and tickets only when CreateOffer returns a file name
 * other than an empty string. TabbedLadeAS(true) calls bindeBestellungsdaten, which reads the
 * first selected row of LadeASViewGrid, so both callers check that selection first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Telerik.WinControls.UI;
using Lanneno;
using lanneno.Data;
using lanneno.Data.DeliveryPoint.ChargingStation;
using lanneno.Data.Enums;
using lanneno.Extensions;
using lanneno.LadeAS;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using static lanneno.Windows.Animation;
using ErrorOr;
using lanneno.Data.User;
using lanneno.enums;
using static System.String;
using System.Data.SqlClient;
using Mapster;
using Lanneno.Api.Model.Models.Firma;
using Verwaltung.Classes;
using Lanneno.Company.Api.Model;
using Verwaltung.MELNORIOWebReference;
using DocumentTemplate = Verwaltung.MELNORIOWebReference.DocumentTemplate;
using FluentValidation;
using Lanneno.Api.Client;
using Lanneno.Api.Model.Models;

namespace Verwaltung
{
    public partial class frmLadeAs : Form
    {
        /// <summary>
        /// Saves the status chosen in cboStatusBestellung onto the order row, persists the whole
        /// data set and then writes a status history entry. The Kommissioniert status additionally
        /// updates the company record through modApi.
        /// </summary>
        private void Speichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The grid selection only acts as a guard here; the order row itself is found through
            // IdBestellung, not through the selected grid row.
            if (BestellteLadeASgrid.SelectedRows.Count == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie den aktuellen Bestellstatus in der Grid-Anzeige aus.");
                return;
            }

            // First throws InvalidOperationException if no row has ID IdBestellung. The old status
            // is read before it is overwritten, so it can be passed to the history entry.
            var order = this.ChargingStationDs.tblLadeOrder.First(x => x.ID == IdBestellung);
            int selectedStatus = order.ASStatusID;

            order.ASStatusID = (int)cboStatusBestellung.SelectedValue;

            order.VPIDonBehalfOf = VPIDonBehalfOf.Value;

            // The data set is saved before the history entry is written, so the new status is
            // already persisted whichever branch runs next.
            ChargingStationDataHandler.SaveDataSet(ChargingStationDs);

            // A negative id marks an order that had not been stored before. It gets a history
            // entry with no previous status and argument 2, while an existing order passes its old
            // status and argument 1.
            if (IdBestellung < 0) //wenn neu Statushistorie AS-Status auf Neu setzen
            {
                SetStatusByOrderId(order, null, 2);
            }
            else
            {
                SetStatusByOrderId(order, (AbnahmestellenStatus)selectedStatus, 1);
            }

            // UpdateOderState runs before the Kommissioniert check, so the form shows the saved
            // status even if the company update below fails.
            UpdateOderState();
            // Only for Kommissioniert is the company fetched and its IDStatus set to 5. An error
            // on either the read or the update skips the remaining steps without any message.
            if ((LadeASStatus)cboStatusBestellung.SelectedValue == LadeASStatus.Kommissioniert)
            {
                var resultFirma = modApi.GetFirma(IdFirma);
                if (!resultFirma.IsError)
                {
                    resultFirma.Value.IDStatus = 5;

                    var resultFirmaUpdate = modApi.UpdateFirma(resultFirma.Value);
                    if (!resultFirmaUpdate.IsError)
                    {
                        // Listeners receive the company id as a string, and the company-data
                        // control reloads, only after the update succeeded.
                        ObjectChanged?.Invoke(this, new EventArgsFirmaChanged(IdFirma.ToString()));
                        ucCompanyData.LoadFirma();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the e-mail from the company-data control into DevVPI when that editor closes.
        /// </summary>
        private void VPI_KundenBetreuer_Closed(object sender, EventArgs e)
        {
            DevVPI.Text = ucCompanyData.EmailLannenoEmailTextbox.Text;
        }


        /// <summary>
        /// Mirrors both parts of the fax number, the country code id and the number, from the
        /// company-data control into the form's own fax field.
        /// </summary>
        private void Fax_Changed(object sender, EventArgs e)
        {
            FaxNrControl.LandesvorwahlID = ucCompanyData.FaxNrControl.LandesvorwahlID;
            FaxNrControl.Number = ucCompanyData.FaxNrControl.Number;
        }


        /// <summary>
        /// Same mirroring as Fax_Changed, for the contact person's phone field.
        /// </summary>
        private void TelefonAnsprech_Changed(object sender, EventArgs e)
        {
            TelefonNr_3Control.LandesvorwahlID = ucCompanyData.TelefonNr3Control.LandesvorwahlID;
            TelefonNr_3Control.Number = ucCompanyData.TelefonNr3Control.Number;
        }


        /// <summary>
        /// Same mirroring as Fax_Changed, for the customer's main phone field.
        /// </summary>
        private void Tel_KD_Changed(object sender, EventArgs e)
        {
            TelefonNr1Control.LandesvorwahlID = ucCompanyData.TelefonNr1Control.LandesvorwahlID;
            TelefonNr1Control.Number = ucCompanyData.TelefonNr1Control.Number;
        }


        /// <summary>
        /// Copies everything the company-data control edits back into the form when it closes. Name
        /// fields go both into the address row and into the upload contact controls, phone and fax
        /// are mirrored, and the address input control receives street, postcode, city and the
        /// other address fields. ContactSaved is set at the end whether or not any value changed.
        /// </summary>
        private void CompanyData_Close(object sender, EventArgs e)
        {
            // Each of these lines writes to the adresseLoadAS row reached through dataControler(),
            // which bindeBestellungsdaten assigns when the detail view opens.
            dataControler().adresseLoadAS.Vorname = ucCompanyData.txtVorname.Text;
            dataControler().adresseLoadAS.Nachname = ucCompanyData.txtName.Text;
            dataControler().adresseLoadAS.Firma = ucCompanyData.FirmennameRadDropDownList.GetText();
            dataControler().adresseLoadAS.Titel = ucCompanyData.txtTitel.Text;
            UploadContactLastnameCtrl.Value = ucCompanyData.txtName.Text;
            CompanyDescriptionTextbox.Text = ucCompanyData.FirmennameRadDropDownList.GetText();
            UploadContactTitleCtrl.Value = ucCompanyData.txtTitel.Text;
            DevVPI.Text = ucCompanyData.EmailLannenoEmailTextbox.Text;
            FaxNrControl.LandesvorwahlID = ucCompanyData.FaxNrControl.LandesvorwahlID;
            FaxNrControl.Number = ucCompanyData.FaxNrControl.Number;
            TelefonNr_3Control.LandesvorwahlID = ucCompanyData.TelefonNr3Control.LandesvorwahlID;
            TelefonNr_3Control.Number = ucCompanyData.TelefonNr3Control.Number;
            TelefonNr1Control.LandesvorwahlID = ucCompanyData.TelefonNr1Control.LandesvorwahlID;
            TelefonNr1Control.Number = ucCompanyData.TelefonNr1Control.Number;
            UploadContactFirstnameCtrl.Value = ucCompanyData.txtVorname.Text;
            TitelCB.SelectedValue = ucCompanyData.cboAnrede.SelectedValue;
            //Adressdaten
            companyAddressInputControl.AdressData.Strasse = ucCompanyData.AdresseControl.StrasseRadTextBox.Text;
            companyAddressInputControl.AdressData.PLZ = ucCompanyData.AdresseControl.PlzRadTextBox.Text;
            // Post-box text that does not parse as an integer, including empty text, leaves
            // intTryParseResult at 0. For example "12a" gives Postfach 0 and "1234" gives 1234.
            int.TryParse(ucCompanyData.AdresseControl.PostfachRadTextBox.Text, out int intTryParseResult);
            companyAddressInputControl.AdressData.Postfach = intTryParseResult;
            companyAddressInputControl.AdressData.Hausnummer = ucCompanyData.AdresseControl.HausNummerRadTextBox.Text;
            // A null or empty country code from the address falls back to "DE".
            companyAddressInputControl.AdressData.Land = IsNullOrEmpty(ucCompanyData.AdresseControl.Adresse.LKZ) ? "DE" : ucCompanyData.AdresseControl.Adresse.LKZ;
            companyAddressInputControl.AdressData.Ort = ucCompanyData.AdresseControl.OrtLannenoRadDropDownList.Text;
            // UpdatePlzOrt is called once PLZ and Ort both hold their new values. AdressZusatz is
            // set only after that call.
            companyAddressInputControl.UpdatePlzOrt();
            companyAddressInputControl.AdressData.AdressZusatz = ucCompanyData.AdresseControl.AdresszusatzRadTextBox.Text;        

            // Marks the contact as taken over from the company-data control.
            ContactSaved = true;
        }


        /// <summary>
        /// Creates the offer for the current order after a series of checks and confirmations.
        /// Answering No at any of the questions returns without creating an offer.
        /// </summary>
        private void Download_Click(object sender, EventArgs e)
        {
            // The id is kept so that the same order can be refocused in the grid after the reload
            // at the end.
            var ASId = IdBestellung;

            if (BestellteLadeASgrid.SelectedRows.Count == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie eine Lade-AS in der Tabelle aus");
                return;
            }

            // When an offer already exists, only users holding the Offer_create_execution role are
            // asked whether to recreate it. Users without that role continue without being asked.
            if (new lanneno.Data.DeliveryPoint.ChargingStation.ChargingStationDbHandler().AngebotErstellt(IdBestellung))
            {
                if (alkUserData.HatRolle(Rolle.Offer_create_execution, false))
                {
                    if (MessageBoxLanneno.ShowQuestionMessage("Unter der Bestellung wurde bereits ein Angebot erstellt. Möchten Sie es erneut erstellen?") == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            //Abnahmestellen Infos vorhanden?
            var detailsAS = ChargingStationDs.tblLadeOrderPosition.Where(x => x.Aufloesung == 0 &&
            x.IDAbnahmestelle == IdBestellung);

            // detailsAS is a deferred LINQ query over this order's positions with Aufloesung 0.
            // Each Count and ToList call below runs it against the table again.
            String message = "In diese Bestellung wurden noch " + detailsAS.Count().ToString() + " Abnahmestellen zusätzliche Messwerte hochgeladen, die noch nicht von der OLP-Seite verarbeitet wurden.  Nur wenn alle Informationen vorhanden sind, kann auch ein Angebot erstellt werden. Übersteuern der Prüfung?";
            System.Text.StringBuilder AS = new System.Text.StringBuilder();
            // Each position's MpNrZaehler is added to the builder on its own line.
            detailsAS.ToList().ForEach(x => AS.AppendLine(x.MpNrZaehler));

            message = Format(message, AS);

            //nicht saubere Werte vorhanden -> message anbieten
            if (detailsAS.Count() > 0)
            {
                // Yes overrides the check: each listed position is processed below before the
                // offer is made. Any other answer cancels the download.
                if (MessageBoxLanneno.ShowQuestionMessage(message) == DialogResult.Yes)
                {
                    //Änderungen rückgängig machen
                    detailsAS.ToList().ForEach(customer =>
                    {
                        VoltNetworkConnectionDataTableAdapter m = new VoltNetworkConnectionDataTableAdapter();
                        // Herkunft is converted to a long customer id, and Convert.ToInt64 throws
                        // if it does not hold a number. Only customers that load without error and
                        // whose AnlageType is LadeAS get the adapter Fill call with the position
                        // id and the customer id.
                        var resultCustomer = Api.GetCustomerByID(Convert.ToInt64(customer.Herkunft));

                        //Lade-AS-Kunden Änderungen rückgängig machen
                        if (!resultCustomer.IsError && resultCustomer.Value.AnlageType == EletroMobilProdukte.LadeAS)
                        {
                            m.Fill(m.GetData(), customer.ID, resultCustomer.Value.ID);
                        }
                    });
                }
                else
                {
                    return;
                }
            }

            //Felder auf Vollständigkeit prüfen und wenn fehlen abfragen, ob trotzdem erstellt werden soll.
            if (MessageBoxLanneno.ShowQuestionMessage("Haben Sie die Daten bzgl. der AS und der Adresse vollständig befüllt und Ihre Änderungen angenommen?") != DialogResult.Yes)
            {
                return;
            }

            // The on-behalf-of account is looked up in vduUser. If none matches, AM stays null, no
            // confirmation is asked, and CreateOffer receives an empty VPID.
            UserDs.tblUserRow AM = vduUser.tblUser.FirstOrDefault(x => x.VPID == VPIDonBehalfOf.Value);

            if (AM != null)
            {
                if (MessageBoxLanneno.ShowQuestionMessage("für den Downloadvorgang auf " + AM.Vorname + " " + AM.Nachname + " gesetzt. Ist das korrekt?") == DialogResult.No)
                {
                    return;
                }
            }

            Cursor.Current = Cursors.WaitCursor;

            // CreateOffer returns the PDF file name. The status of the selected grid row is read
            // after that call and kept as the previous status for the history entry.
            var restm = CreateOffer(AM);
            int statusID = BestellteLadeASgrid.SelectedRows[0].Cells["IDAbnahmestellenStatus"].Value.ToInt();
            
            // Any result other than an empty string counts as a created offer. Otherwise customer
            // data, order state and tickets are left unchanged, but the lines after this block
            // still run.
            if (restm != "")
            {
                SetCustomerData();
                // SetLoadOrderState saves AngebotErstellt with today's date. SetStatusByOrderId
                // then re-reads the same order row and records the history with the status taken
                // from the grid before the change.
                SetLoadOrderState(AbnahmestellenStatus.AngebotErstellt);

                SetStatusByOrderId(ChargingStationDs.tblLadeOrder.First(x => x.ID == IdBestellung), (AbnahmestellenStatus)statusID, 2);

                LadeASgrid.LoadByCustomerId(CompanyKD, IdFirma);
                LoadTickets();
            }

            // These calls run on every path that reaches CreateOffer. They reload the positions
            // and restore the focus to the order id stored at the start.
            LoadOrderDetailPositions();
            SetfocusAS(ASId);
        }


        /// <summary>
        /// Sets the given status on the order row for IdBestellung, saves the data set and
        /// refreshes the status display for that order. First throws if the row is missing.
        /// </summary>
        private void SetLoadOrderState(AbnahmestellenStatus asStatus)
        {
            var row = this.ChargingStationDs.tblLadeOrder.First(e => e.ID == IdBestellung);
            {
                row.ASStatusID = (int)asStatus;
                // StatusDatum gets only today's date with the time cut off, while
                // StatusGeaendertAm keeps the full current time.
                row.StatusDatum = DateTime.Now.Date;
                row.StatusGeaendertAm = DateTime.Now;
            }
            ChargingStationDataHandler.SaveDataSet(ChargingStationDs);
            UpdateOderState(IdBestellung);
        }


        /// <summary>
        /// Opens the detail view for the charging station selected in LadeASViewGrid. With no
        /// selection, only a message is shown.
        /// </summary>
        private void insert_Click(object sender, EventArgs e)
        {
            if (LadeASViewGrid.SelectedRows.Count > 0)
            {
                TabbedLadeAS(true);
            }
            else
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie eine Lade-AS in der Tabelle aus");
            }
        }


        /// <summary>
        /// A double click opens the edit view with the same selection check used by the insert
        /// button.
        /// </summary>
        private void BestellteLadeASgrid_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (LadeASViewGrid.SelectedRows.Count == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie eine Lade-AS in der Tabelle aus");
                return;
            }
            // The wait cursor is set before switching views, because opening binds the order data
            // and fills the documents grid.
            Cursor.Current = Cursors.WaitCursor;
            TabbedLadeAS(true);
        }


        /// <summary>
        /// Returns from the detail tabs to the list panel.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            TabbedLadeAS(false);
        }


        /// <summary>
        /// Switches between the list panel and the detail view. true hides pnlLadeASListe, binds
        /// the selected charging station and shows the address label and the tabs; false reverses
        /// these steps. Each control is animated with AnimateWindow, passing EditorTimeoutTimer,
        /// before it is shown or hidden.
        /// </summary>
        private void TabbedLadeAS(bool mode)
        {
            // dwstartShow is dwHide plus HorizontalNegative, so it carries the Hide bit and is
            // used to hide. dwflags is dwShow plus HorizontalPositive, so it carries Activate and
            // is used to show.
            AnimateWindowFlags dwHide = AnimateWindowFlags.Hide | AnimateWindowFlags.VerticalNegative;
            AnimateWindowFlags dwstartShow = dwHide | AnimateWindowFlags.HorizontalNegative;
            AnimateWindowFlags dwShow = AnimateWindowFlags.Activate | AnimateWindowFlags.VerticalPositive;
            AnimateWindowFlags dwflags = dwShow | AnimateWindowFlags.HorizontalPositive;

            if (mode)
            {
                AnimateWindow(pnlLadeASListe.Handle, EditorTimeoutTimer, dwstartShow);
                pnlLadeASListe.Hide();
                // bindeBestellungsdaten must run before the documents grid is filled, because it
                // sets the current id that the Fill call reads through dataControler().
                bindeBestellungsdaten();

                AnimateWindow(lblKDAdresse.Handle, EditorTimeoutTimer, dwflags);
                lblKDAdresse.Show();

                AnimateWindow(tabAufstellflaeche.Handle, EditorTimeoutTimer, dwShow);
                tabAufstellflaeche.Show();

                dokumenteControl.Fill(gridDokumente, false, null, dataControler().aktuelleLoadASid(), enumProduct.LadeAS, Color.White);
            }
            else
            {
                AnimateWindow(tabAufstellflaeche.Handle, EditorTimeoutTimer, dwHide);
                tabAufstellflaeche.Hide();

                AnimateWindow(lblKDAdresse.Handle, EditorTimeoutTimer, dwstartShow);
                AnimateWindow(pnlLadeASListe.Handle, EditorTimeoutTimer, dwflags);
                
                lblKDAdresse.Hide();
                pnlLadeASListe.Show();

                // The grid is filled with null where the opening branch passes the current id.
                dokumenteControl.Fill(gridDokumente, false, null, null, enumProduct.LadeAS, Color.White);
            }
        }

        /// <summary>
        /// Requests an offer from LadeAsApi for the current order. It passes the account's VPID
        /// (empty when there is no account), 14, the logged-in user id and the LadeTechnik_Angebot
        /// template. If the result lists products with missing data, they are shown one per line in
        /// a warning, and the PDF file name is still returned to the caller.
        /// </summary>
        private string CreateOffer(UserDs.tblUserRow rowAccount)
        {
            LadeAsApi ladet = new LadeAsApi();
            string UserVPID = string.Empty;
            
            if (rowAccount != null)
            {
                UserVPID = rowAccount.VPID;
            }

            Angebot offer = ladet.LS_Angebot_Erstellen(IdBestellung, UserVPID,
                14, LoggedUserData.GetIDUser(), DocumentTemplate.LadeTechnik_Angebot, null);

            if (offer.DownloadErgebnis != null)
            {
                List<String> fehlerhafteProdukte = offer.DownloadErgebnis.FehlerhafteProdukte;

                if (fehlerhafteProdukte != null && fehlerhafteProdukte.Count() != 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Bitte prüfen Sie alle Abnahmestellen auf vollständige Informationen. Folgende Einspeiseprodukte weisen fehlende Informationen auf:").AppendLine("");
                    foreach (var item in fehlerhafteProdukte)
                    {
                        // A null entry in the list is printed as an empty line.
                        sb.AppendLine(item == null ? "" : item);
                    }
                    MessageBoxLanneno.ShowExclamationMessage(sb.ToString());
                }
            }

            return offer.PdfFileName;
        }


        /// <summary>
        /// Loads the charging station selected in LadeASViewGrid into the detail view. It stores
        /// the station's id as the current id, enables or disables the physical-object tabs by the
        /// sign of that id, and resolves the charging-station and address rows. It then fills
        /// master data and the two address labels and refreshes the documents. SelectedRows[0]
        /// throws if nothing is selected.
        /// </summary>
        private void bindeBestellungsdaten()
        {
            ChargingStationDs.viewAsRow rowLoadAS = LadeASViewGrid.SelectedRows[0].DataBoundItem.GetRow<ChargingStationDs.viewAsRow>();

            //die Daten fürs aktuell selektierte grid setzen
            dataControler().aktuelleLoadASid(rowLoadAS.ID);

            // A negative id disables the tab pages and shows lblAnlagedatenHinweis enlarged to 500
            // by 400 at position 100,100. The "PhysikalischesObjekt" page is only changed when it
            // is found.
            if (dataControler().aktuelleLoadASid() < 0)
            {
                tabAufstellflaeche.TabPages["lblPhysikalischesObjekt"].Enabled = false;
                if (tabAufstellflaeche.TabPages["PhysikalischesObjekt"] != null)
                {
                    tabAufstellflaeche.TabPages["PhysikalischesObjekt"].Enabled = false;
                }

                lblAnlagedatenHinweis.Visible = true;
                lblAnlagedatenHinweis.Enabled = true;
                lblAnlagedatenHinweis.Location = new Point(100, 100);
                lblAnlagedatenHinweis.Size = new Size(500, 400);
            }
            else
            {
                tabAufstellflaeche.TabPages["lblPhysikalischesObjekt"].Enabled = true;
                if (tabAufstellflaeche.TabPages["PhysikalischesObjekt"] != null)
                {
                    tabAufstellflaeche.TabPages["PhysikalischesObjekt"].Enabled = true;
                }
                lblAnlagedatenHinweis.Visible = false;
            }

            //Adressdaten holen
            dataControler().bestellungLoadAS = ChargingStationDs.tblLadeAS.FindByID(rowLoadAS.ID);
            // The address is looked up through the IDAdresse stored on the charging-station row,
            // so both tables must hold rows for this id.
            dataControler().adresseLoadAS = this.AddressDs.tblAddress.FindByID(dataControler().bestellungLoadAS.IDAdresse);
            
            //Stammdaten setzen
            txtHidId.Value = dataControler().aktuelleLoadASid().ToString();
            checkEMailVertraglicheUmsetzung.Activated = dataControler().bestellungLoadAS.EMailVertraglicheUmsetzung;

            // The e-mail checkbox receives a one-item view list with the current id and ProduktID
            // 4.
            List<lanneno.Data.Entities.AS.Views.AbnahmestellenView> ListESPOSites = new List<lanneno.Data.Entities.AS.Views.AbnahmestellenView>();
            ListESPOSites.Add(new lanneno.Data.Entities.AS.Views.AbnahmestellenView()
            {
                ID = StringExtensions.ToLong(dataControler().aktuelleLoadASid()),
                ProduktID = 4
            });

            checkEMailVertraglicheUmsetzung.AbnahmestellenView = ListESPOSites;

            IDAdresse.Text = dataControler().adresseLoadAS.ID.ToString();            
         
            //Adresse fürs Formular
            string VisibleUser = String.Empty;
            string VisibleProduct = String.Empty;

            // A company name longer than three characters becomes the heading, and the person's
            // name moves into the address line; otherwise the person's name is the heading.
            // Hausnummer and Hausnummer2 are joined without a space, so "12" and "a" give "12a".
            if (dataControler().adresseLoadAS.Firma.Length > 3)
            {
                VisibleUser = dataControler().adresseLoadAS.Firma;
                VisibleProduct = dataControler().adresseLoadAS.Vorname + " " + dataControler().adresseLoadAS.Nachname + " " + dataControler().adresseLoadAS.Strasse + " " + dataControler().adresseLoadAS.Hausnummer + dataControler().adresseLoadAS.Hausnummer2 + ", " + dataControler().adresseLoadAS.PLZ + " " + dataControler().adresseLoadAS.Ort;
            }
            else
            {
                VisibleUser = dataControler().adresseLoadAS.Vorname + " " + dataControler().adresseLoadAS.Nachname;
                VisibleProduct = dataControler().adresseLoadAS.Strasse + " " + dataControler().adresseLoadAS.Hausnummer + dataControler().adresseLoadAS.Hausnummer2 + ", " + dataControler().adresseLoadAS.PLZ + " " + dataControler().adresseLoadAS.Ort;
            }

            // For ids of zero or below, placeholders replace the labels built by either branch
            // above.
            if (dataControler().aktuelleLoadASid() <= 0)
            {
                VisibleUser = "* *";
                VisibleProduct = "- -";
            }
            
            lblKDAdresse.Text = VisibleUser;
            lblASAdresse.Text = VisibleProduct;

            //Dokumenteninformationen laden
            updateDokumenteLadeASControl();
        }


        /// <summary>
        /// The ticket button is enabled only for users with the offer role when exactly one order
        /// is selected. The non-short-circuit &amp; evaluates both sides.
        /// </summary>
        private void updateTicketsActionbutton()
        {
            bool ButtonActive = BestellteLadeASgrid.SelectedRows.Count == 1;
            updateTicket.Enabled = berechtigungun() & ButtonActive;
        }


        /// <summary>
        /// With a ticket selected, its StatusDatum goes into dtAngebotAnfordern. The documents
        /// button is enabled for users with the role only when IDExportDetails is null or 0; for
        /// example 0 enables it and 17 disables it.
        /// </summary>
        private void UpdateTicketState()
        {
            if (TicketGrid.SelectedRows.Count == 0)
            {
                btnviewASDocuments.Enabled = false;
                return;
            }

            System.Data.DataRowView row = (System.Data.DataRowView)TicketGrid.SelectedRows[0].DataBoundItem;
            long? ticketid = row["IDExportDetails"].ToLongNullableAware();
            dtAngebotAnfordern.Value = row["StatusDatum"].ToDateTime();
            btnviewASDocuments.Enabled = berechtigungun() && (!ticketid.HasValue || ticketid.Value == 0);
        }

        #region Methods

        /// <summary>
        /// Same role check that Download_Click makes directly for the recreate prompt, shared here
        /// by both button-state methods.
        /// </summary>
        private bool berechtigungun()
        {
            return alkUserData.HatRolle(Rolle.Offer_create_execution, false);
        }

        /// <summary>
        /// Shows a save dialog for any file type and passes the chosen path to the callback; on
        /// cancel the callback is not called. The wait cursor is set just before the callback, so
        /// it covers the callback's work, and the dialog is disposed afterwards.
        /// </summary>
        private void miSaveUploadFile(Action<String> result)
        {
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.Filter = "Alle Dateien (*.*)|*.*";
                if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    result(saveFileDialog1.FileName);
                }
            }
        }

        #endregion
    }
}
