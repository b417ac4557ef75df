/*
 * Event handlers for the frmLadeAs form. They cover the customer-number lookup, opening contacts,
 * editing and exporting the PnC rows, taking an address from a chosen delivery base, and starting
 * the billing-address and contract dialogs. Most handlers set a wait cursor and pass the work to
 * helpers of the form (LadeDaten, LadePlusNStart, SetzePlusNGeaendert, ShowMailingAssistent,
 * getHeaderData) or to manager and client objects. The PnC editor controls (dtpPnC, txtKwPnC,
 * txtJahrPnC, chkPnC) are shared state. Selecting a grid row copies that row's values into them,
 * and the update buttons write them back into one row or all rows.
 */
using Lanneno.Api.Model.Filter.Geschaeftspartner;
using lanneno.Data.DeliveryPoint.ChargingStation;
using lanneno.Data.DeliveryPoint.ChargingStation.Export;
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.User;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.Data.Services.Geschaeftspartner.Views;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lanneno.Company.Api.Model.Models;
using Telerik.WinControls.UI;
using Verwaltung.Properties;

namespace Verwaltung
{
    public partial class frmLadeAs : Form
    {
        /// <summary>
        /// Resolves the customer number into a name, a shortened address and a status icon. An
        /// empty number clears the fields and hides the icon, with no lookup. Otherwise the data
        /// for the number is loaded into benutzerDs and the first row passing CompanyFilter is
        /// shown.
        /// </summary>
        private void cfg_tblCompany_SelectedIndexItemChanged(object sender, EventArgs e)
        {
            if (txtKundenNr.Value.Length == 0)
            {
                picKundeStatus.Visible = false;
                txtKundeName.Text = "";
                txtKundeAdresse.Text = "";
                return;
            }
            // The row shown is chosen from benutzerDs by CompanyFilter, not by comparing the
            // number directly.
            benutzerDataHandler.MergeUserByVpId(benutzerDs, txtKundenNr.Value);
            lanneno.Data.User.UserDs.tblUserRow tblUserRow = benutzerDs.tblUser.FirstOrDefault(CompanyFilter);
            if (tblUserRow != null)
            {
                txtKundeName.Text = tblUserRow.Vorname + " " + tblUserRow.Nachname;
                string text = tblUserRow.Strasse + " " + tblUserRow.StNummer + " " + tblUserRow.PLZ + " " + tblUserRow.Ort;
                // The address is cut to 30 characters plus "...". For example, a 42-character
                // address is shown as its first 30 characters followed by "...", 33 characters in
                // all.
                if (text.Length > 30)
                {
                    text = text.Substring(0, 30) + "...";
                }
                txtKundeAdresse.Text = text;
                picKundeStatus.Image = Resources.Ok_icon;
                picKundeStatus.Visible = true;
                return;
            }
            // No matching row: the name box shows the message and the icon switches to the error
            // image.
            txtKundeName.Text = "Keine passende KundenNr gefunden";
            txtKundeAdresse.Text = "";
            picKundeStatus.Image = Resources.error;
            picKundeStatus.Visible = true;
        }

        /// <summary>
        /// Reruns the lookup when focus leaves the control, so a typed number is also resolved
        /// without a selection change.
        /// </summary>
        private void cfg_tblCompany_Leave(object sender, EventArgs e)
        {
            this.cfg_tblCompany_SelectedIndexItemChanged(this, new EventArgs());
        }

        private void frmLadeAs_Load(object sender, EventArgs e)
        {
            // Users without the AccessCards role lose the tab before any data is loaded.
            if (!this.rollen.HatRolle(Rolle.AccessCards, false))
            {
                this.RYyyniVSbX.TabPages.Remove(this.tabAccessCards);
            }
            this.LadeDaten();
        }

        private void uc_rdgLaden_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // A negative RowIndex means a click outside the data rows, such as the header, so
            // nothing is opened.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The cast requires rdgLaden to be bound to a view over KontaktDs.tblKontakt rows.
            lanneno.Data.Kontakt.KontaktDs.tblKontaktRow row = (lanneno.Data.Kontakt.KontaktDs.tblKontaktRow)((DataRowView)(this.rdgLaden.Rows[e.RowIndex].DataBoundItem)).Row;
            // The contact form opens as an MDI child of this form's parent and receives the firm
            // id and the contact id as text.
            frmKontakt frmKontakt = new frmKontakt() { MdiParent = this.MdiParent };
            frmKontakt.InitForm(row.IDFirma, row.ID.ToString());
            frmKontakt.StartPosition = FormStartPosition.CenterScreen;
            frmKontakt.Show();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        
        private void btnPluNColines_Click(object sender, EventArgs e)
        {
            LadePlusNStart();
        }

