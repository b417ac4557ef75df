/*
 * Maintains the monthly invoice rows of one RLM delivery point in RLMABmessungenMonatsrechnungen
 * and hands a derived billing period back to a calling electricity or gas form. A caller first
 * runs InitForm to set the parent form, the delivery point and the product (1 electricity, 2 gas).
 * The Load event then fills the grid through LoadListe. Double-clicking a row copies it into the
 * input fields, the send button inserts or updates through Insert, and the context menu entry
 * marks a row as Storno; each of these writes sets _geaendert and reloads the list. On leaving,
 * DatenUebertragen takes the longest chained span of stornoed rows that have an invoice number and
 * writes its dates, peak load, invoice number and values into the parent form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using lanneno;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid;
using Microsoft.Extensions.Logging;
using Telerik.WinControls.UI;
using Verwaltung.Classes;

namespace Verwaltung
{
	public class frmRlmMonatsrechnugen: Form
	{		
		/// <summary>
		/// Set after any database write from this form; btnDatenUebernehmen_Click asks about
		/// transferring data only when it is true.
		/// </summary>
		private bool _geaendert;
		/// <summary>
		/// Tells MonthCalendar1_MouseDown which field gets the picked date: 1 is txtVon, 2 is
		/// txtBis, any other value writes nothing.
		/// </summary>
		private int _kalenderZiel;
		/// <summary>
		/// 1 for electricity, 2 for gas, set only by InitForm; every query filters on it and
		/// DatenUebertragen branches on it, so InitForm must run before the form loads.
		/// </summary>
		private int _produktId;
		private long _idAbnahmestelle;
		/// <summary>
		/// Only the parent form matching _produktId is set; the other stays null and is never
		/// touched.
		/// </summary>
		private frmGasAS _frmGas;
		private frmStromAS _frmStrom;
		/// <summary>
		/// "Neu" makes Insert run an INSERT, "Bearbeiten" makes it run an UPDATE of the current
		/// grid row.
		/// </summary>
		private string _bearbeitungsModus;
		private DataTable _dtListe;
		private static readonly ILogger Logger = ServiceFactory.LoggerFactory.CreateLogger<frmRlmMonatsrechnugen>();

		public frmRlmMonatsrechnugen()
		{
			_bearbeitungsModus = "Neu";
			InitializeComponent();
			// The Storno entry runs against radGrid1.CurrentRow, so it acts on whichever row is
			// current when the menu opens.
			radGrid1.AddCustomContextMenuItem("Storno", Storno);

		}		

		public void InitForm(ref frmStromAS objForm, long lIDAbnahmestelle)
		{
			this._frmStrom = objForm;
			this._idAbnahmestelle = lIDAbnahmestelle;
			// Electricity keeps the NT consumption field visible, because rows have separate HT
			// and NT values.
			this._produktId = 1;
		}

		public void InitForm(ref frmGasAS objForm, long lIDAbnahmestelle)
		{
			this._frmGas = objForm;
			this._idAbnahmestelle = lIDAbnahmestelle;
			this._produktId = 2;
			// Gas has one consumption value, so the NT controls are hidden and the HT field is
			// relabelled as plain consumption.
			lblNT.Visible = false;
			lblNT2.Visible = false;
			txtverbrauchNT.Visible = false;
			lblHT.Text = "Verbrauch";
			lblStrom.Text = "Gaskosten";
		}

		private void btnDatenUebernehmen_Click(object a, EventArgs b)
		{
			if (_geaendert)
			{
				// Answering No closes without transfer; Yes transfers into the parent form first.
				if (MessageBoxLanneno.ShowQuestionMessage("Änderungen zurück in die Bearbeitung von dem Abnahmestelle übertragen?") == DialogResult.No)
				{
					this.Close();
				}
				else
				{
					this.DatenUebertragen();
				}
			}
			// Reached on every path, so an unchanged form closes without any transfer.
			this.Close();
		}

		private void btnSenden_Click(object a, EventArgs b)
		{
			this.Insert(_produktId);
		}

		private void btnKalenderBis_Click(object a, EventArgs b)
		{
			MonthCalendar1.Visible = true;
			_kalenderZiel = 2;
		}

		private void btnKalenderVon_Click(object a, EventArgs b)
		{
			MonthCalendar1.Visible = true;
			_kalenderZiel = 1;
		}

		private void btnVerlassen_Click(object a, EventArgs b)
		{
			// Transfers without asking, whether or not anything was changed; the button is enabled
			// only when the list has rows.
			this.DatenUebertragen();
			this.Close();
		}

		private void FelderLeeren()
		{
			txtVon.Text = "";
			txtBis.Text = "";
			txtLS.Text = "";
			txtStromkosten.Text = "";
			txtverbrauchHT.Text = "";
			txtverbrauchNT.Text = "";
			txtRechnr.Text = "";
			// Clearing also returns to insert mode, so the next send creates a new row instead of
			// updating the last selected one.
			_bearbeitungsModus = "Neu";
			btnSenden.Text = "Übernehmen";
		}

		private void Storno(object a, EventArgs b)
		{

			Cursor.Current = Cursors.WaitCursor;
			clsSQL c = new clsSQL();

			GridViewRowInfo row = radGrid1.CurrentRow;
			// The row is chosen by delivery point, the product and the ID of the current grid row.
			string strSQL = "Update RLMABmessungenMonatsrechnungen Set Storno = 1 where IDAbnahmestelle = " + this._idAbnahmestelle.ToString() + " and IDProdukt = " + c.StringToSQL(row.Cells["colIDProdukt"].Value) + " and IDRLMReadings = " + ((DataRowView)row.DataBoundItem)["IDRLMReadings"].ToString();
			c.ExecuteSQL(strSQL);
			// Marking the form changed makes the exit button offer the transfer, and the reload
			// shows the new Storno flag in the grid.
			this._geaendert = true;
			this.LoadListe();
		}

		private void Auswählen(object a, GridViewCellEventArgs b)
		{
			Cursor.Current = Cursors.WaitCursor;
			GridViewRowInfo row = radGrid1.CurrentRow;
			clsSQL c = new clsSQL();
			txtVon.Text = c.DateToString(row.Cells["dtAblesung_von"].Value);
			txtBis.Text = c.DateToString(row.Cells["dtAblesung_bis"].Value);
			// Electricity copies only the dates and HT/NT values and stays in its current mode;
			// only the gas branch fills cost, peak load and invoice number and switches to update
			// mode.
			if (_produktId == 1)
			{
				this.txtverbrauchNT.Text = c.ToText(row.Cells["dblVerbrauch_NT"].Value);
				this.txtverbrauchHT.Text = c.ToText(row.Cells["dblVerbrauch_HT"].Value);
			}
			else
			{
				this.txtverbrauchHT.Text = c.ToText(row.Cells["colVerbrauch"].Value);
				this.txtStromkosten.Text = c.ToText(row.Cells["colKosten"].Value);
				this.txtLS.Text = c.ToText(row.Cells["dblLSinkW"].Value);
				this.txtRechnr.Text = c.ToText(row.Cells["colRechnungsnr"].Value);
				this._bearbeitungsModus = "Bearbeiten";
				this.btnSenden.Text = "Aktualisieren";
			}
		}

		private void BtnLoad(object a, EventArgs b)
		{
			this.LoadListe();
		}

		private double GetLS(DateTime? strVon, DateTime? strBis)
		{
			clsSQL c = new clsSQL();
			try
			{
				DataTable g;
				// Matches the exact start and end dates and returns the highest peak load among
				// non-deleted rows; any failure is logged and yields 0.
				string SQL = " Select Max(LSinkW) from RLMABmessungenMonatsrechnungen where isnull(delete_datum, '')='' and IDProdukt = " + this._produktId.ToString() + " and IDAbnahmestelle = " + this._idAbnahmestelle.ToString() + " and dtAblesung_von =" + c.DateToSQL(strVon) + " and dtAblesung_bis =" + c.DateToSQL(strBis);
				g = c.GetDataTable(SQL);
				return c.ToDouble(g.Rows[0][0]);
			}
			catch (Exception ex)
			{
				Logger.LogError(ex, "{Methode}: {Meldung}", nameof(GetLS), ex.Message);
				return 0;
			}
		}

		private string GetRechnungsnr(DateTime? strVon)
		{
			string strReturnValue = "";
			clsSQL c = new clsSQL();
			try
			{
				DataTable b;
				// Matches the start date only and takes the first returned row, so an empty result
				// or an error gives an empty string.
				string strSQL = " Select Rechnungsnr from RLMABmessungenMonatsrechnungen where isnull(delete_datum, '')='' and IDProdukt = " + this._produktId.ToString() + " and IDAbnahmestelle = " + this._idAbnahmestelle.ToString() + " and dtAblesung_von =" + c.DateToSQL(strVon) + " ";
				b = c.GetDataTable(strSQL);
				if (b.Rows.Count > 0)
				{
					strReturnValue = c.ToText(b.Rows[0][0]);
				}
				return strReturnValue;
			}
			catch (Exception ex)
			{
				Logger.LogError(ex, "{Methode}: {Meldung}", nameof(GetRechnungsnr), ex.Message);
				return string.Empty;
			}
		}

		private void GetStornoWerte(DateTime? a, DateTime? b, ref string c, ref string d, ref string e)
		{
			clsSQL f = new clsSQL();
			DataTable g;
			// Reads the first stornoed row with exactly these dates; when none exists the ref
			// values keep what the caller passed in.
			string strSQL = " Select Verbrauch_HT, Verbrauch_NT, Kosten from RLMABmessungenMonatsrechnungen where storno=1 and IDProdukt = " + this._produktId.ToString() + " and IDAbnahmestelle = " + this._idAbnahmestelle.ToString() + " and dtAblesung_von =" + f.DateToSQL(a) + " and dtAblesung_bis =" + f.DateToSQL(b);
			g = f.GetDataTable(strSQL);
			if (g.Rows.Count == 0)
			{
				return;
			}
			c = f.ToText(g.Rows[0]["Verbrauch_HT"]);
			d = f.ToText(g.Rows[0]["Verbrauch_NT"]);
			e = f.ToText(g.Rows[0]["Kosten"]);
		}

		private void DatenUebertragen()
		{
			// Both dates stay null when ErmittleAbrechnungszeitraum finds no suitable row, and
			// that null is written into the parent's date pickers.
			DateTime? ldt_von = null;
			DateTime? ldt_bis = null;
			string c = "";
			string d = "";
			string e = "";
			// The span found here keys every later lookup, so GetLS, GetRechnungsnr and
			// GetStornoWerte all read rows of this same period.
			ErmittleAbrechnungszeitraum(ref ldt_von, ref ldt_bis);
			clsSQL f = new clsSQL();

			if (_produktId == 1)
			{

                ((RadDateTimePicker)(_frmStrom.txtRechnungsVon)).NullableValue = ldt_von;
				((RadDateTimePicker)(_frmStrom.txtRechnungsBis)).NullableValue = ldt_bis;
				(_frmStrom.txtLeistungsspitzeInkW).Text = GetLS(ldt_von, ldt_bis).ToString();
				_frmStrom.txtRechnungsnr.Text = GetRechnungsnr(ldt_von);
				// c, d and e come back as HT consumption, NT consumption and cost text; they stay
				// empty when no stornoed row matches.
				this.GetStornoWerte(ldt_von, ldt_bis, ref c, ref d, ref e);
				(_frmStrom.txtStromverbrauchHT).Text = c;
				(_frmStrom.txtStromverbrauchNT).Text = d;
				(_frmStrom.txtStromkosten).Text = e;
				(_frmStrom.txtStromverbrauch).Text = f.ToText((long)f.ToDouble(c) + f.ToDouble(d));

			}
			else if (_produktId == 2)
			{
                ((RadDateTimePicker)(_frmGas.txtRechnungsVon)).NullableValue = ldt_von;
				((RadDateTimePicker)(_frmGas.txtRechnungsBis)).NullableValue = ldt_bis;
				(_frmGas.txtLeistungsspitzeInkW).Text = GetLS(ldt_von, ldt_bis).ToString();
				_frmGas.txtRechnungsnr.Text = GetRechnungsnr(ldt_von);
				this.GetStornoWerte(ldt_von, ldt_bis, ref c, ref d, ref e);
				(_frmGas.txtGaskosten).Text = e;
				(_frmGas.txtGasverbrauch).Text = f.ToText((long)f.ToDouble(c) + f.ToDouble(d));
			}
		}

		private void Insert(int iProduktID)
		{
			string strSQL = "";
			clsSQL c = new clsSQL();
			// Checks run in this order and stop at the first failure: start date, end date, at
			// least one consumption value, then cost.
			if (!c.IsDatumGueltig(txtVon.Text.Trim()))
			{
				MessageBoxLanneno.ShowExclamationMessage("Eingabe Abrechnung von fehlerhaft.");
				return;
			}
			if (!c.IsDatumGueltig(txtBis.Text.Trim()))
			{
				MessageBoxLanneno.ShowExclamationMessage("Eingabe Abrechnung bis fehlerhaft.");
				return;
			}
			// Only both consumption fields empty is rejected; one filled value is enough, which
			// lets gas leave the hidden NT field empty.
			if (txtverbrauchHT.Text.Trim() == "" && txtverbrauchNT.Text.Trim() == "")
			{
				MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie einen Verbrauch ein.");
				return;
			}
			if (txtStromkosten.Text.Trim() == "")
			{
				MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie Stromkosten ein.");
				return;
			}
			if (_bearbeitungsModus == "Neu")
			{
				strSQL = "Insert Into RLMABmessungenMonatsrechnungen(IDAbnahmestelle, dtAblesung_von, dtAblesung_bis, Verbrauch_HT, Verbrauch_NT, Kosten, LSinkW, IDProdukt, Rechnungsnr) values(" + this._idAbnahmestelle.ToString() + ", " + c.DateToSQL(txtVon.Text) + ", " + c.DateToSQL(txtBis.Text) + ", " + c.StringToSQL(txtverbrauchHT.Text) + ", " + c.StringToSQL(txtverbrauchNT.Text) + ", " + c.NumberToSQL(txtStromkosten.Text) + ", " + c.NumberToSQL(txtLS.Text) + ", " + iProduktID.ToString() + ", " + c.StringToSQL(txtRechnr.Text) + ")";
			}
			else
			{
				// Update mode rewrites the row that is current in the grid, normally the one
				// double-clicked into the fields.
				GridViewRowInfo row = radGrid1.CurrentRow;
				strSQL = "Update RLMABmessungenMonatsrechnungen Set dtAblesung_von = " + c.DateToSQL(txtVon.Text) + ", dtAblesung_bis = " + c.DateToSQL(txtBis.Text) + ", Verbrauch_HT = " + c.StringToSQL(txtverbrauchHT.Text) + ", Verbrauch_NT = " + c.StringToSQL(txtverbrauchNT.Text) + ", Kosten = " + c.NumberToSQL(txtStromkosten.Text) + ", Rechnungsnr = " + c.StringToSQL(txtRechnr.Text) + ", LSinkW = " + c.NumberToSQL(txtLS.Text) + " where IDAbnahmestelle = " + this._idAbnahmestelle.ToString() + " and IDProdukt = " + c.StringToSQL(row.Cells["colIDProdukt"].Value) + " and IDRLMReadings = " + ((DataRowView)row.DataBoundItem)["IDRLMReadings"].ToString();
			}
			c.ExecuteSQL(strSQL);
			this._geaendert = true;
			this.LoadListe();
			// Clearing comes after the reload, so the grid already shows the saved row when the
			// fields reset to insert mode.
			this.FelderLeeren();
		}

		private void LoadListe()
		{
			string strSQL = "";

			if (_produktId == 1)
			{
				// The list shows every row for this product and delivery point, stornoed rows
				// included.
				strSQL = " SELECT distinct RLMABmessungenMonatsrechnungen.IDRLMReadings, RLMABmessungenMonatsrechnungen.IDProdukt, RLMABmessungenMonatsrechnungen.IDAbnahmestelle, RLMABmessungenMonatsrechnungen.dtAblesung_von, RLMABmessungenMonatsrechnungen.dtAblesung_bis, RLMABmessungenMonatsrechnungen.Verbrauch_HT, RLMABmessungenMonatsrechnungen.Verbrauch_NT, RLMABmessungenMonatsrechnungen.Kosten, RLMABmessungenMonatsrechnungen.Rechnungsnr, RLMABmessungenMonatsrechnungen.Storno, RLMABmessungenMonatsrechnungen.insert_id, RLMABmessungenMonatsrechnungen.insert_datum from RLMABmessungenMonatsrechnungen WHERE " + "(RLMABmessungenMonatsrechnungen.IDProdukt =" + this._produktId.ToString() + ") AND (RLMABmessungenMonatsrechnungen.IDAbnahmestelle =" + this._idAbnahmestelle.ToString() + ")";
				this._dtListe = SqlAccessor.GetDataTable(strSQL);
				radGrid1.DataSource = this._dtListe;
			}
			else
			{
				strSQL = " SELECT distinct RLMABmessungenMonatsrechnungen.IDRLMReadings, RLMABmessungenMonatsrechnungen.IDProdukt, RLMABmessungenMonatsrechnungen.IDAbnahmestelle, RLMABmessungenMonatsrechnungen.dtAblesung_von, RLMABmessungenMonatsrechnungen.dtAblesung_bis, RLMABmessungenMonatsrechnungen.Verbrauch_HT, RLMABmessungenMonatsrechnungen.Verbrauch_NT, RLMABmessungenMonatsrechnungen.Kosten, RLMABmessungenMonatsrechnungen.Rechnungsnr, RLMABmessungenMonatsrechnungen.Storno, RLMABmessungenMonatsrechnungen.insert_id, RLMABmessungenMonatsrechnungen.insert_datum from RLMABmessungenMonatsrechnungen WHERE " + "(RLMABmessungenMonatsrechnungen.IDProdukt =" + this._produktId.ToString() + ") AND (RLMABmessungenMonatsrechnungen.IDAbnahmestelle =" + this._idAbnahmestelle.ToString() + ")";
				this._dtListe = SqlAccessor.GetDataTable(strSQL);
				radGrid1.DataSource = this._dtListe;
			}
			// With no rows the plain exit button is disabled, leaving only the button that asks
			// before transferring.
			btnVerlassen.Enabled = this._dtListe.Rows.Count > 0;
		}

		private void MonthCalendar1_MouseLeave(object a, EventArgs b)
		{
			// The calendar hides as soon as the pointer leaves it, so a date must be clicked while
			// hovering over it.
			MonthCalendar1.Visible = false;
		}

		private void MonthCalendar1_MouseDown(object a, MouseEventArgs b)
		{
			switch (_kalenderZiel)
			{
				case 1:
					// Takes SelectionStart on mouse down, so the date is the one already selected
					// when the click begins.
					txtVon.Text = MonthCalendar1.SelectionStart.ToShortDateString();
					break;
				case 2:
					txtBis.Text = MonthCalendar1.SelectionStart.ToShortDateString();
					break;
			}
		}

		private void txtBis_Leave(object a, EventArgs b)
		{
			clsSQL c = new clsSQL();
			// An empty end date is accepted here; Insert rejects it later.
			if (txtBis.Text.Trim() == "")
			{
				return;
			}
			if (!c.IsDatumGueltig(txtBis.Text))
			{
				txtBis.Focus();
				txtBis.SelectAll();
				MessageBoxLanneno.ShowExclamationMessage("Bitte korrigieren Sie das Datum.");
			}
			else if (DateTime.Now < Convert.ToDateTime(txtBis.Text))
			{
				MessageBoxLanneno.ShowExclamationMessage("Bitte korrigieren Sie das Datum, Datum kann nicht in der Zukunft sein.");
				txtBis.Focus();
				txtBis.SelectAll();
			}
			else if (DateTime.Now.Month <= Convert.ToDateTime(txtBis.Text).Month)
			{
				if (DateTime.Now.Year <= Convert.ToDateTime(txtBis.Text).Year)
				{
					MessageBoxLanneno.ShowExclamationMessage("Bitte korrigieren Sie das Datum, Datum kann nicht in der Zukunft sein.");
					txtBis.Focus();
					txtBis.SelectAll();
				}
			}
			// The length check needs both dates valid, otherwise it is skipped silently.
			if (!c.IsDatumGueltig(txtBis.Text) || !c.IsDatumGueltig(txtVon.Text))
			{
				return;
			}
			TimeSpan d = Convert.ToDateTime(txtBis.Text).Subtract(Convert.ToDateTime(txtVon.Text));
			// The span counts both ends: 01.01. to 31.01. gives Days 30, plus 1 is 31 and passes;
			// 01.01. to 01.02. gives 32 and warns, though the value is kept.
			if (d.Days + 1 > 31)
			{
				MessageBoxLanneno.ShowExclamationMessage("Bitte korrigieren Sie das Datum, Datum darf nur innerhalb der letzten 31 Tage sein.");
			}
		}

		private void ErmittleAbrechnungszeitraum(ref DateTime? a, ref DateTime? b)
		{
			clsKalender d = new clsKalender();
            DateTime ldt_von = default(DateTime);
			DateTime ldt_bis = default(DateTime);
			long li_Abrechnungszeitraum;
			long li_naechsteAblesung;
			DataTable l;
			// Only non-deleted, stornoed rows with a non-empty invoice number take part, sorted so
			// spans can be chained in one pass.
			string SQL = "Select dtAblesung_von, dtAblesung_bis from RLMABmessungenMonatsrechnungen where isnull(delete_datum, '')='' and IDProdukt = " + this._produktId.ToString() + " and IDAbnahmestelle = " + this._idAbnahmestelle.ToString() + " and Rechnungsnr != '' and storno = 1 order by dtAblesung_von, dtAblesung_bis";
			l = SqlAccessor.GetDataTable(SQL);
			if (l.Rows.Count == 0)
			{
				// With no rows both outputs become null and the caller fills the parent's dates
				// with null.
				a = null;
				b = null;
				return;
			}
			a = StringExtensions.ToDateTime(l.Rows[0]["dtAblesung_von"]);
			b = StringExtensions.ToDateTime(l.Rows[0]["dtAblesung_bis"]);
			ldt_von = a ?? DateTime.MinValue;
			ldt_bis = b ?? DateTime.MinValue;
			// The first row is the starting best span; its length from getDayDifference is the
			// value later spans must exceed.
			li_Abrechnungszeitraum = d.getDayDifference((short)ldt_von.Day, (short)ldt_von.Month, (short)ldt_von.Year, (short)ldt_bis.Day, (short)ldt_bis.Month, (short)ldt_bis.Year);
			li_naechsteAblesung = li_Abrechnungszeitraum;
			DateTime lDt_Ablesung_von = default(DateTime);
			DateTime lDt_Ablesung_bis = default(DateTime);
			// Rows are taken in order of their start date. A row starting before the
			// current end plus three days extends the current span; any other row starts a new
			// span. For example, a span of 01.01.–31.01. is extended by a row from 02.02. (before
			// 03.02.) but not by one from 05.02.
			for (int r = 1; r < l.Rows.Count; r++)
			{
				lDt_Ablesung_von = StringExtensions.ToDateTime(l.Rows[r]["dtAblesung_von"]);
				lDt_Ablesung_bis = StringExtensions.ToDateTime(l.Rows[r]["dtAblesung_bis"]);
				if (ldt_bis.AddDays(3) > lDt_Ablesung_von)
				{
					// When extending, the length is measured from the span's first start to the
					// new row's end, so the span grows row by row.
					long li_Abrechnungszeitraum_geprueft = d.getDayDifference((short)ldt_von.Day, (short)ldt_von.Month, (short)ldt_von.Year, (short)lDt_Ablesung_bis.Day, (short)lDt_Ablesung_bis.Month, (short)lDt_Ablesung_bis.Year);
					ldt_bis = lDt_Ablesung_bis;
					li_naechsteAblesung = li_Abrechnungszeitraum_geprueft;
				}
				else
				{
					ldt_von = lDt_Ablesung_von;
					long li_Abrechnungszeitraum_geprueft = d.getDayDifference((short)lDt_Ablesung_von.Day, (short)lDt_Ablesung_von.Month, (short)lDt_Ablesung_von.Year, (short)lDt_Ablesung_bis.Day, (short)lDt_Ablesung_bis.Month, (short)lDt_Ablesung_bis.Year);
					ldt_bis = lDt_Ablesung_bis;

                    li_naechsteAblesung = li_Abrechnungszeitraum_geprueft;
				}
				// A strictly longer span replaces the best one, so on equal lengths the earlier
				// span is kept.
				if (li_naechsteAblesung > li_Abrechnungszeitraum)
				{
					a = ldt_von;
					b = ldt_bis;
					li_Abrechnungszeitraum = li_naechsteAblesung;
				}
			}
		}
		/// <summary>
		/// Releases the designer components container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private IContainer components;

		/// <summary>
		/// Builds the layout and wires the events: Load runs LoadListe, a cell double-click runs
		/// Auswählen, and the calendar, date and button handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpAbrechnungen = new System.Windows.Forms.GroupBox();
			radGrid1 = new LannenoRadGridView(components);
			MonthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.txtverbrauchNT = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.lblNT2 = new System.Windows.Forms.Label();
			this.lblNT = new System.Windows.Forms.Label();
			this.txtRechnr = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnKalenderBis = new System.Windows.Forms.Button();
			this.btnSenden = new System.Windows.Forms.Button();
			this.btnKalenderVon = new System.Windows.Forms.Button();
			this.txtLS = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.txtBis = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.txtVon = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtStromkosten = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.txtverbrauchHT = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.Label5_3 = new System.Windows.Forms.Label();
			this.lblStrom = new System.Windows.Forms.Label();
			this.Label5_1 = new System.Windows.Forms.Label();
			this.lblHT = new System.Windows.Forms.Label();
			this.btnDatenUebernehmen = new System.Windows.Forms.Button();
			this.btnVerlassen = new System.Windows.Forms.Button();
			this.grpAbrechnungen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(radGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(radGrid1.MasterTemplate)).BeginInit();
			radGrid1.SuspendLayout();
			this.SuspendLayout();
            this.grpAbrechnungen.Controls.Add(radGrid1);
            this.grpAbrechnungen.Controls.Add(this.txtverbrauchNT);
			this.grpAbrechnungen.Controls.Add(this.lblNT2);
			this.grpAbrechnungen.Controls.Add(this.lblNT);
			this.grpAbrechnungen.Controls.Add(this.txtRechnr);
			this.grpAbrechnungen.Controls.Add(this.label3);
			this.grpAbrechnungen.Controls.Add(this.btnKalenderBis);
			this.grpAbrechnungen.Controls.Add(this.btnSenden);
			this.grpAbrechnungen.Controls.Add(this.btnKalenderVon);
			this.grpAbrechnungen.Controls.Add(this.txtLS);
			this.grpAbrechnungen.Controls.Add(this.label36);
			this.grpAbrechnungen.Controls.Add(this.label37);
			this.grpAbrechnungen.Controls.Add(this.txtBis);
			this.grpAbrechnungen.Controls.Add(this.txtVon);
			this.grpAbrechnungen.Controls.Add(this.label1);
			this.grpAbrechnungen.Controls.Add(this.label2);
			this.grpAbrechnungen.Controls.Add(this.txtStromkosten);
			this.grpAbrechnungen.Controls.Add(this.txtverbrauchHT);
			this.grpAbrechnungen.Controls.Add(this.Label5_3);
			this.grpAbrechnungen.Controls.Add(this.lblStrom);
			this.grpAbrechnungen.Controls.Add(this.Label5_1);
			this.grpAbrechnungen.Controls.Add(this.lblHT);
			this.grpAbrechnungen.Location = new System.Drawing.Point(12, 12);
			this.grpAbrechnungen.Name = "GroupBox2";
			this.grpAbrechnungen.Size = new System.Drawing.Size(807, 398);
			this.grpAbrechnungen.TabIndex = 6;
			this.grpAbrechnungen.TabStop = false;
			this.grpAbrechnungen.Text = "Abrechnungen";
			//
			//radGrid1
			//
			radGrid1.AutoLayout = false;
			radGrid1.Controls.Add(MonthCalendar1);
			radGrid1.IDColumnName = null;
			radGrid1.Location = new System.Drawing.Point(6, 19);
            //
            //radGrid1.MasterTemplate
            //
            radGrid1.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
			radGrid1.MasterTemplate.AllowAddNewRow = false;
			radGrid1.MasterTemplate.AllowDeleteRow = false;
			radGrid1.MasterTemplate.AllowEditRow = false;
			radGrid1.MasterTemplate.AllowRowResize = false;
			radGrid1.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
			radGrid1.MasterTemplate.EnableFiltering = true;
			radGrid1.MasterTemplate.EnableGrouping = false;
			radGrid1.MasterTemplate.MultiSelect = true;
			radGrid1.MasterTemplate.ViewDefinition = tableViewDefinition1;
			radGrid1.Name = "radGrid1";
			radGrid1.ShowAssignedColumnsOnly = false;
			radGrid1.Size = new System.Drawing.Size(795, 310);
			radGrid1.TabIndex = 175;
			radGrid1.TitleText = "Alle Abrechnungen";
			radGrid1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(Auswählen);
			//
			//MonthCalendar1
			//
			MonthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			MonthCalendar1.Location = new System.Drawing.Point(305, 71);
			MonthCalendar1.Name = "MonthCalendar1";
			MonthCalendar1.TabIndex = 168;
			MonthCalendar1.Visible = false;
			MonthCalendar1.MouseDown += new System.Windows.Forms.MouseEventHandler(MonthCalendar1_MouseDown);
			MonthCalendar1.MouseLeave += new System.EventHandler(MonthCalendar1_MouseLeave);
            //
            //txtverbrauchNT
            //
            this.txtverbrauchNT.EvaluationType = null;
            this.txtverbrauchNT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.txtverbrauchNT.Location = new System.Drawing.Point(413, 359);
			this.txtverbrauchNT.Name = "txtverbrauchNT";
			this.txtverbrauchNT.Required = false;
			this.txtverbrauchNT.SetToolTip = "";
			this.txtverbrauchNT.Size = new System.Drawing.Size(65, 21);
			this.txtverbrauchNT.TabIndex = 4;
			this.txtverbrauchNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //lblNT2
            //
            this.lblNT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblNT2.Location = new System.Drawing.Point(484, 362);
			this.lblNT2.Name = "Label5_3";
			this.lblNT2.Size = new System.Drawing.Size(37, 17);
			this.lblNT2.TabIndex = 174;
			this.lblNT2.Text = "Euro";
            //
            //lblNT
            //
            this.lblNT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblNT.Location = new System.Drawing.Point(410, 333);
			this.lblNT.Name = "lblStrom";
			this.lblNT.Size = new System.Drawing.Size(98, 21);
			this.lblNT.TabIndex = 173;
			this.lblNT.Text = "NT Verbrauch";
            //
            //txtRechnr
            //
            this.txtRechnr.EvaluationType = null;
            this.txtRechnr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.txtRechnr.Location = new System.Drawing.Point(14, 359);
			this.txtRechnr.Name = "txtRechnr";
			this.txtRechnr.Required = false;
			this.txtRechnr.SetToolTip = "";
			this.txtRechnr.Size = new System.Drawing.Size(103, 21);
			this.txtRechnr.TabIndex = 0;
			this.txtRechnr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //label3
            //
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.label3.Location = new System.Drawing.Point(11, 335);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(97, 21);
			this.label3.TabIndex = 171;
			this.label3.Text = "Rechnungsnummer";
            //
            //btnKalenderBis
            //
            this.btnKalenderBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.btnKalenderBis.Location = new System.Drawing.Point(289, 358);
			this.btnKalenderBis.Name = "btnKalenderBis";
			this.btnKalenderBis.Size = new System.Drawing.Size(24, 23);
			this.btnKalenderBis.TabIndex = 4;
			this.btnKalenderBis.Text = "...";
			this.btnKalenderBis.UseVisualStyleBackColor = true;
			this.btnKalenderBis.Click += new System.EventHandler(btnKalenderBis_Click);
            //
            //btnSenden
            //
            this.btnSenden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.btnSenden.Location = new System.Drawing.Point(704, 357);
			this.btnSenden.Name = "btnSenden";
			this.btnSenden.Size = new System.Drawing.Size(97, 24);
			this.btnSenden.TabIndex = 7;
			this.btnSenden.Text = "Senden";
			this.btnSenden.UseVisualStyleBackColor = true;
			this.btnSenden.Click += new System.EventHandler(btnSenden_Click);
            //
            //btnKalenderVon
            //
            this.btnKalenderVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.btnKalenderVon.Location = new System.Drawing.Point(196, 358);
			this.btnKalenderVon.Name = "btnKalenderVon";
			this.btnKalenderVon.Size = new System.Drawing.Size(24, 23);
			this.btnKalenderVon.TabIndex = 2;
			this.btnKalenderVon.Text = "...";
			this.btnKalenderVon.UseVisualStyleBackColor = true;
			this.btnKalenderVon.Click += new System.EventHandler(btnKalenderVon_Click);
            //
            //txtLS
            //
            this.txtLS.EvaluationType = null;
            this.txtLS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.txtLS.Location = new System.Drawing.Point(609, 359);
			this.txtLS.Name = "txtLS";
			this.txtLS.Required = false;
			this.txtLS.SetToolTip = "";
			this.txtLS.Size = new System.Drawing.Size(65, 21);
			this.txtLS.TabIndex = 6;
			this.txtLS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //label36
            //
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.label36.Location = new System.Drawing.Point(680, 362);
			this.label36.Name = "Label5_3";
			this.label36.Size = new System.Drawing.Size(37, 17);
			this.label36.TabIndex = 146;
			this.label36.Text = "kW/h";
            //
            //label37
            //
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.label37.Location = new System.Drawing.Point(606, 332);
			this.label37.Name = "lblStrom";
			this.label37.Size = new System.Drawing.Size(111, 21);
			this.label37.TabIndex = 145;
			this.label37.Text = "Leistungsspitze";
            //
            //txtBis
            //
            this.txtBis.EvaluationType = null;
            this.txtBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txtBis.Location = new System.Drawing.Point(223, 359);
			this.txtBis.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtBis.MaxLength = 30;
			this.txtBis.Name = "txtBis";
			this.txtBis.Required = false;
			this.txtBis.SetToolTip = "";
			this.txtBis.Size = new System.Drawing.Size(74, 21);
			this.txtBis.TabIndex = 2;
			this.txtBis.Leave += new System.EventHandler(txtBis_Leave);
            //
            //txtVon
            //
            this.txtVon.EvaluationType = null;
            this.txtVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txtVon.Location = new System.Drawing.Point(123, 359);
			this.txtVon.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtVon.MaxLength = 30;
			this.txtVon.Name = "txtVon";
			this.txtVon.Required = false;
			this.txtVon.SetToolTip = "";
			this.txtVon.Size = new System.Drawing.Size(80, 21);
			this.txtVon.TabIndex = 1;
            //
            //label1
            //
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.label1.Location = new System.Drawing.Point(143, 335);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 17);
			this.label1.TabIndex = 119;
			this.label1.Text = "Von";
            //
            //label2
            //
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.label2.Location = new System.Drawing.Point(242, 335);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(37, 17);
			this.label2.TabIndex = 52;
			this.label2.Text = "Bis";
            //
            //txtStromkosten
            //
            this.txtStromkosten.EvaluationType = null;
            this.txtStromkosten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.txtStromkosten.Location = new System.Drawing.Point(517, 359);
			this.txtStromkosten.Name = "txtStromkosten";
			this.txtStromkosten.Required = false;
			this.txtStromkosten.SetToolTip = "";
			this.txtStromkosten.Size = new System.Drawing.Size(65, 21);
			this.txtStromkosten.TabIndex = 5;
			this.txtStromkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //txtverbrauchHT
            //
            this.txtverbrauchHT.EvaluationType = null;
            this.txtverbrauchHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.txtverbrauchHT.Location = new System.Drawing.Point(314, 359);
			this.txtverbrauchHT.Name = "txtverbrauchHT";
			this.txtverbrauchHT.Required = false;
			this.txtverbrauchHT.SetToolTip = "";
			this.txtverbrauchHT.Size = new System.Drawing.Size(65, 21);
			this.txtverbrauchHT.TabIndex = 3;
			this.txtverbrauchHT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //Label5_3
            //
            this.Label5_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label5_3.Location = new System.Drawing.Point(588, 362);
			this.Label5_3.Name = "Label5_3";
			this.Label5_3.Size = new System.Drawing.Size(13, 17);
			this.Label5_3.TabIndex = 50;
			this.Label5_3.Text = "kW";
            //
            //lblStrom
            //
            this.lblStrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblStrom.Location = new System.Drawing.Point(514, 333);
			this.lblStrom.Name = "lblStrom";
			this.lblStrom.Size = new System.Drawing.Size(87, 21);
			this.lblStrom.TabIndex = 48;
			this.lblStrom.Text = "Stromkosten";
            //
            //Label5_1
            //
            this.Label5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label5_1.Location = new System.Drawing.Point(382, 362);
			this.Label5_1.Name = "Label5_1";
			this.Label5_1.Size = new System.Drawing.Size(37, 17);
			this.Label5_1.TabIndex = 47;
			this.Label5_1.Text = "kW/h";
            //
            //lblHT
            //
            this.lblHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblHT.Location = new System.Drawing.Point(308, 335);
			this.lblHT.Name = "lblHT";
			this.lblHT.Size = new System.Drawing.Size(96, 21);
			this.lblHT.TabIndex = 46;
			this.lblHT.Text = "HT Verbrauch";
            //
            //btnDatenUebernehmen
            //
            this.btnDatenUebernehmen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.btnDatenUebernehmen.Location = new System.Drawing.Point(12, 450);
			this.btnDatenUebernehmen.Name = "btnDatenUebernehmen";
			this.btnDatenUebernehmen.Size = new System.Drawing.Size(807, 24);
			this.btnDatenUebernehmen.TabIndex = 1;
			this.btnDatenUebernehmen.Text = "Abrechnungsmaske verlassen und Daten übernehmen";
			this.btnDatenUebernehmen.UseVisualStyleBackColor = true;
			this.btnDatenUebernehmen.Click += new System.EventHandler(btnDatenUebernehmen_Click);
            //
            //btnVerlassen
            //
            this.btnVerlassen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.btnVerlassen.Location = new System.Drawing.Point(12, 416);
			this.btnVerlassen.Name = "btnVerlassen";
			this.btnVerlassen.Size = new System.Drawing.Size(807, 24);
			this.btnVerlassen.TabIndex = 0;
			this.btnVerlassen.Text = "Abrechnungsmaske verlassen ohne Verlust der Daten";
			this.btnVerlassen.UseVisualStyleBackColor = true;
			this.btnVerlassen.Click += new System.EventHandler(btnVerlassen_Click);
            //
            //frmRlmMonatsrechnugen
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(831, 489);
			this.ControlBox = false;
			this.Controls.Add(this.grpAbrechnungen);
			this.Controls.Add(this.btnDatenUebernehmen);
			this.Controls.Add(this.btnVerlassen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmRlmMonatsrechnungen";
			this.Text = "Rechnungswechsel bei Gas und Stromanteil RLM-Abnahmestelle";
			this.Load += new System.EventHandler(BtnLoad);
			this.grpAbrechnungen.ResumeLayout(false);
			this.grpAbrechnungen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(radGrid1.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(radGrid1)).EndInit();
            radGrid1.ResumeLayout(false);
			radGrid1.PerformLayout();
			this.ResumeLayout(false);

        }
		private GroupBox grpAbrechnungen;
		public Label label1;
		public Label label2;
		public Verwaltung.Classes.LannenoControls.LannenoTextBox txtStromkosten;
		public Verwaltung.Classes.LannenoControls.LannenoTextBox txtverbrauchHT;
		public Label Label5_3;
		public Label lblStrom;
		public Label Label5_1;
		public Label lblHT;
		private Button btnDatenUebernehmen;
		private Button btnVerlassen;
		public Verwaltung.Classes.LannenoControls.LannenoTextBox txtLS;
		public Label label36;
		public Label label37;
		public Verwaltung.Classes.LannenoControls.LannenoTextBox txtBis;
		public Verwaltung.Classes.LannenoControls.LannenoTextBox txtVon;
		private Button btnSenden;
		private Button btnKalenderBis;
		private MonthCalendar MonthCalendar1;
		private Button btnKalenderVon;
		public Verwaltung.Classes.LannenoControls.LannenoTextBox txtRechnr;
		public Label label3;
		public Verwaltung.Classes.LannenoControls.LannenoTextBox txtverbrauchNT;
		public Label lblNT2;
		public Label lblNT;
		/// <summary>
		/// The grid also hosts MonthCalendar1 as a child control, so the calendar pops up over the
		/// list.
		/// </summary>
		private LannenoRadGridView radGrid1;
	}
}
