/*
 * Handles the orders, invoices and appointments of a charging-station customer form. It loads one
 * company's rows into shared datasets and filters the order grid to the selected entry. The
 * current order id is kept in IdBestellung for later calls. Appointment rows in tblLadeTermin are
 * added, edited or flagged as deleted through frmTermine dialogs and the grid's context menu. Each
 * change is saved through ladestationDataHandler and followed by UpdateTblOrderLookupColums, so
 * the order rows show their linked delivery and connection dates. The invoice handlers either open
 * a new invoice in frmRechnungEdit or, once a generated document comes back with a PDF name, set
 * the order inactive and write a status history entry.
 */
using lanneno.Data.Address;
using lanneno.Data.Components.DataHandler;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.DeliveryPoint.ChargingStation;
using lanneno.Data.Entities.LadeAS;
using lanneno.Data.Enums;
using lanneno.Data.Kontakt;
using lanneno.Data.Rechnungen;
using lanneno.Data.Rechnungsadresse;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.UI.Forms.Controls;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Formulare;
using Verwaltung.Formulare.Rechnungen;
using Verwaltung.Models;
using Verwaltung.MELNORIOWebReference;
using DocumentTemplate = Verwaltung.MELNORIOWebReference.DocumentTemplate;

namespace Verwaltung
{
	public partial class frmLadeAs : Form
	{
		#region Methods

		/// <summary>
		/// Filters the order grid to rows whose IDFirma equals the selected entry's value, reloads
		/// appointments and the current order, then makes the first visible order the current one,
		/// or sets IdBestellung to 0 when the filter leaves no rows.
		/// </summary>
		private void ReloadBestellungen()
		{
			(grdBestellungen.DataSource as DataTable).DefaultView.RowFilter =
					"IDFirma = " + AusgewaehlterEintrag().yvchiciAFgV().ToString();

			ladestationDataHandler.LoadTermineByAsId(ladestationDs, AusgewaehlterEintrag().yvchiciAFgV());

			// IdBestellung still holds the previously selected order here, because it is only
			// reassigned below.
			ladestationDataHandler.LoadByOrderId(ladestationDs, IdBestellung);

			if (grdBestellungen.Rows.Count > 0)
			{
				ChargingStationDs.tblLadeOrderRow ladeOrderRow = (ChargingStationDs.tblLadeOrderRow)((DataRowView)grdBestellungen.Rows[0].DataBoundItem).Row;

				IdBestellung = ladeOrderRow.ID;
			}
			else
			{
				IdBestellung = 0;
			}

			// Runs after all loads above so the lookup columns are computed from the freshly
			// loaded rows.
			ladestationDs.UpdateTblOrderLookupColums();

			grdBestellungen.Refresh();

			sra9WLBPir();
		}

		/// <summary>
		/// Empties every table by walking the dataset's save order backwards, then refills lookups
		/// and the company's data; every load below keys on IdFirma, so it must be set first.
		/// </summary>
		private void LadeDaten()
		{
			// Remove all data in Rows Collection
			foreach (string tableName in clsDbHandler.GetDataSetSaveOrder(ladestationDs).ToList().AsEnumerable().Reverse())
			{
				ladestationDs.Tables[tableName].Rows.Clear();
			}

			ladestationDataHandler.MergeLookupTables(ladestationDs);
			ladestationDataHandler.LoadByFirmaId(ladestationDs, IdFirma);

			//get AddressDS by FirmaID
			adressDs = adressDataHandler.LoadByFirmaId(IdFirma);
			// Unlike adressDs, which is replaced by a new dataset, the contact and billing-address
			// datasets are filled in place.
			kontaktHandler.LoadByCustomerId(kontakteDs, IdFirma);
			rechnungsadresseDataHandler.LoadByFirmaId(rechnungsadresseDs, IdFirma);

			AdressGridLaden();
		}

		private void SelectOrderByID(long id)
		{
			// First throws InvalidOperationException when no grid row carries this id, for example
			// when the row is filtered out.
			grdBestellungen.CurrentRow = grdBestellungen.Rows.First(x => x.Cells[AppSettings.Id].Value.ToLong() == id);
			IdBestellung = id;
			BestellpositionenAnzeigen(id);
		}