        private void uc_rdgPlusNStart_SelectionChanged(object sender, EventArgs e)
        {
            // The selection is processed before its values are copied into the editor controls.
            VerarbeitePlusNAuswahl();
            ZeigePlusNStartAuswahl();
        }

        private void ZeigePlusNStartAuswahl()
        {
            // With no selected row the editor controls keep their current values.
            if (this.rdgPlusNStart.SelectedRows.Count == 0)
            {
                return;
            }
            DataRowView dataRowView = (DataRowView)this.rdgPlusNStart.SelectedRows[0].DataBoundItem;
            // Only the first selected row is read, even when several are selected.
            this.dtpPnC.Value = dataRowView["KundenendeNeu"].ToDateTime();
            this.txtKwPnC.Text = dataRowView["KwPnC"].ToString();
            this.txtJahrPnC.Text = dataRowView["JahrPnC"].ToString();
            this.chkPnC.Checked = dataRowView["PnC"].ToBool();
        }


        private void btn_QrCodeFenroria_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The export is tied to the current order row in grdBestellungen. The export itself
            // runs as a callback to which ShowMailingAssistent passes the target path.
            long id = ((DataRowView)this.grdBestellungen.CurrentRow.DataBoundItem)["ID"].ToLong();
            PlugNChargeExport pncExp = new PlugNChargeExport(id);
            this.ShowMailingAssistent(pfad => pncExp.Export(pfad));
        }

