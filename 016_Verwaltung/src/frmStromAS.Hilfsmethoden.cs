/*
 * Holds helper methods of the electricity delivery-point form. They check whether the network
 * operator may be changed, log operator changes as a contact entry, and reload the form when the
 * grid row changes. They also prepare controls on first show, build the SQL WHERE fragment for the
 * operator lookup and open contact documents. The methods share form state: ausgewaehlteZeile
 * (selected row), strActualAnalyse (current delivery-point id), _kundeId and formularWirdGeladen.
 * frmStromAS_Shown sets formularWirdGeladen during its load so that gvwKontakte_CurrentRowChanged
 * ignores row changes until loading ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using lanneno.Data.DeliveryPoint;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Events;
using lanneno.Extensions;
using lanneno.Files;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL.SQLHelpers;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.DSGVO;

namespace Verwaltung
{
	public partial class frmStromAS : Form
	{
		/// <summary>
		/// Holding the "always delete" role returns true before either check runs. Otherwise the
		/// change is refused with a message if the row has invoices or a savings analysis for
		/// "Strom" already has a creation date. The invoice check runs first.
		/// </summary>
		private bool CANWPAendern(GridViewRowInfo r)
		{
			if (rollenManager.HatRolle(Rolle.AbnahmestellenStromGasImmerLoeschen))
			{
				return true;
			}
			if (clsConvertor.ADOInt(r.Cells["RechnungenVorhanden"].Value) != 0)
			{
				MessageBoxLanneno.ShowExclamationMessage("Die Änderung des Verteilnetzbetreibers ist nicht möglich, weil bereits Abrechnungen vorhanden sind.");
				return false;
			}
			// The unboxing cast requires the Abn_ID cell to hold a boxed long.
			if (ASRepository.GetErstelldatumSparanalyse((long)r.Cells["Abn_ID"].Value, "Strom").HasValue)
			{
				MessageBoxLanneno.ShowExclamationMessage("Die Änderung des Verteilnetzbetreibers ist nicht möglich, weil bereits eine Spartanalyse durchgeführt wurde.");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Appends one line of text for each operator column whose value differs from its combo
		/// box. Only when at least one differs is a single contact entry written for _kundeId and a
		/// success message shown.
		/// </summary>
		private void SetAbnahmstelleData()
		{
			string text = "";
			clsKontakt clsKontakt = new clsKontakt();
			UpdateAbnahmestellenData();
			// Example: the row holds 12 in Netzbetreiber_WP and the box has 15. The text gets
			// "<br> WP geändert von …", with the names looked up for 12 and 15.
			if (Classes.Allgemein.GridRowPruefungen.CheckIfValueChanged(ausgewaehlteZeile, cboNetzbetreiber_WP.SelectedValue.ToInt(), "Netzbetreiber_WP"))
			{
				// The "from" part is the previous operator from the row, the "to" part the one
				// selected in the box.
				text = text + "<br> WP geändert von " + clsKontakt.GetNetzbetreiber(ausgewaehlteZeile.Cells["Netzbetreiber_WP"].Value.ToString()) + " auf " + clsKontakt.GetNetzbetreiber(Convert.ToString(cboNetzbetreiber_WP.SelectedValue)) + "</br>";
			}
			if (Classes.Allgemein.GridRowPruefungen.CheckIfValueChanged(ausgewaehlteZeile, cboNetzbetreiber_Akt.SelectedValue.ToInt(), "Netzbetreiber_Akt"))
			{
				text = text + "<br> AKT geändert von " + clsKontakt.GetNetzbetreiber(ausgewaehlteZeile.Cells["Netzbetreiber_Akt"].Value.ToString()) + " auf " + clsKontakt.GetNetzbetreiber(Convert.ToString(cboNetzbetreiber_Akt.SelectedValue)) + "</br>";
			}
			// Text is either empty or holds appended lines, so both changes end up in the same
			// contact entry.
			if (!string.IsNullOrEmpty(text.Trim()))
			{
				clsKontakt.InsertKontakttabelle(5, _kundeId, text);
				MessageBoxLanneno.ShowInfoMessage("Netzbetreiber wurde erfolgreich geändert");
			}
		}

		/// <summary>
		/// Any cell click leaves edit mode.
		/// </summary>
		private void Grid_CellClick(object sender, GridViewCellEventArgs e)
		{
			SetEditMode(false);
		}

		private void DisableButtons()
		{
			H5jFbN5pZC.Enabled = false;
			gRkF1L2Rog.Enabled = false;
		}

		/// <summary>
		/// Copies the selected document from its contact storage path into the temp folder and
		/// opens it with the shell's associated program. An empty filename does nothing.
		/// </summary>
		private void OpenDokument_Click(object sender, EventArgs e)
		{
			Exception Error = null;
			// Requires at least one selected row in grdDokumente.
			string filename = grdDokumente.SelectedRows[0].Cells["filename"].Value.ToString();
			if (!(filename == string.Empty))
			{
				string dir = TempFolder.CreateAndClearPdfTempFolder();
				new KontaktDocLoader().CopyToFolder(KontaktDocsRepository.Current.GetKontaktPfad(filename), filename, dir, ref Error);
				Process.Start(Path.Combine(dir, filename));
			}
		}

		private void gvwKontakte_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// formularWirdGeladen is set while the form is loading in frmStromAS_Shown, so row changes
			// during loading do nothing. The wait cursor is still set before this return.
			if (formularWirdGeladen || u74njyDtu4.CurrentRow?.DataBoundItem == null)
			{
				return;
			}
			// Controls are disabled while the newly selected delivery point is loaded and
			// re-enabled after LoadStromAS returns.
			removeSampleData();
			Toggle(status: false);
			A5KFh5HVXO.Enabled = false;
			xKVFlAwoPQ.Enabled = false;
			KaPFNUxxbM.Enabled = false;
			Bearbeiten();
			// The current delivery-point id comes from the new row's IDAbnahmestelle cell.
			strActualAnalyse = Convert.ToString(u74njyDtu4.CurrentRow.Cells["IDAbnahmestelle"].Value);
			LoadStromAS();
			Toggle(status: true);
			enableAllTextboxes();
			xKVFlAwoPQ.Enabled = true;
			A5KFh5HVXO.Enabled = true;
			KaPFNUxxbM.Enabled = true;
		}

		/// <summary>
		/// After any bound combo box closes, the branch data is synchronised for the current
		/// delivery point.
		/// </summary>
		private void CBO_DropDownClosed(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			SyncTblNiederlassung.DoSync(strActualAnalyse);
		}

		/// <summary>
		/// Each Uebermittlungsform box validates only its own validator on key up.
		/// </summary>
		private void txtUebermittlungsformReklamation_KeyUp(object sender, EventArgs e)
		{
			Validate(reklamationAutoValidate);
		}

		private void txtUebermittlungsformBilliga_KeyUp(object sender, EventArgs e)
		{
			Validate(ETXnsEUP18);
		}

		private void txtUebermittlungsformEnergiewirtschaft_KeyUp(object sender, EventArgs e)
		{
			Validate(energiewirtschaftAutoValidate);
		}

		/// <summary>
		/// Enables or disables the three controls together. Called with false before a reload and
		/// with true after it.
		/// </summary>
		private void Toggle(bool status = true)
		{
			gIuo9W28ZE.Enabled = status;
			f37ol0u7Xh.Enabled = status;
			b26oZDg4AD.Enabled = status;
		}

		private void frmStromAS_FormClosed(object sender, FormClosedEventArgs e)
		{
			emailClientForm?.Dispose();
			// Unsubscribing from the static event stops it from calling this closed form's
			// handler.
			GlobalEvents.AbnahmestellenDatenGeaendert -= GlobalEvents_AbnahmestellenDatenGeaendert;
			removeSampleData();
		}

		private void frmStromAS_Shown(object sender, EventArgs e)
		{
			// The previous flag is restored in finally, so an exception during loading does not
			// leave row changes blocked.
			bool wasLoading = formularWirdGeladen;
			formularWirdGeladen = true;
			try
			{
				addStyles();
				setMaxValues();
				Stopwatch stopwatch = new Stopwatch();
				stopwatch.Start();
				LoadListe();
				new ZuordnungElementeWorkflow(Name, _kundeId.ToInt()).StartWorkflow(this);
				Toggle(status: false);
				// Button rights are applied by key; the print button uses its own key.
				modFunctions.ButtonRight(fTgFyEET0U, "STROM_TAB");
				modFunctions.ButtonRight(NkUo1swDsK, "STROM_TAB");
				modFunctions.ButtonRight(oTXoYZIn5E, "STROM_TAB");
				modFunctions.ButtonRight(sSVo2Ft8en, "STROM_TAB");
				modFunctions.ButtonRight(seTFMcVGe8, "STROM_TAB");
				modFunctions.ButtonRight(mUUna1IqK6, "STROM_TAB_PRINT");
				grdKontakte.DataSource = kontaktListeDs.tblKontakt;
				ClsDeliveryPoint.LoadKontaktLookupTables(kontaktListeDs);
				// Tabs the user has no role for are removed from b26oZDg4AD rather than hidden.
				if (!rollenManager.HatRolle(Rolle.Abnahmestellen_Kontakte_Anzeigen))
				{
					b26oZDg4AD.TabPages.Remove(VKOnQ2mspP);
				}
				if (!rollenManager.HatRolle(Rolle.AbnahmestellenWorkflowTabSichtbar))
				{
					b26oZDg4AD.TabPages.Remove(g54nKp7Om2);
				}
				if (!rollenManager.HatRolle(Rolle.AbnahmestellenReiterVertriebAnzeigen))
				{
					b26oZDg4AD.TabPages.Remove(VNWnhQOE9J);
				}
				// firmaForm may be absent. The two labels are filled only when it and each combo
				// box exist.
				if (firmaForm != null)
				{
					if (firmaForm.cboSPAModusStrom != null)
					{
						lblSpaModus.Text = "SPA-Modus (Strom): " + firmaForm.cboSPAModusStrom.Text;
					}
					if (firmaForm.cboSpaTyp != null)
					{
						lblEscStartjahr.Text = "ESC-Startjahr (Strom): " + firmaForm.cboSpaTyp.Text;
					}
				}
				// The payment-terms control is bound to the current delivery-point id before the
				// first LoadStromAS.
				zahlungsmodalitaetenControl.Reference = new LannenoReference(strActualAnalyse.ToLong(), (enumProduct)1);
				Bearbeiten();
				LoadStromAS();
			}
			finally
			{
				formularWirdGeladen = wasLoading;
			}
		}

		/// <summary>
		/// Lets the numeric boxes accept up to long.MaxValue, or decimal.MaxValue for peak load. It
		/// limits the date pickers to the small date range and the text box K2iWNjkrHi to 200
		/// characters.
		/// </summary>
		private void addStyles()
		{
			long num = long.MaxValue;
			txtVerbrauch.Maximum = num;
			txtVerbrauchHT.Maximum = num;
			txtVerbrauchNT.Maximum = num;
			txtStromkostenJahr.Maximum = num;
			txtStromverbrauchHT.Maximum = num;
			txtStromverbrauchNT.Maximum = num;
			txtStromverbrauch.Maximum = num;
			txtStromkosten.Maximum = num;
			txtLeistungsspitzeInkW.Maximum = decimal.MaxValue;
			YOvW6mcQup.SetSmallDateTimeRange();
			GNqWutUCgO.SetSmallDateTimeRange();
			txtRechnungsVon.SetSmallDateTimeRange();
			txtRechnungsBis.SetSmallDateTimeRange();
			KojWt8KMfX.SetSmallDateTimeRange();
			// Set after the range call so that today stays the upper bound of this picker.
			KojWt8KMfX.MaxDate = DateTime.Today;
			b9VWOZVoAB.SetSmallDateTimeRange();
			MgGWJhAB2O.SetSmallDateTimeRange();
			LIoWaydnsk.SetSmallDateTimeRange();
			K2iWNjkrHi.MaxLength = 200;
		}

		private void SelectRowByValue(string column, string value)
		{
			// Does nothing unless CRPl7Epjpa is set; only the first matching row is taken, and
			// ausgewaehlteZeile keeps its old value if none matches.
			if (!CRPl7Epjpa)
			{
				return;
			}
			for (int i = 0; i < u74njyDtu4.RowCount; i++)
			{
				// Compares by string form. For example, value "42" matches a cell holding the long
				// 42. A null cell value throws here.
				if (value == u74njyDtu4.Rows[i].Cells[column].Value.ToString())
				{
					ausgewaehlteZeile = u74njyDtu4.Rows[i];
					break;
				}
			}
		}

		/// <summary>
		/// Builds a WHERE clause for tblKontakt. It starts from customer type and the role ids the
		/// user may choose (0 plus one id per granted tariff role). It also shows the
		/// converter-type controls and sets TiYlyBYSfV to true, which later branches may reverse.
		/// </summary>
		private string GetNetzbetreiberWhere(clsKontakt kontakt, bool isPrivatkunde)
		{
			lblWandlertyp.Visible = true;
			cboWandlertyp.Visible = true;
			TiYlyBYSfV = true;
			string text = "        SELECT ID FROM tblKontakt WHERE (Kontaktrollen in ({0})) AND (Niederlassung = '{1}')";
			string text2 = "(tblKontakt.Kontaktrollen in ({0}))";
			string text3 = " WHERE 1 = 1 ";
			List<int> list = new List<int> { 0 };
			if (rollenManager.HatRolle(Rolle.Tarif_Auswahl))
			{
				list.Add(35);
			}
			if (rollenManager.HatRolle(Rolle.Tarif_Auswahl_E_Nachtstrom))
			{
				list.Add(55);
			}
			if (rollenManager.HatRolle(Rolle.Tarif_Auswahl_E_Thermo))
			{
				list.Add(56);
			}
			if (rollenManager.HatRolle(Rolle.DarfTarifEDynamicStromAuswaehlen))
			{
				list.Add(476);
			}
			if (rollenManager.HatRolle(Rolle.DarfTarifEIndividualStromAuswaehlen))
			{
				list.Add(477);
			}
			if (rollenManager.HatRolle(Rolle.DarfTarifEVariabelVIPAuswaehlen))
			{
				list.Add(482);
			}
			// Customer type 2 when istPrivatkunde is set, otherwise 1.
			int num = ((!istPrivatkunde) ? 1 : 2);
			// Example with both isPrivatkunde and istPrivatkunde set and only Tarif_Auswahl
			// granted: " WHERE 1 = 1  AND (Kundentyp = 2) AND (tblKontakt.Kontaktrollen in
			// (0,35))".
			text3 += string.Format(" AND (Kundentyp = {0})", num);
			if (isPrivatkunde)
			{
				text3 = text3 + " AND " + string.Format(text2, string.Join(",", list));
				return text3;
			}
			bool ohneNiederlassung = false;
			if (!string.IsNullOrWhiteSpace(ausgewaehlteZeile?.Cells["geschübernodnr"].Value.ToString()))
			{
				string nodeNr = ausgewaehlteZeile?.Cells["geschübernodnr"].Value.ToString();
				// The branch number has single quotes doubled because it is placed inside a quoted
				// SQL literal.
				ohneNiederlassung = nodeNr != "ERROR" && kontakt.GetKontaktTabelle(string.Format(text, string.Join(",", list), nodeNr.Replace("'", "''"))).Rows.Count <= 0;
			}
			// The branch counts as "without operator" only when its number is set, is not "ERROR"
			// and no contact with these roles exists there. User groups 1, 9 and 13 then get
			// TiYlyBYSfV false; others have the converter-type controls hidden.
			if (ohneNiederlassung)
			{
				if (Classes.modGlobal.GetIDUserGroup() == 1 || Classes.modGlobal.GetIDUserGroup() == 9 || Classes.modGlobal.GetIDUserGroup() == 13)
				{
					TiYlyBYSfV = false;
				}
				else
				{
					lblWandlertyp.Visible = false;
					cboWandlertyp.Visible = false;
				}
			}
			else
			{
				// Because SQL's AND binds tighter than OR, this matches rows of the customer type
				// or rows with one of the roles.
				text3 = text3 + " OR " + string.Format(text2, string.Join(",", list));
			}
			// Adds the row's current WP operator to the matches even if it meets neither other
			// condition.
			if (istPrivatkunde)
			{
				GridViewRowInfo currentRow = ausgewaehlteZeile;
				// With no current row there is no operator to add, so no ID comparison is appended.
				int? num2 = ((currentRow == null) ? null : new int?(currentRow.Cells["Netzbetreiber_WP"].Value.ToInt()));
				if (num2 != null) text3 += string.Format(" OR (tblKontakt.ID = {0})", num2);
			}
			return text3;
		}

		/// <summary>
		/// Returns false for an empty delivery-point id. Otherwise it checks for a tblKontakt row
		/// with that numeric ID, Kundentyp 2 and one of the listed roles.
		/// </summary>
		private bool IsNetzAbGeschaeftspartnerExists()
		{
			if (strActualAnalyse == "")
			{
				return false;
			}
			return new clsKontakt().GetKontaktTabelle("        SELECT * FROM dbo.tblKontakt  WHERE tblKontakt.Kundentyp = 2 AND tblKontakt.Kontaktrollen in (5,6,7,10,6,11) AND tblKontakt.ID = " + clsConvertor.ADOLong(strActualAnalyse)).Rows.Count > 0;
		}

		/// <summary>
		/// Adds two custom context-menu items to grdDokumente: the first opens the selected
		/// document, the second runs btnSpaFirmaAnlegen_Click.
		/// </summary>
		private void AddDokumentContextMenu()
		{
			RadMenuItem radMenuItem = new RadMenuItem("Konto öffnen");
			radMenuItem.Click += OpenDokument_Click;
			RadMenuItem radMenuItem2 = new RadMenuItem("Account anlegen");
			radMenuItem2.Click += btnSpaFirmaAnlegen_Click;
			grdDokumente.AddCustomContextMenuItem(radMenuItem);
			grdDokumente.AddCustomContextMenuItem(radMenuItem2);
		}

		/// <summary>
		/// Also makes the grid's current row the selected row. The label is empty only when
		/// firmaForm's SPA type is 2 and the row's Auftragsart is 1; every other case shows "0,00
		/// €". Requires firmaForm to be set.
		/// </summary>
		private void UpdateKostenLabel()
		{
			ausgewaehlteZeile = u74njyDtu4.CurrentRow;
			bool flag = clsConvertor.ADOInt(firmaForm.cboSpaTyp.SelectedValue) == 2;
			bool flag2 = clsConvertor.ADOInt(ausgewaehlteZeile?.Cells["Auftragsart"].Value) == 1;
			if (flag && flag2)
			{
				lblKosten.Text = "";
				return;
			}
			lblKosten.Text = "0,00 €";
		}

		private void LoadAbnahmestellenDaten()
		{
			// Without a current row or delivery-point id nothing is loaded and eventuelleAbnahmestellenNr keeps
			// its previous value.
			if (ausgewaehlteZeile?.Cells["Abn_ID"].Value == null)
			{
				return;
			}
			string id = ausgewaehlteZeile.Cells["Abn_ID"].Value.ToString();
			// AS_Nr may be null and is passed on as null.
			string nr = ausgewaehlteZeile.Cells["AS_Nr"].Value?.ToString();
			eventuelleAbnahmestellenNr = new ClsAbnahmestellenSucheRepository().GetVentuellenAbnahmestellenNo(id, nr, false, clsConvertor.ADOInt(firmaForm.cboKundentyp.SelectedValue));
		}

		/// <summary>
		/// Loads the contacts for the customer and the current delivery point. It then fills the
		/// kind and status text columns from their lookup tables. Last, it filters the view to rows
		/// whose kontaktid equals the current delivery-point id and redraws the grid.
		/// </summary>
		private void LoadKontakte()
		{
			ClsDeliveryPoint.LoadContactByByDpId(kontaktListeDs, clsConvertor.ADOLong(_kundeId), clsConvertor.ADOLong(strActualAnalyse));
			kontaktListeDs.tblKontakt.FillLookupTextColumn("kontaktartid", "textfeldkontaktart", kontaktListeDs.tblKontaktart, "id", "kontaktart");
			kontaktListeDs.tblKontakt.FillLookupTextColumn("KontaktStatus", "textfeldStatus", kontaktListeDs.tblStatus, "ID", "Text");
			kontaktListeDs.tblKontakt.DefaultView.RowFilter = "kontaktid = " + clsConvertor.ADOLong(strActualAnalyse);
			grdKontakte.Refresh();
		}
	}
}