		private void ProzessStatusClicked(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// An order matched by IstGewaehlteBestellung with ASStatusID 20 is reported as
			// inactive and the dialog is not opened; First throws if no order matches.
			if (ladestationDs.tblLadeOrder.Where(IstGewaehlteBestellung).First().ASStatusID == 20)
			{
				MessageBoxLanneno.ShowExclamationMessage("Die Lade-AS-Bestellung ist bereits als \"Inaktiv\" markiert!");

				return;
			}

			Cursor.Current = Cursors.WaitCursor;

			var frmProg = new frmLadeBestellung(ladestationDs, AusgewaehlterEintrag().yvchiciAFgV(), bestellungId);

			_ = frmProg.ShowDialog();
		}

		#endregion

		/// <summary>
		/// Stops when no row is selected or the selected row's invoice number already exists;
		/// otherwise loads the invoice dataset, creates a row for the current user and opens the
		/// edit dialog with the latest order number id of the selected order.
		/// </summary>
		private void RechnungAnlegenClicked(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			if (grdBestellungen.SelectedRows.Count == 0)
			{
				return;
			}

			string RechNr = grdBestellungen.SelectedRows[0].Cells[AppSettings.RechnungsNummer].Value.ToString();

			if (InvoiceDelivery.IstRechnungsNummerVorhanden(RechNr))
			{
				MessageBoxLanneno.ShowExclamationMessage("Es ist bereits eine Rechnung mit dem Status \"versendet\", hinterlegt!");
				return;

			}

			rechnungsversandDs = rechnungsversandDataHandler.LoadDataSet();
			var invoiceDelivery = InvoiceDelivery.CreateRow(AppSettings.GetIDUser().ToInt(), rechnungsversandDs);

			var data = (ChargingStationDs.tblLadeOrderRow)((DataRowView)grdBestellungen.SelectedRows[0].DataBoundItem).Row;

			using frmRechnungEdit frmRechnungAnlegen = new frmRechnungEdit(invoiceDelivery, rechnungsversandDs, IdFirma.ToString(), MENEWR4j61().ToString(),
				InvoiceDelivery.GetLatestOrderNumberID(data.ID));
			// The using declaration disposes the dialog when the method returns after ShowDialog.
			frmRechnungAnlegen.ShowDialog(this);
		}

		private void RechnungVersendetClicked(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			if (grdBestellungen.SelectedRows.Count == 0)
			{
				return;
			}

			string rN = grdBestellungen.SelectedRows[0].Cells[AppSettings.RechnungsNummer].Value.ToString();
			int lbID = grdBestellungen.SelectedRows[0].Cells[AppSettings.Id].Value.ToInt();

			if (!InvoiceDelivery.IstRechnungsNummerVorhanden(rN))
			{
				MessageBoxLanneno.ShowExclamationMessage("Es ist bereits eine Rechnung mit dem Status \"versendet\", hinterlegt!");
				return;
			}

			if (MessageBoxLanneno.ShowQuestionMessage("Möchtest du diese Rechnung als Versendet abspeichern?") == DialogResult.No)
			{
				return;
			}

			Cursor.Current = Cursors.WaitCursor;
			// Generates the invoice document through the web service for IdBestellung with the
			// LadeAS_Rechnung template and the selected invoice number.
			WebserviceClientGenerarte wsc = new WebserviceClientGenerarte();
			var docTempData =
				wsc.LS_Angebot_Erstellen(
					IdBestellung,
					string.Empty,
					14,
					AppSettings.GetIDUser(),
					DocumentTemplate.LadeAS_Rechnung,
					rN
				);

			// Only a non-empty PdfFileName counts as success; otherwise the status stays unchanged
			// and no message is shown.
			if (!string.IsNullOrEmpty(docTempData.PdfFileName))
			{
				var alterStatus = (AbnahmestellenStatus)ladestationDs.tblLadeOrder.First(IstDieseBestellung).ASStatusID;
				BestellstatusSetzen(AbnahmestellenStatus.Inaktiv);

				// The status passed as the old status is the order row's status before it was set
				// to Inactive, and 2 is recorded as the change source of this history
				// entry.
				ChangeChargingStationStatus(ladestationDs.tblLadeOrder.First(IstDieseBestellung), alterStatus, 2);
				MessageBoxLanneno.ShowInfoMessage("Die Rechnung wurde erfolgreich auf \"Versendet\" gesetzt!");
			}
		}