        private void btnPositionAn_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Needs a current row in both grids: the order from grdBestellungen and the position
            // from rdgPlusNStart.
            long id = ((DataRowView)this.grdBestellungen.CurrentRow.DataBoundItem)["ID"].ToLong();
            long num = ((DataRowView)this.rdgPlusNStart.CurrentRow.DataBoundItem)["ID"].ToLong();
            PlugNChargePositionExport pnCstExp = new PlugNChargePositionExport(id, num);
            this.ShowMailingAssistent(pfad => pnCstExp.Export(pfad));
        }

        private void btnNachUpdaten_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Applies the same editor values to every row of the grid, not just the selected one.
            foreach (GridViewRowInfo current in this.rdgPlusNStart.Rows)
            {
                this.chk_PnC_CheckedChanged(current);
            }
        }

        private void btnPluNAktualisieren_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.chk_PnC_CheckedChanged(this.rdgPlusNStart.CurrentRow);
        }

        /// <summary>
        /// Writes the editor values into the given row, then flags the PnC data as changed. Week,
        /// year and end date are written only when the date picker holds a value; the PnC flag is
        /// always written.
        /// </summary>
        private void chk_PnC_CheckedChanged(GridViewRowInfo currentRow)
        {
            DateTime? nullableValue = this.dtpPnC.NullableValue;
            if (nullableValue.HasValue)
            {
                // The week comes from the picked date through GetKw, but the year is parsed from
                // the txtJahrPnC text, which dtpPnC_ValueChanged keeps in step with the picker.
                currentRow.Cells["KwPnC"].Value = nullableValue.Value.GetKw().ToShort();
                currentRow.Cells["JahrPnC"].Value = this.txtJahrPnC.Text.ToShortNullableAware();
                currentRow.Cells["KundenendeNeu"].Value = nullableValue.Value;
            }
            currentRow.Cells["PnC"].Value = this.chkPnC.Checked;
            this.SetzePlusNGeaendert();
        }

        private void dtpPnC_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the week and year text boxes in step with the picked date.
            this.txtKwPnC.Text = this.dtpPnC.Value.GetKw();
            this.txtJahrPnC.Text = this.dtpPnC.Value.Year.ToString();
        }
        
        private void btnAnzeigen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The status history dialog is modal for IdBestellung and is disposed when it closes.
            using (Formulare.LadeAS.LadeAsStautshistorieUebersicht ladeAsStautshistorieUebersicht = new Formulare.LadeAS.LadeAsStautshistorieUebersicht(this.IdBestellung))
            {
                ladeAsStautshistorieUebersicht.ShowDialog();
            }
        }

        private void cboLieferstützpunkte_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Nothing changes when no Company entity is selected.
            Company company = this.cboLieferstützpunkte.GetSelectedEntity();
            if (company == null)
            {
                return;
            }
            
            // Postal code, street, house number and country of the chosen Company are copied into
            // the address data of lmUJJPlUAF.
            this.lmUJJPlUAF.AdressData.PLZ = company.PLZ;
            this.lmUJJPlUAF.AdressData.Strasse = company.Strasse;
            this.lmUJJPlUAF.AdressData.Hausnummer = company.HausNr;
            this.lmUJJPlUAF.AdressData.Land = company.Land;
            
            
            // Moves the caret to the end of the combo box text.
            this.cboLieferstützpunkte.SelectionStart = this.cboLieferstützpunkte.Text.Length;

        }

        private void btnRechnungsadresseAnlegen_Click(object sender, EventArgs e)
        {
            // A LadeAS id of zero or less means the record has not been saved yet, so no billing
            // address can be tied to it.
            if (this.getHeaderData().getLadeAsId() <= 0L)
            {
                MessageBoxLanneno.ShowExclamationMessage("Zum Anlegen der Rechnungsadresse bitte erst die LadeAS speichern");
                return;
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            lanneno.Data.DeliveryPoint.ChargingStation.ChargingStationDs.tblLadeASRow tblLadeASRow = this.getHeaderData().ladeAs;
            lanneno.Data.Address.AddressDs.tblAddressRow tblAddressRow = this.getHeaderData().addressBoxAddressData;
            // Loads the stored billing address for this LadeAS. If none exists, a new one is built
            // from the header address; if one exists, only its salutation is replaced.
            Rechnungsadresse rechnungsadresse = this.rechnungsadresseClient.GetRechnungsadresse(this.getHeaderData().getLadeAsId(), enumProduct.LadeAS);
            if (rechnungsadresse == null)
            {
                rechnungsadresse = new Rechnungsadresse
                {
                    IDAnrede = tblAddressRow.IDAnrede,
                    Firma = tblAddressRow.Firma,
                    Vorname = tblAddressRow.Vorname,
                    Nachname = tblAddressRow.Nachname,
                    Hausnr = tblAddressRow.Hausnummer,
                    Ort = tblAddressRow.Ort,
                    PLZ = tblAddressRow.PLZ.ToString(),
                    Straße = tblAddressRow.Strasse,
                    Postfach = ((tblAddressRow.Postfach == 0) ? string.Empty : tblAddressRow.Postfach.ToString()),
                    Adress_Zussatz = tblAddressRow.AdressZusatz,
                    HausNummerZusatz = tblAddressRow.Hausnummer2,
                    LaenderkennzeichenID = 10L
                };
            }
            else
            {
                rechnungsadresse.IDAnrede = tblAddressRow.IDAnrede;
            }
            // Combines the billing address, the charging-station id, customer data read from the
            // controls of firmaForm and fixed product values into the record used for the
            // duplicate search.
            GeschaeftspartnerZuAbnahmestelleView dblookupData = new GeschaeftspartnerZuAbnahmestelleView
            {
                // Rechnungsadresse
                Firma = rechnungsadresse.Firma,
                
                // Ladestelle
                ASID = tblLadeASRow.ID,
                
                // Kunden
                Mitgliedsnr = this.firmaForm.txtKdnr.Text.ToInt(),
                KundenStatus = ((enumKundenStatus)(this.firmaForm.cboStatus.SelectedValue.ToInt())).ToString(),
                KundenTypID = ((RadDropDownList)this.firmaForm.cboKundentyp).SelectedValue.ToInt(),
                KundenTyp = this.firmaForm.cboKundentyp.SelectedItem.DisplayValue.ToString(),
                
                Hausnr = rechnungsadresse.Hausnr,
                Ort = rechnungsadresse.Ort,
                PLZ = rechnungsadresse.PLZ,
                Strasse = rechnungsadresse.Straße,
                
                // Produkt
                ProduktID = 4,
                Produkt = enumProduct.LadeAS.ToString(),
                IDFirma = tblLadeASRow.IDFirma,
                AbnahmestellenStatus = "10",
                Vorname = tblAddressRow.Vorname,
                Nachname = tblAddressRow.Nachname
            };
            
            // The filter also takes the salutation and the LadeAS e-mail. The duplicate dialog
            // then opens as a child of this form's MDI parent.
            GeschaeftspartnerDuplikatsFilter filter = this.geschaeftspartnerManager.CreateFilter(dblookupData, enumProduct.LadeAS, rechnungsadresse, tblAddressRow.IDAnrede, tblLadeASRow.EMail);
            
            this.geschaeftspartnerManager.OpenChildDuplicatDialog(this.MdiParent, this, filter);
        }

        private void btnPruefenAuftrag_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Opens the contract form for QXkCOPsgIr and the current LadeAS id, with product
            // LadeAS and a white colour.
            this.geschaeftspartnerManager.OpenVertragForm(this.QXkCOPsgIr, false, null, new long?(this.getHeaderData().getLadeAsId()), new enumProduct?(enumProduct.LadeAS), new System.Drawing.Color?(Color.White));
        }

        protected override void Dispose(bool disposing)
        {
            // komponenten is disposed only on an explicit dispose and only when it exists; base
            // disposal always follows.
            if (disposing && this.komponenten != null)
            {
                this.komponenten.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
