/*
 * Exposes the address fields typed into the form as read-only strings, read live from the controls
 * on each access. It also holds one-time static setup, a check of the chosen status, matching of
 * grid rows against AbnahmestelleId, and handlers for the closing email client and for a picked
 * address.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Entities.Adresse;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls;
using Microsoft.Extensions.Logging;
using Telerik.WinControls.UI;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Formulare;
using static HiddenStrings.HiddenText;

namespace Verwaltung
{
	public partial class frmSmartmeterAS : Form
	{
		public string Hausnr => txtHausnrAS.Text;

		public string Anrede => Convert.ToString(cboAnredeAS.SelectedValue);

		public string Postfach => txtPostfachAS.Text;

		public string Plz => txtPlz.Text;

		public string AdresseZusatz => txtAdresszusatzAS.Text;

		public string Titel => txtTitelAS.Text;

		public string Firma => ((Control)cboFirmaAS).Text;

		public string Vorname => txtVornameAS.Text;

		public string Nachname => txtNachnameAS.Text;

		public string Ort => cboOrtAS.Text;

		public string Strasse => txtStrasse.Text;

		/// <summary>
		/// Runs once, before the first use of the class, so every instance shares this dictionary
		/// and logger.
		/// </summary>
		static frmSmartmeterAS()
		{
			planDatenImportUebersprungen = new Dictionary<long, bool>();
			_logger = LoggerFactoryExtensions.CreateLogger<frmSmartmeterAS>(ServiceFactory.LoggerFactory);
		}

		private bool IsSelectedDlStatus(int statusId)
		{
			// The cast needs SelectedValue to hold a boxed int, so it throws when nothing is
			// selected.
			return statusId == (int)cboDLStatus.SelectedValue;
		}

		private void EmailClient_FormClosed(object sender, FormClosedEventArgs e)
		{
			EmailClientForm.Dispose();
			// The wait cursor shows while FirmaForm reloads its contacts.
			Cursor.Current = Cursors.WaitCursor;
			FirmaForm.ReadDataKontakte();
		}

		private bool IsMatchingRow(GridViewRowInfo row)
		{
			// Compares the cell's value, turned into a string, with AbnahmestelleId by exact
			// string equality.
			return Convert.ToString(row.Cells[Get(14722079 ^ 283824933 ^ 269155916)].Value) == AbnahmestelleId;
		}

		private void Adresse_Selected(object sender, AdressSelectionEventArgs e)
		{
			txtPlz.Text = e.ZipCode;
			txtStrasse.Text = e.Street;
			cboOrtAS.Text = e.City;
		}
	}
}