		/// <summary>
		/// Both arguments are ignored; the whole dataset is saved.
		/// </summary>
		private void OnChargingStationSaved(ChargingStationDs.tblLadeOrderRow sender, bool isNew)
		{
			ladestationDataHandler.SaveDataSet(ladestationDs);
		}

		/// <summary>
		/// Writes a history entry only when the old status differs from the row's current one; a
		/// null old status never compares equal, so e.g. null with current status 20 writes an
		/// entry with AlterStatusID null and NeuerStatusID 20.
		/// </summary>
		private void ChangeChargingStationStatus(ChargingStationDs.tblLadeOrderRow row, AbnahmestellenStatus? alterStatus, int aenderungsQuelle)
		{
			if (alterStatus == (AbnahmestellenStatus)row.ASStatusID)
			{
				return;
			}

			LadeAsStatusHistorie sd = new LadeAsStatusHistorie
			{
				AlterStatusID = alterStatus.HasValue ? (int)alterStatus.Value : (int?)null,
				NeuerStatusID = row.ASStatusID,
				LadeAsID = row.IDLadeAs,
				LadeOrderID = row.ID,
				GeaendertAm = DateTime.Now,
				GeaendertVonID = AppSettings.GetIDUser().ToLong(),
				LadeAsStatusHistorieAenderungsQuelleID = aenderungsQuelle
			};

			SqlAccessor.Insert(sd);
		}

		/// <summary>
		/// Removes all grid filters and makes the highest order ID current; Max throws on an empty
		/// tblLadeOrder.
		/// </summary>
		private void ClearGridFilters()
		{
			grdBestellungen.FilterDescriptors.Clear();

			var maxOrderID = ladestationDs.tblLadeOrder.Select(x => x.ID).Max();

			IdBestellung = maxOrderID;

			foreach (GridViewRowInfo row in grdBestellungen.Rows)
			{
				// Ids are compared as strings; if no row matches, the selection stays as it was,
				// though IdBestellung has already changed.
				if (row.Cells[AppSettings.Id].Value.ToString() == maxOrderID.ToString())
				{
					grdBestellungen.ClearSelection();

					grdBestellungen.Rows[row.Index].IsSelected = true;

					break;
				}
			}
		}

		#region Termine

		/// <summary>
		/// Looks the appointment up by ID alone and returns "" when none exists, else its date as
		/// e.g. "05.03.2024", since the dots are literal in this format.
		/// </summary>
		private string GetTerminByIDAndOrderID(string termintyp, long id)
		{
			var termine = ladestationDs.tblLadeTermin.Where(t => t.ID == id);

			if (termine.Any() == false)
			{
				return "";
			}

			var aktTermin = termine.First();

			return aktTermin.Datum.ToString("dd.MM.yyyy");
		}

		/// <summary>
		/// Gives each of the three phone fields the chosen country-prefix id only while its number
		/// is empty, so fields already filled keep their prefix.
		/// </summary>
		private void AddValueToBemerkungTB(object sender, long? selectedValue)
		{
			if (string.IsNullOrEmpty(aLVCCUpiJe.Number))
			{
				aLVCCUpiJe.LandesvorwahlID = selectedValue;
			}

			if (string.IsNullOrEmpty(jj3CJu8HgS.Number))
			{
				jj3CJu8HgS.LandesvorwahlID = selectedValue;
			}

			if (string.IsNullOrEmpty(nvMCyYdTaJ.Number))
			{
				nvMCyYdTaJ.LandesvorwahlID = selectedValue;
			}
		}

		/// <summary>
		/// Refreshes the display text of the two contact lookup columns by matching their values
		/// against the ID of each lookup table.
		/// </summary>
		private void ReloadSetLookUpValues()
		{

			kontakteDs.tblKontakt.FillLookupTextColumn("bKabelFNetz", AppSettings.FillColumnText, kontakteDs.tblKontaktart, "ID", "Kontaktart");

			kontakteDs.tblKontakt.FillLookupTextColumn("StatusID", AppSettings.FillColumnText, kontakteDs.tblStatus, "ID", "Status");
		}

