/*
 * Edits address rows and the LadeAs rows linked to them through IDAdresse, and shows and totals
 * the orders and order positions of the selected entry. A new address creates both rows, binds the
 * edit controls to them and selects the new grid row. Saving copies the control values back, saves
 * the address DataSet before the charging-station DataSet, and then registers the service-provider
 * ident and an optional business-partner link. The methods share the form state returned by
 * GetSelectedEntry, the isNewDatensatzInNameSpace and dropDown flags, and IdBestellung, which
 * selects the order whose positions are shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Classes.Dienstleister;
using lanneno.Data.Address;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.DeliveryPoint.ChargingStation;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Services.Dienstleister;
using lanneno.enums;
using lanneno.Extensions;
using lanneno.Manager;
using Telerik.WinControls.UI;
using Verwaltung.Properties;

namespace Verwaltung
{
  public partial class frmLadeAs : Form
  {
    /// <summary>
    /// Clears the old bindings first, because WinForms throws when a second binding is added to the
    /// same "Text" property. The phone and fax values are read only after their Is...Null checks,
    /// since typed DataRow getters throw on DBNull. addressCtrl receives copies of the values, not
    /// bindings, so btnSave_Click has to write them back.
    /// </summary>
    private void BindAddressControls()
    {
      textBoxAddress1.DataBindings.Clear();
      textBoxAddress2.DataBindings.Clear();
      textBoxAddress3.DataBindings.Clear();
      textBoxAddress4.DataBindings.Clear();
      textBoxeMailAdresse.DataBindings.Clear();
      comboSalutation.DataBindings.Clear();
      textBoxAddress1.DataBindings.Add("Text", GetSelectedEntry().Address, "Strasse", false, DataSourceUpdateMode.OnPropertyChanged);
      textBoxAddress2.DataBindings.Add("Text", GetSelectedEntry().Address, "Hausnummer2", false, DataSourceUpdateMode.OnPropertyChanged);
      textBoxAddress3.DataBindings.Add("Text", GetSelectedEntry().Address, "Hausnummer", false, DataSourceUpdateMode.OnPropertyChanged);
      textBoxAddress4.DataBindings.Add("Text", GetSelectedEntry().Address, "Ort", false, DataSourceUpdateMode.OnPropertyChanged);
      comboSalutation.DataBindings.Add("Text", GetSelectedEntry().Address, "Personenanrede", false, DataSourceUpdateMode.OnPropertyChanged);
      textBoxeMailAdresse.DataBindings.Add("Text", GetSelectedEntry().LadeAs, "EMail", false, DataSourceUpdateMode.OnPropertyChanged);
      telephone1.Number = GetSelectedEntry().LadeAs.IsTelefon1Null() ? null : GetSelectedEntry().LadeAs.Telefon1;
      telephone1.LandesvorwahlID = GetSelectedEntry().LadeAs.IsTelefon1VorwahlNull() ? (long?)null : GetSelectedEntry().LadeAs.Telefon1Vorwahl;
      phone2.Number = GetSelectedEntry().LadeAs.IsTelefon2Null() ? null : GetSelectedEntry().LadeAs.Telefon2;
      phone2.LandesvorwahlID = GetSelectedEntry().LadeAs.IsTelefon2VorwahlNull() ? (long?)null : GetSelectedEntry().LadeAs.Telefon2Vorwahl;
      telefaxNumber.Number = GetSelectedEntry().LadeAs.IsFaxNull() ? null : GetSelectedEntry().LadeAs.Fax;
      telefaxNumber.LandesvorwahlID = GetSelectedEntry().LadeAs.IsFaxVorwahlNull() ? (long?)null : GetSelectedEntry().LadeAs.FaxVorwahl;
      addressCtrl.AdressData.PLZ = GetSelectedEntry().Address.PLZ.ToString();
      addressCtrl.AdressData.Postfach = GetSelectedEntry().Address.Postfach;
      addressCtrl.AdressData.Strasse = GetSelectedEntry().Address.Strasse;
      addressCtrl.AdressData.Hausnummer = GetSelectedEntry().Address.Hausnummer;
      addressCtrl.AdressData.HausnummerZusatz = GetSelectedEntry().Address.Hausnummer2;
      addressCtrl.AdressData.Land = GetSelectedEntry().Address.LKZ;
      addressCtrl.AdressData.Ort = GetSelectedEntry().Address.Ort;
    }

    /// <summary>
    /// Refreshes the orders whatever the dialog returns. Only on Yes is the list reloaded and the
    /// matching order opened in edit mode; First throws if IsSelectedOrder matches no row.
    /// </summary>
    private void btnNeueBestellung_Click(object sender, EventArgs e)
    {
      frmLadeBestellung frmLadeBestellung = new frmLadeBestellung(chargingStationDs, GetSelectedEntry().GetId());
      frmLadeBestellung.ShowDialog();
      RefreshOrders();
      if (frmLadeBestellung.DialogResult == DialogResult.Yes)
      {
        LoadOrders();
        editMode(chargingStationDs.tblLadeOrder.First(IsSelectedOrder), null, 2);
      }
    }

    /// <summary>
    /// Adds an address row and a LadeAs row that points to it, and also puts the new address on the
    /// currently selected entry. The flag set here makes btnSave_Click take the new record's ID
    /// from the last grid row.
    /// </summary>
    private void btnNeueAdresse_Click(object sender, EventArgs e)
    {
      AddressDs.tblAddressRow newaddress = addressDs.tblAddress.NewtblAddressRow();
      newaddress.IDFirma = IdFirma;
      addressDs.tblAddress.AddtblAddressRow(newaddress);
      GetSelectedEntry().Address = newaddress;
      isNewDatensatzInNameSpace = true;
      ChargingStationDs.tblLadeASRow ladeas = chargingStationDs.tblLadeAS.NewtblLadeASRow();
      // Uses the address ID as it is before saving. btnSave_Click copies it again after the
      // address DataSet has been saved.
      ladeas.IDAdresse = newaddress.ID;
      ladeas.IDFirma = IdFirma;
      chargingStationDs.tblLadeAS.AddtblLadeASRow(ladeas);
      LadeAsEntry entry = new LadeAsEntry();
      entry.SetId(ladeas.ID);
      entry.Address = newaddress;
      entry.LadeAs = ladeas;
      establishAddr(entry);
      IdBestellung = 0L;
      BindAddressControls();
      LoadAddressGrid();
      radGridViewAdressen.ClearSelection();
      // Assumes the new pair appears as the last grid row after LoadAddressGrid.
      int num = radGridViewAdressen.Rows.Count - 1;
      radGridViewAdressen.Rows[num].IsSelected = true;
      setReadOnly(true);
    }

    private void btnRechnungsadresse_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      // The status combo's value is cast straight to the enum, so its values must match the
      // AbnahmestellenStatus numbers.
      lanneno.enums.AS.AbnahmestellenStatus status = (lanneno.enums.AS.AbnahmestellenStatus)cboStatusBestellung.GetSelectedValue<int>();
      FormHelper.Instance.OpenOrSelectForm<frmRechnungsadresse>(MdiParent, this, new object[] { IdFirma, GetSelectedEntry().GetId(), enumProduct.LadestationBestellung, status });
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      ChargingStationDs.tblLadeASRow tblLadeASRow = null;
      // First throws if no LadeAs row points to the selected address.
      tblLadeASRow = chargingStationDs.tblLadeAS.Where((ChargingStationDs.tblLadeASRow ladeAs) => ladeAs.IDAdresse == GetSelectedEntry().Address.ID).First();
      // Convert.ToInt32 throws FormatException on a non-numeric postcode and gives 0 for null.
      GetSelectedEntry().Address.PLZ = Convert.ToInt32(addressCtrl.AdressData.PLZ);
      GetSelectedEntry().Address.Postfach = addressCtrl.AdressData.Postfach;
      GetSelectedEntry().Address.Strasse = addressCtrl.AdressData.Strasse;
      GetSelectedEntry().Address.Hausnummer = addressCtrl.AdressData.Hausnummer;
      GetSelectedEntry().Address.Hausnummer2 = addressCtrl.AdressData.HausnummerZusatz;
      GetSelectedEntry().Address.LKZ = addressCtrl.AdressData.Land;
      GetSelectedEntry().Address.Ort = addressCtrl.AdressData.Ort;
      tblLadeASRow.Telefon1 = telephone1.Number;

      if (telephone1.LandesvorwahlID.HasValue)
      {
        tblLadeASRow.Telefon1Vorwahl = telephone1.LandesvorwahlID.Value;
      }
      else
      {
        tblLadeASRow.SetTelefon1VorwahlNull();
      }
      tblLadeASRow.Telefon2 = phone2.Number;
      if (phone2.LandesvorwahlID.HasValue)
      {
        tblLadeASRow.Telefon2Vorwahl = phone2.LandesvorwahlID.Value;
      }
      else
      {
        tblLadeASRow.SetTelefon2VorwahlNull();
      }
      tblLadeASRow.Fax = telefaxNumber.Number;
      if (telefaxNumber.LandesvorwahlID.HasValue)
      {
        tblLadeASRow.FaxVorwahl = telefaxNumber.LandesvorwahlID.Value;
      }
      else
      {
        tblLadeASRow.SetFaxVorwahlNull();
      }
      tblLadeASRow.EMail = textBoxeMailAdresse.Text;
      tblLadeASRow.EMailVertraglicheUmsetzung = checkboxeMailVertraglicheUmsetzung.Activated;
      int result;
      // When parsing fails, result is 0 and that value is stored as IDAnrede.
      int.TryParse(comboSalutation.SelectedValue.ToString(), out result);
      GetSelectedEntry().Address.IDAnrede = result;
      // The address DataSet is saved first. If it fails, nothing of the charging-station DataSet
      // is saved.
      SaveResult anwendungsfall = addressDataHandler.SaveDataSet(addressDs);
      if (!anwendungsfall.Success)
      {
        MessageBoxLanneno.ShowErrorMessage(anwendungsfall.Error.Message);
        return;
      }
      // Takes the address ID again after the save, so the LadeAs row refers to the ID the address
      // row holds now.
      tblLadeASRow.IDAdresse = GetSelectedEntry().Address.ID;
      anwendungsfall = chargingStationDataHandler.SaveDataSet(chargingStationDs);
      if (!anwendungsfall.Success)
      {
        // Joins the messages of at most five exceptions in the chain, starting with the outer one.
        // For a chain of seven, the message shows the first five and then "...". The ellipsis is
        // also added when the loop stops at exactly five.
        int num = 5;
        string text = "";
        Exception ex = anwendungsfall.Error;
        do
        {
          text = text + "InnerException: " + ex.Message + "\r\n\r\n";
          ex = ex.InnerException;
          num--;
        }
        while (ex != null && num > 0);
        if (num <= 0)
        {
          text += "...";
        }
        MessageBoxLanneno.ShowErrorMessage(text);
        return;
      }
      ReloadAddresses();
      MessageBoxLanneno.ShowInfoMessage(Resources.frmLadeAs_btnSaveName_Click_Daten_wurden_gespeichert);
      setReadOnly(false);
      radGridViewAdressen.ClearSelection();
      if (radGridViewAdressen.Rows.Count > 0)
      {
        radGridViewAdressen.Rows[radGridViewAdressen.Rows.Count - 1].IsSelected = true;
      }
      LannenoGeschaeftspartnerZuFirma aktiveGeschaeftspartnerZuFirma = geschaeftspartnerService.GetAktiveGeschaeftspartnerZuFirma(IdFirma);
      // The partner link is created only when the firm has an active business partner and dropDown
      // is set.
      bool flag = aktiveGeschaeftspartnerZuFirma != null && dropDown;
      long num2;
      // For a new record, the ID comes from the last grid row, which is the row selected just
      // above.
      if (isNewDatensatzInNameSpace)
      {
        num2 = radGridViewAdressen.Rows.Last().Cells["ID"].Value.ToLong();
      }
      else
      {
        num2 = GetSelectedEntry().GetId();
      }
      DienstleisterIdentReturnItem dienstleisterIdentAnlegen = geschaeftspartnerService.DienstleisterIdentAnlegen(textBoxAddress3, IdFirma, MitgliedAbnahmestelleAuswahl.Ladestationen, enumProduct.LadestationBestellung, num2, false);
      DienstleisterIdentAdresseManager dienstleisterIdentAdresseManager = new DienstleisterIdentAdresseManager();
      dienstleisterIdentAdresseManager.DienstleisterAdresseAnlegen(dienstleisterIdentAnlegen);
      if (flag)
      {
        geschaeftspartnerService.GeschaeftspartnerZuAbnahmestelleZuordnungAnlegen(aktiveGeschaeftspartnerZuFirma.GeschaeftspartnerID, num2, enumProduct.LadestationBestellung);
      }
      // Both flags are reset only after a successful save, so a failed save keeps the new-record
      // path for the next attempt.
      if (dropDown)
      {
        dropDown = false;
      }
      if (isNewDatensatzInNameSpace)
      {
        isNewDatensatzInNameSpace = false;
      }
      buttonStateHelper.SetButtonState(btn_anlegen, false, null, GetSelectedEntry().GetId(), enumProduct.LadestationBestellung, Color.White);
    }

    /// <summary>
    /// The query is deferred and runs in AsDataTable. Because it is an inner join, LadeAs rows
    /// without a matching address are left out. Without the admin right, only rows whose item2
    /// equals the current user's ID remain. Clear and Merge refill the existing viewAsTable object,
    /// so whatever is bound to it keeps that same table.
    /// </summary>
    private void LoadAddressGrid()
    {
      var laenderkennzeichen = LaenderkennzeichenRepository.Current.Get();
      var list = from ladeAs in chargingStationDs.tblLadeAS.AsEnumerable()
                 join address in addressDs.tblAddress.AsEnumerable() on ladeAs.IDAdresse equals address.ID
                 select CreateAddressGridRow(ladeAs, address, laenderkennzeichen);
      if (!checkIfAdminHasRightsToSeeAllAddresses)
      {
        list = list.Where(row => row.item2 == UserSession.CurrentUser.ID);
      }
      DataTable dataTable = list.AsDataTable();
      viewAsTable.Clear();
      viewAsTable.Merge(dataTable);
      viewAsTable.SetColumnsOrder("JachSpaet", "Rescheduling", "DateInServiceReqested", "TimeWindowDateInServiceReqested", "DateInServiceConfirmed", "Status");
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
      RefreshOrders();
      UpdateButtons();
    }

    private void radGridViewBestellungen_CellClick(object sender, GridViewCellEventArgs e)
    {
      // Negative indices come from header or indicator cells and are ignored. The order is taken
      // from the first selected row.
      if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
      {
        ChargingStationDs.tblLadeOrderRow tblLadeOrderRow = (ChargingStationDs.tblLadeOrderRow)((DataRowView)radGridViewBestellungen.SelectedRows[0].DataBoundItem).Row;
        IdBestellung = tblLadeOrderRow.ID;
      }
    }

    /// <summary>
    /// Loops over every row of the DataTable, not over its filtered DefaultView, so it checks
    /// IDOrder explicitly. A null IsDelPosition counts as not deleted. Example: positions of 100
    /// and 50 where the 50 is marked deleted give 100. Throws if no order row is selected.
    /// </summary>
    private double GetOrderNetSum()
    {
      ChargingStationDs.tblLadeOrderRow tblLadeOrderRow = (ChargingStationDs.tblLadeOrderRow)((DataRowView)radGridViewBestellungen.SelectedRows[0].DataBoundItem).Row;
      DataTable dataTable = (DataTable)radGridViewPos.DataSource;
      double num = 0.0;
      foreach (DataRow row in dataTable.Rows)
      {
        bool num2 = row.Field<bool?>("IsDelPosition").HasValue && row.Field<bool>("IsDelPosition");
        if (row.Field<long>("IDOrder") == tblLadeOrderRow.ID && !num2)
        {
          num += lanneno.Extensions.StringExtensions.ToDouble(row.Field<decimal>("SumNetAmount"));
        }
      }
      return num;
    }

    private void UpdateSumPosition()
    {
      // The row with IDPos 0 receives the total. Without it, nothing is calculated.
      GridViewRowInfo gridViewRowInfo = radGridViewPos.Rows.FirstOrDefault((GridViewRowInfo o) => lanneno.Extensions.StringExtensions.ToLong(o.Cells["IDPos"].Value) == 0);
      if (gridViewRowInfo == null)
      {
        return;
      }
      decimal num = default(decimal);
      foreach (GridViewRowInfo row in radGridViewPos.Rows)
      {
        if (lanneno.Extensions.StringExtensions.ToLong(row.Cells["IDPos"].Value) != 236)
        {
          decimal? num2 = lanneno.Extensions.ObjectExtensions.ToDecimalNullableAware(row.Cells["LANNENO_Quantity"].Value);
          // Rows without a quantity and rows marked optional are skipped. Example: 2 × 10 plus an
          // optional 1 × 5 gives 20.
          if (num2.HasValue && !lanneno.Extensions.StringExtensions.ToBool(row.Cells["optional"].Value))
          {
            num += num2.Value * lanneno.Extensions.StringExtensions.ToDecimal(row.Cells["Price"].Value);
          }
        }
      }
      gridViewRowInfo.Cells["Price"].Value = num;
    }

    private void ShowOrderPositions(long idOrder)
    {
      (radGridViewPos.DataSource as DataTable).DefaultView.RowFilter = "IDOrder = " + IdBestellung.ToString();
      // Resets these fields before the lookup so that no values from an earlier order remain when
      // no order is found.
      codeTxtBox.Value = string.Empty;
      particulationValidityDatePicker.NullableValue = null;
      ChargingStationDs.tblLadeOrderRow tblLadeOrderRow = chargingStationDs.tblLadeOrder.FindByID(selectedOrderId);
      if (tblLadeOrderRow != null)
      {
        cboStatusBestellung.SelectedValue = tblLadeOrderRow?.ASStatusID;
        txtStatusDatum.Value = tblLadeOrderRow.StatusDatum.ToString("dd.MM.yyyy");
        txtVpIdOnBehalfOf.Value = tblLadeOrderRow.VPIDonBehalfOf;
        // Called directly so that the date-dependent fields update without a user edit.
        tbReqDate_Changed(this, new EventArgs());
        codeTxtBox.Value = AppendAnschlusstermin(codeTxtBox.Value, tblLadeOrderRow.IDAnschlusstermin);
      }
      // The lookup columns are refreshed before the grids, so the grids show the current values.
      chargingStationDs.UpdateTblOrderLookupColums();
      chargingStationDs.UpdateTblOrderPositionsLookupColumns();
      UpdatePositionColumns();
      radGridViewPos.Refresh();
      radGridViewOrderOverview.Refresh();
      UpdateTotals();
    }
  }
}
