/*
 * Handles double-clicks on the main grid by either opening an order dialog or downloading and
 * opening a stored document. Both grid events pass a row to SelectedData. A zero in one of its
 * cells opens frmLadeBestellung for the current row's order number. Any other value looks up that
 * order number's document ID in tblOrderNumber, loads the document record, downloads the file to
 * the temp folder and opens it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using lanneno.Data.DeliveryPoint.ChargingStation;
using lanneno.Data.Entities.Dokumente;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Data.Services.Kontakte;
using lanneno.Extensions;
using lanneno.Manager;

using Telerik.WinControls.UI;

using Verwaltung.Clients.Dokumente;

namespace Verwaltung {
	public partial class frmLadeAs : Form {
		private async void gridMain_DoubleClick(object sender, EventArgs e) {
			Cursor.Current = Cursors.WaitCursor;
			// With nothing selected the user only gets a warning and no dialog or document opens.
			if (gridMain.SelectedRows.Count == 0) {
				MessageBoxLanneno.ShowExclamationMessage(EncodedStrings.Get(1109765375 << 6 ^ -1989478316));
				return;
			}
			await SelectedData(gridMain.SelectedRows[0]);
		}

		private async void gridMain_CellDoubleClick(object sender, GridViewCellEventArgs e) {
			Cursor.Current = Cursors.WaitCursor;
			await SelectedData(e.Row);
		}

		private async Task SelectedData(GridViewRowInfo? brx) {
			Cursor.Current = Cursors.WaitCursor;
			if (brx == null) {
				return;
			}
			// Zero opens the order dialog; any other value takes the document path.
			if (brx.Cells[EncodedStrings.Get(-896037957 ^ -454412407 ^ 779930822)].Value.ToInt() == 0) {
				frmLadeBestellung frm = new(_chargingStationDs, GetCurrentRow().GetOrderNumberLong(), _ladeAs);
				frm.ShowDialog();
			}
			else {
				// num stays 0 when no tblOrderNumber row matches, and 0 is then passed to the
				// document lookup.
				long num = 0L;
				EnumerableRowCollection<ChargingStationDs.tblOrderNumberRow> enumerableRowCollection = _chargingStationDs.tblOrderNumber.Where((ChargingStationDs.tblOrderNumberRow p) => p.OrderNumberLong == GetCurrentRow().GetOrderNumberLong());
				if (enumerableRowCollection.Count() > 0) {
					num = enumerableRowCollection.First().IDDoc;
				}

				DokumenteClient dokumenteClient = new(ApiConfiguration.ApiServer);
				KontaktDoc byPrimaryKeyId = new KontaktDocsService(KontaktDocsRepository.Current).Get(num);
				// The download request is built from the stored record's file name, type, path and
				// virtual file ID, plus the looked-up ID.
				DokumentView doc = new() {
					PrimaryKeyID = num,
					Dateiname = byPrimaryKeyId.Dateiname,
					DateiTyp = byPrimaryKeyId.DateiTyp,
					Pfad = byPrimaryKeyId.Pfad,
					VirtualFileID = byPrimaryKeyId.VirtualFileID
				};
				DokumentResultView dokumentResultView = await dokumenteClient.DownloadDokument(lanneno.DokumentenZuordnung.DokumentenZuordnung.DeliveryPointChargingStation, doc, Path.GetTempPath());
				// Only a download without an exception is opened from its returned path; otherwise
				// a warning is shown.
				if (dokumentResultView.Exception == null) {
					System.Diagnostics.Process.Start(dokumentResultView.Pfad);
				}
				else {
					MessageBoxLanneno.ShowExclamationMessage(EncodedStrings.Get(-1762705775 ^ -1763613367));
				}
			}
		}
	}
}