		#endregion

		private void StyleKundendatenTB()
		{
			// The control turns light green when a billing address matching
			// IstRechnungsadresseDerStation exists, else it returns to the system colour with
			// visual styles.
			if (rechnungsadresseDs.tblRechnungsadresse.FirstOrDefault(IstRechnungsadresseDerStation) != null)
			{
				EfcJlrJfpG.BackColor = Color.LightGreen;
			}
			else
			{
				EfcJlrJfpG.BackColor = SystemColors.Control;
				EfcJlrJfpG.UseVisualStyleBackColor = true;
			}
		}

		private void grdTermine_SelectionChanged(object sender, EventArgs e)
		{
			// Acts only on exactly one selected row; multiple or no selection is ignored.
			if (grdTermine.SelectedRows.Count == 1)
			{
				var data = (ChargingStationDs.tblLadeTerminRow)((DataRowView)grdTermine.SelectedRows[0].DataBoundItem).Row;

				SetTermin(data, true);
			}
		}

		private void grdTermineAnschluss_SelectionChanged(object sender, EventArgs e)
		{
			if (grdTermine.SelectedRows.Count == 1)
			{
				var data = (ChargingStationDs.tblLadeTerminRow)((DataRowView)grdTermine.SelectedRows[0].DataBoundItem).Row;

				SetTermin(data, false);
			}
		}

		/// <summary>
		/// Changes the order matched by GehoertZurBestellung in memory only; nothing is saved here.
		/// Delivery dates go to the picker and IDLiefertermin, connection dates to the text field
		/// and IDAnschlusstermin.
		/// </summary>
		private void SetTermin(ChargingStationDs.tblLadeTerminRow selectedRow, bool isLiefertermin)
		{

			var bestellung = ladestationDs.tblLadeOrder.First(GehoertZurBestellung);

			if (isLiefertermin)
			{
				dtpPnC.Value = selectedRow.Datum;
				bestellung.IDLiefertermin = selectedRow.ID;
			}
			else
			{
				txtAnschlusstermin.Value = selectedRow.Datum.ToString("dd.MM.yyyy");
				bestellung.IDAnschlusstermin = selectedRow.ID;
			}

			ladestationDs.UpdateTblOrderLookupColums();
		}

		/// <summary>
		/// Everything except "new" starts disabled; one selected row enables edit and the second
		/// item, one or more enable delete, so two selected rows give only new and delete.
		/// </summary>
		private void grdTermine_PopUpOpening(object sender, CancelEventArgs e)
		{
			tsbtnDelTermin.Enabled = false;
			tsbtnEditTermin.Enabled = false;
			k2byefXLZg.Enabled = false;
			tsbtnNewTermin.Enabled = true;

			if (grdTermine.SelectedRows.Count == 1)
			{
				tsbtnEditTermin.Enabled = true;
				k2byefXLZg.Enabled = true;
			}

			if (grdTermine.SelectedRows.Count >= 1)
			{
				tsbtnDelTermin.Enabled = true;
			}
		}

