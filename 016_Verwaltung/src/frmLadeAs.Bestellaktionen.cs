/*
 * Runs the order actions on the charging-station form. It enables the order, cancel and
 * new-version buttons from the offer and invoice state of the current order. It deletes an As
 * record together with its linked installation address, or an order together with its positions,
 * hints and status history. It copies the current order into a new version with its appointments,
 * positions and services. All handlers work on the shared _dsChargingStation dataset and the
 * IdBestellung field, write changes through dataHandler.SaveDataSet, and then reload the grids so
 * they show the saved state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Windows.Forms;
using ErrorOr;
using Lanneno.Api.Model;
using lanneno.Data.Address;
using lanneno.Data.Components.DataHandler;
using lanneno.Data.DeliveryPoint.ChargingStation;
using lanneno.Data.Repositories;
using lanneno.Data.Repositories.LadeAS;
using lanneno.Data.Rechnungen;
using lanneno.Data.User;
using lanneno.Konfiguration;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Dienstleister;

namespace Verwaltung
{
	public partial class frmLadeAs : Form
	{
		private void EnableButtons()
		{
			ChargingStationDbHandler chargingStationDbHandler = new ChargingStationDbHandler();
			// The three lookups below query the current state for IdBestellung each time, so the
			// buttons reflect stored data rather than cached form state.
			bool angebotErstellt = chargingStationDbHandler.AngebotErstellt(IdBestellung);
			bool angebotBestaetigt = chargingStationDbHandler.AngebotBestaetigt(IdBestellung);
			bool rechnungVorhanden = InvoiceDelivery.IstRechnungVorhanden(IdBestellung);
			// A new version can always be made before an offer exists; afterwards only users
			// holding the LadeAsNeueVersion role may make one.
			btnNeueVersion.Enabled = !angebotErstellt || _rollenManager.HatRolle(Rolle.LadeAsNeueVersion, false);
			btnNeueVersion.Text = angebotErstellt ? "" : "";
			// For example, an offer created and confirmed with no invoice allows cancelling only.
			// An offer created but not yet confirmed allows ordering only. Every other
			// combination, including any state where an invoice exists, disables both buttons.
			if (angebotErstellt && angebotBestaetigt && !rechnungVorhanden)
			{
				btnOrder.Enabled = false;
				btnBestellungStorno.Enabled = true;
				return;
			}
			if (angebotErstellt && !angebotBestaetigt && !rechnungVorhanden)
			{
				btnOrder.Enabled = true;
				btnBestellungStorno.Enabled = false;
				return;
			}
			btnOrder.Enabled = false;
			btnBestellungStorno.Enabled = false;
		}

		private void btnDeleteOrder_Click(object sender, EventArgs e)
		{
			if (gvASOrders.SelectedRows.Count > 0)
			{
				// The grid is bound to the view table, so the matching tblLadeAS row is found by
				// comparing its Anlage value with the view row's ID. First throws if no such row
				// exists.
				ChargingStationDs.viewAsRow viewAsRow = (ChargingStationDs.viewAsRow)((DataRowView)gvASOrders.SelectedRows[0].DataBoundItem).Row;
				ChargingStationDs.tblLadeASRow order = _dsChargingStation.tblLadeAS.Where((ChargingStationDs.tblLadeASRow l) => l.Anlage == viewAsRow.ID).First();
				// An As record that already has orders under the R_LadeASOrder relation cannot be
				// deleted.
				if (order.GetChildRows("R_LadeASOrder").Count() > 0)
				{
					MessageBoxLanneno.ShowExclamationMessage("Es sind bereits Bestellungen vorhanden!\r\nIn diesem Fall ist ein Löschen der As nicht mehr möglich.");
					return;
				}
				if (DialogResult.Yes == MessageBoxLanneno.ShowQuestionMessage("Die ausgewählte As und die Anlage die mit diesem As-Datensatz verknüpft ist werden gelöscht.\r\n\r\nWollen Sie den Vorgang jetzt ausführen?"))
				{
					// The installation is stored as an address row whose ID equals order.Anlage.
					// That row is deleted and saved through the address handler before the As row
					// is removed and saved.
					dsAddress.tblAddress.Where((AddressDs.tblAddressRow a) => a.ID == order.Anlage).First()
						.Delete();
					_addressDataHandler.SaveDataSet(dsAddress);
					order.Delete();
					dataHandler.SaveDataSet(_dsChargingStation);
					LoadCSData();
					// After deletion, the service-provider assignment of the installation is
					// released, passing the fallback id read from configuration.
					_dienstleisterClient.DienstleisterZuordnungAufhebenAS(GetInstallation().GetIdAnlage(), KonfigurationService.Instance.GetValue<long>("lanneno.Address.DienstleisterFallbackId"));
					MessageBoxLanneno.ShowInfoMessage("As Datensatz wurde gelöscht.");
					SetLadeAsUpdated(false);
				}
			}
			else
			{
				MessageBoxLanneno.ShowExclamationMessage("Kein Datensatz ausgewählt!");
			}
		}

		private void btnDeleteOrderPosition_Click(object sender, EventArgs e)
		{
			if (gvASOrdersPositions.SelectedRows.Count == 0)
			{
				MessageBoxLanneno.ShowExclamationMessage("Kein Datensatz markiert.");
				return;
			}
			ChargingStationDs.tblLadeOrderRow order = (ChargingStationDs.tblLadeOrderRow)((DataRowView)gvASOrdersPositions.SelectedRows[0].DataBoundItem).Row;
			ChargingStationDs.tblLadeOrderPositionRow[] array = _dsChargingStation.tblLadeOrder.Where((ChargingStationDs.tblLadeOrderRow x) => x.ID == order.ID).First()
				.GetChildRows("R_LadeOrderPosition")
				.AsEnumerable()
				.OfType<ChargingStationDs.tblLadeOrderPositionRow>()
				.ToArray();
			// Positions that carry a current or retired offer (Angebot or AngebotOld) block
			// deletion of the whole order.
			if (array.Where((ChargingStationDs.tblLadeOrderPositionRow p) => p.Angebot || p.AngebotOld).Count() > 0)
			{
				MessageBoxLanneno.ShowExclamationMessage("Es sind bereits Angebote vorhanden.\r\nIn diesem Fall ist ein Löschen der Bestellung nicht mehr möglich.");
				return;
			}
			if (MessageBoxLanneno.ShowQuestionMessage("Die ausgewählte Aufstallung wird unwiederruflich gelöscht.\r\n\r\nWollen Sie den Vorgang jetzt ausführen?") != DialogResult.Yes)
			{
				return;
			}
			// The hint rows are deleted and saved in their own save, before the positions and the
			// order row are removed.
			DataRow[] childRows = _dsChargingStation.tblLadeOrder.Where((ChargingStationDs.tblLadeOrderRow l) => l.ID == order.ID).First()
				.GetChildRows("R_LadeOrder_tblLadeOrderHinweis");
			foreach (DataRow dataRow in childRows)
			{
				dataRow.Delete();
			}
			dataHandler.SaveDataSet(_dsChargingStation);
			ChargingStationDs.tblLadeOrderPositionRow[] array2 = array;
			foreach (ChargingStationDs.tblLadeOrderPositionRow tblLadeOrderPositionRow in array2)
			{
				tblLadeOrderPositionRow.Delete();
			}
			// The status history is deleted through its repository rather than through the
			// dataset, so it is removed even though the final dataset save comes later.
			LadeAsStatusHistorieRepository.Current.Delete(order.ID);
			_dsChargingStation.tblLadeOrder.Where((ChargingStationDs.tblLadeOrderRow l) => l.ID == order.ID).First()
				.Delete();
			dataHandler.SaveDataSet(_dsChargingStation);
			MessageBoxLanneno.ShowInfoMessage("Bestellung gelöscht.");
			LoadOrderPositions();
		}

		private void btnOrderAnlage_Click(object sender, EventArgs e)
		{
			btnOrderAnlage_ClickMigrated(sender, e);
		}

		private void btnOrder_Click(object sender, EventArgs e)
		{
			btnLadeplanungClick(sender, e);
		}

		private void btnAngebot_Click(object sender, EventArgs e)
		{
			btnAngebot_ClickMigrated(sender, e);
		}

		private void btnBestellungStorno_Click(object sender, EventArgs e)
		{
			btnBestellungStorno_ClickMigrated(sender, e);
		}

		private void btnNeueVersion_Click(object sender, EventArgs e)
		{
			EnumerableRowCollection<ChargingStationDs.tblLadeOrderRow> orders = _dsChargingStation.tblLadeOrder.Where((ChargingStationDs.tblLadeOrderRow o) => o.ID == IdBestellung);
			if (orders.Count() == 0)
			{
				MessageBoxLanneno.ShowExclamationMessage("");
				return;
			}
			if (MessageBoxLanneno.ShowQuestionMessage("" + _idContractMain.ToString() + "") != DialogResult.Yes)
			{
				return;
			}
			ChargingStationDs.tblLadeOrderRow sourceOrder = orders.First();
			// Assigning ItemArray would also overwrite the ID generated for the new row. The
			// generated ID is therefore kept and restored after the copy. The status is reset to
			// 0, and the creation date and user are set for the copy.
			ChargingStationDs.tblLadeOrderRow newOrder = _dsChargingStation.tblLadeOrder.NewtblLadeOrderRow();
			long newOrderId = newOrder.ID;
			newOrder.ItemArray = sourceOrder.ItemArray;
			newOrder.ID = newOrderId;
			newOrder.DateCreated = DateTime.Now;
			newOrder.UserCreated = LoginInfo.Instance.GetIDUser();
			newOrder.ASStatusID = 0;
			_dsChargingStation.tblLadeOrder.AddtblLadeOrderRow(newOrder);
			dataHandler.SaveDataSet(_dsChargingStation);
			// Collects the source order's non-zero appointment references, so that copied
			// appointments can be matched and the new order pointed at them.
			List<long> terminIds = new List<long>();
			if (newOrder.IDAnschlusstermin != 0L)
			{
				terminIds.Add(sourceOrder.IDAnschlusstermin);
			}
			if (newOrder.IDLiefertermin != 0L)
			{
				terminIds.Add(sourceOrder.IDLiefertermin);
			}
			// This query is lazy and filters on the old IdBestellung. Copies get IDOrder =
			// newOrder.ID, so they never enter it and the loop count stays stable while rows are
			// added.
			EnumerableRowCollection<ChargingStationDs.tblLadeTerminRow> termine = _dsChargingStation.tblLadeTermin.Where((ChargingStationDs.tblLadeTerminRow t) => t.IDOrder == IdBestellung);
			if (termine.Count() > 0)
			{
				if (MessageBoxLanneno.ShowQuestionMessage("") == DialogResult.Yes)
				{
					for (int i = 0; i < termine.Count(); i++)
					{
						ChargingStationDs.tblLadeTerminRow newTermin = _dsChargingStation.tblLadeTermin.NewtblLadeTerminRow();
						ChargingStationDs.tblLadeTerminRow sourceTermin = termine.ElementAt(i);
						long newTerminId = newTermin.ID;
						newTermin.ItemArray = sourceTermin.ItemArray;
						newTermin.ID = newTerminId;
						newTermin.IDOrder = newOrder.ID;
						_dsChargingStation.tblLadeTermin.AddtblLadeTerminRow(newTermin);
						dataHandler.SaveDataSet(_dsChargingStation);
						// When a copied appointment was the source's connection or delivery
						// appointment, the new order is redirected to the copy. For example, with
						// IDLiefertermin = 5 and copy ID 9, the new order ends up with
						// IDLiefertermin = 9.
						if (terminIds.Contains(sourceTermin.ID))
						{
							if (newOrder.IDAnschlusstermin == sourceTermin.ID)
							{
								newOrder.IDAnschlusstermin = newTermin.ID;
							}
							if (newOrder.IDLiefertermin == sourceTermin.ID)
							{
								newOrder.IDLiefertermin = newTermin.ID;
							}
						}
					}
				}
				else
				{
					// If the user declines copying appointments, the new order must not keep
					// references to the old order's appointments, so both are cleared.
					newOrder.IDAnschlusstermin = 0L;
					newOrder.IDLiefertermin = 0L;
				}
			}
			EnumerableRowCollection<ChargingStationDs.tblLadeOrderPositionRow> positions = _dsChargingStation.tblLadeOrderPosition.Where((ChargingStationDs.tblLadeOrderPositionRow p) => p.IDLadeOrder == IdBestellung);
			// If the source order has active offer positions, the user may retire them. Angebot is
			// cleared and AngebotOld is set on the source rows. This happens before the copy loop
			// below, so the copied positions inherit the retired flags as well.
			if (positions.Where((ChargingStationDs.tblLadeOrderPositionRow p) => p.Angebot).Count() > 0)
			{
				StringBuilder positionList = new StringBuilder();
				string questionStart = "";
				int count = positions.Where((ChargingStationDs.tblLadeOrderPositionRow p) => p.Angebot).Count();
				string question = questionStart + count.ToString() + "";
				positions.Where((ChargingStationDs.tblLadeOrderPositionRow p) => p.Angebot).ToList()
					.ForEach(delegate(ChargingStationDs.tblLadeOrderPositionRow p)
					{
						positionList.AppendLine(p.ID.ToString());
					});
				if (MessageBoxLanneno.ShowQuestionMessage(string.Format(question, positionList)) == DialogResult.Yes)
				{
					positions.Where((ChargingStationDs.tblLadeOrderPositionRow p) => p.Angebot).ToList()
						.ForEach(delegate(ChargingStationDs.tblLadeOrderPositionRow p)
						{
							p.AngebotOld = true;
							p.Angebot = false;
						});
				}
			}
			// positions is re-evaluated on each Count and ElementAt call. New positions point to
			// newOrder.ID, so they fall outside the old-order filter and are not copied again.
			for (int index = 0; index < positions.Count(); index++)
			{
				ChargingStationDs.tblLadeOrderPositionRow newPosition = _dsChargingStation.tblLadeOrderPosition.NewtblLadeOrderPositionRow();
				long newPositionId = newPosition.ID;
				newPosition.ItemArray = positions.ElementAt(index).ItemArray;
				newPosition.ID = newPositionId;
				newPosition.IDLadeOrder = newOrder.ID;
				_dsChargingStation.tblLadeOrderPosition.AddtblLadeOrderPositionRow(newPosition);
				// Each position's service rows are copied with fresh IDs and reattached to the new
				// position through newPositionId.
				EnumerableRowCollection<ChargingStationDs.tblLadeOrderPositionLeistungRow> leistungen = _dsChargingStation.tblLadeOrderPositionLeistung.Where((ChargingStationDs.tblLadeOrderPositionLeistungRow l) => l.IDOrderPosition == positions.ElementAt(index).ID);
				for (int j = 0; j < leistungen.Count(); j++)
				{
					ChargingStationDs.tblLadeOrderPositionLeistungRow newLeistung = _dsChargingStation.tblLadeOrderPositionLeistung.NewtblLadeOrderPositionLeistungRow();
					long newLeistungId = newLeistung.ID;
					newLeistung.ItemArray = leistungen.ElementAt(j).ItemArray;
					newLeistung.ID = newLeistungId;
					newLeistung.IDOrderPosition = newPositionId;
					_dsChargingStation.tblLadeOrderPositionLeistung.AddtblLadeOrderPositionLeistungRow(newLeistung);
				}
			}
			// A single save persists all copied positions and services. The form then switches
			// IdBestellung to the new order and reloads it, so further actions apply to the new
			// version.
			dataHandler.SaveDataSet(_dsChargingStation);
			LoadOrderPositions();
			IdBestellung = newOrder.ID;
			LoadBestellung();
		}

		private void btnBenutzerLaden_Click(object sender, EventArgs e)
		{
			UserDs userDs = new UserDs();
			UserDataHandler userDataHandler = new UserDataHandler();
			userDataHandler.MergeUserById(userDs, 1L);
			userDs = userDataHandler.LoadAllUsers();
		}

		private void btnAbsenden_Click(object sender, EventArgs e)
		{
			DataRowState rowState = ((DataRow)GetInstallation().InstDeviceRow).RowState;
			DataRowState rowState2 = ((DataRow)GetInstallation().InstRow).RowState;
		}
	}
}