		private void tsbtnDelTermin_Click(object sender, EventArgs e)
		{
			var deleteText = new StringBuilder();
			deleteText.Append("Möchten Sie die ausgewählten Termine wirklich endgültig löschen?");
			deleteText.AppendLine();

			var bestellung = ladestationDs.tblLadeOrder.FindByID(bestellungId);

			bool isLiefertermin = false;
			bool isAnschlusstermin = false;

			// Checks whether any selected appointment is the order's connection or delivery date,
			// so the confirmation can name the roles that will be unlinked.
			foreach (GridViewRowInfo item in grdTermine.SelectedRows)
			{
				var data = (ChargingStationDs.tblLadeTerminRow)((DataRowView)item.DataBoundItem).Row;

				if (bestellung.IDAnschlusstermin == data.ID)
				{
					isAnschlusstermin = true;
				}
				if (bestellung.IDLiefertermin == data.ID)
				{
					isLiefertermin = true;
				}
			}

			// Wenn wir einen Termin gefunden haben. Muss der Bestellung mitgeteilt werden
			if (isLiefertermin || isAnschlusstermin)
			{
				deleteText.AppendLine();
				deleteText.AppendLine("Dieser Termin wird verwendet für:");

				if (isAnschlusstermin)
				{
					deleteText.AppendLine("Anschlusstermin");
				}
				if (isLiefertermin)
				{
					deleteText.AppendLine("Liefertermin");
				}

				deleteText.AppendLine();
				deleteText.AppendLine("Nach dem Bestätigen werden diese Einträge aus der Bestellung entfernt!");
			}

			if (MessageBoxLanneno.ShowQuestionMessage(deleteText.ToString()) == DialogResult.Yes)
			{
				foreach (GridViewRowInfo item in grdTermine.SelectedRows)
				{
					var data = (ChargingStationDs.tblLadeTerminRow)((DataRowView)item.DataBoundItem).Row;

					// Rows are flagged Deleted rather than removed from the table, so the save
					// below persists the flag.
					data.Deleted = true;
				}

				// Wenn wir einen zu löschenden Termine gefunden haben. Löse die Verbindung zur Bestellung
				if (isAnschlusstermin)
				{
					// Setting 0 removes the order's link to the deleted appointment.
					bestellung.IDAnschlusstermin = 0;
				}
				if (isLiefertermin)
				{
					bestellung.IDLiefertermin = 0;
				}

				// Saves first, then refreshes lookups and the order display, and then reloads the
				// appointment grid from the stored state.
				ladestationDataHandler.SaveDataSet(ladestationDs);

				ladestationDs.UpdateTblOrderLookupColums();

				BestellpositionenAnzeigen(bestellungId);
				ReloadTermine(bestellungId);
			}
		}
		private void tsbtnNewTermin_Click(object sender, EventArgs e)
		{
			frmTermine frmTermin = new frmTermine();
			frmTermin.TerminSet += OnTerminSet;
			_ = frmTermin.ShowDialog();
		}

		/// <summary>
		/// Updates the row whose ID matches the event's Id, otherwise adds a new row tied to
		/// IdBestellung; either way date and remark are overwritten, then saved and reloaded.
		/// </summary>
		private void OnTerminSet(object sender, TerminEventArgs neuerTermin)
		{
			ChargingStationDs.tblLadeTerminRow rowTermin = null;
			if (ladestationDs.tblLadeTermin.Any(x => x.ID == neuerTermin.Id))
			{
				rowTermin = ladestationDs.tblLadeTermin.First(x => x.ID == neuerTermin.Id);
			}
			else
			{
				rowTermin = ladestationDs.tblLadeTermin.NewtblLadeTerminRow();

				rowTermin.IDOrder = IdBestellung;

				ladestationDs.tblLadeTermin.AddtblLadeTerminRow(rowTermin);
			}

			rowTermin.Datum = neuerTermin.Date;
			rowTermin.Bemerkung = neuerTermin.Text;

			ladestationDataHandler.SaveDataSet(ladestationDs);

			ReloadTermine(bestellungId);

			ladestationDs.UpdateTblOrderLookupColums();
		}
		private void ReloadTermine(long idOrder)
		{
			// Loads the order's appointments into the dataset, then narrows the grid's view to
			// IDOrder.
			ladestationDataHandler.LoadTermineByOrderId(ladestationDs, idOrder);
			(grdTermine.DataSource as DataTable).DefaultView.RowFilter = "IDOrder = " + IdBestellung;
		}

		private void tsbtnEditTermin_Click(object sender, EventArgs e)
		{
			if (grdTermine.SelectedRows.Count == 1)
			{
				var terminRow = (ChargingStationDs.tblLadeTerminRow)((DataRowView)grdTermine.SelectedRows[0].DataBoundItem).Row;

				// The date part and the full timestamp are passed separately, and the row's ID is
				// passed too, so OnTerminSet updates this row instead of adding one.
				frmTermine frmTermin = new frmTermine(terminRow.ID, terminRow.Datum.Date,
													  terminRow.Datum, terminRow.Bemerkung);
				frmTermin.TerminSet += OnTerminSet;
				_ = frmTermin.ShowDialog();
			}
		}
	}
}
