/*
 * Edits the bank details of one Abnahmestelle and product: BLZ, account number, IBAN, BIC, account
 * holder and three mandate fields. The caller sets the ids and status through InitForm before the
 * form loads. Load then applies permissions and loads an existing row, which switches the form
 * from insert to update mode. The IBAN and account-number fields fill each other: a valid IBAN is
 * split into BLZ and account and triggers a bank lookup, and a valid BLZ and account produce a
 * computed IBAN. Saving validates the SEPA data, builds column lists and writes table
 * abnahmestelle_bank, then records form history.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.enums;
using lanneno.enums.AS;
using lanneno.SQL.SQLHelpers;

namespace Verwaltung
{
	public partial class frmAbnahmestelleBank : Form
	{
		/// <summary>
		/// Backing field of EnableEdit; it is read only in the Shown handler, so it must be set
		/// before the form is shown.
		/// </summary>
		private bool _EnableEdit;
		private Classes.clsFormHistory _FormHistory;
		private string _DefaultKtoInhaber;
		/// <summary>
		/// Set by InitForm; converted with ToLong for every repository call and for SaveData.
		/// </summary>
		private string _msIDAbnahmestelle;
		private int _miProduktID;
		/// <summary>
		/// Status id from InitForm, cast to AbnahmestellenStatus in Changeable to decide whether
		/// the record may still be edited.
		/// </summary>
		private int _iStatus;
		/// <summary>
		/// True from the constructor until Load finds an existing row; btnSpeichern_Click uses it
		/// to choose between an insert and an update.
		/// </summary>
		private bool _Erstellungsmodus;
		private readonly lanneno.Rollen.RollenManager _ro;
		private readonly Clients.Meldung.MeldungClient _meldungClient;
		/// <summary>
		/// Only these statuses keep the record editable, savable and deletable.
		/// </summary>
		private readonly List<AbnahmestellenStatus> _SaveableStatus;

		public bool EnableEdit
		{
			get { return _EnableEdit; }
			set { _EnableEdit = value; }
		}
		
		/// <summary>
		/// InitializeComponent runs first so the designer controls exist before any field or
		/// property refers to them.
		/// </summary>
		public frmAbnahmestelleBank() : base()
		{
			InitializeComponent();
			
			_SaveableStatus = new List<AbnahmestellenStatus>
			{ 
				AbnahmestellenStatus.Informiert, 
				AbnahmestellenStatus.Aktiv, 
				AbnahmestellenStatus.Temporär, 
				AbnahmestellenStatus.Gesperrt_Verbrauch,
				AbnahmestellenStatus.Gesperrt_Ausspeisung
			};
			_Erstellungsmodus = true;
			_ro = new lanneno.Rollen.RollenManager();
			_meldungClient = new Clients.Meldung.MeldungClient();
			// Editing is on unless the caller turns it off before Show.
			EnableEdit = true;
		}

		private void btnAbbrechen_Click(object a, EventArgs b)
		{
			this.Close();
		}

		private void btnLoeschenFinal_Click(object a, EventArgs b)
		{
			//; Nachfragen ob die Bankdaten gelöscht werden sollen
			if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage("Wollen Sie die Bankdaten der Abnahmestelle löschen?") ==
				DialogResult.No)
			{
				return;
			}

			// Disabled before the delete so that a second click cannot start another delete while
			// it runs.
			this.btnLoeschenFinal.Enabled = false;

			// Deletes the bank row for this id and product pair, then closes without writing form
			// history.
			lanneno.Data.Repositories.AS.AbnahmestelleBankRepository
				.Current.Delete(lanneno.Extensions.StringExtensions.ToLong(_msIDAbnahmestelle), (enumProduct)_miProduktID);

			Close();
		}

		private void mnuHistory_Click(object a, EventArgs b)
		{
			// The history window needs an id, so it is refused while no id is set.
			if (_msIDAbnahmestelle == "")
			{
				lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie erst Daten für den Messpunkt an um die Historie anzuzeigen.");
				return;
			}
			
			frmHistorie frmHistory;
			
			// An open history window is reused and brought forward; otherwise a new one is
			// initialized with this form's Name and the id.
			var form =  LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmHistorie));

			if (form == null)
			{
				 frmHistory = new frmHistorie();
				 frmHistory.InitForm(this.Name, _msIDAbnahmestelle);
				 frmHistory.Show();
			}
			else
			{
				frmHistory = (frmHistorie)form;
				frmHistory.Select();
			}
		}
		
		private void btnSpeichern_Click(object sender, EventArgs e)
		{
			var sqlExecutor = new Classes.SQLExecutor();
			
			// A non-empty message from the SEPA check (BIC, IBAN, holder) stops the save before
			// any SQL is built.
			string returnMsg = Verwaltung.Classes.modFunctions.CheckSepaBankInfoWithMsg(maskedTextBox1.Text, txtIBAN.Text, txtKtoInh.Text);
			
			if (!string.IsNullOrEmpty(returnMsg))
			{
				lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(returnMsg);
				return;
			}

			var liInsertColumns = new List<lanneno.SQL.SQLHelpers.SQLColumns>();
			var liUpdateColumns = new List<lanneno.SQL.SQLHelpers.SQLColumns>();
			// SaveData fills both lists; the update list holds only id_abnahmestelle and
			// id_produkt, while the insert list holds these plus every data column.
			SaveData(liInsertColumns, liUpdateColumns);
			
			if (_Erstellungsmodus)
			{
				sqlExecutor.ExecuteSQL(lanneno.SQL.SQLHelpers.clsSQLGen.GenerateInsertQuery("abnahmestelle_bank", liInsertColumns, false));
			}
			else
			{
				// This empty-holder check runs only on the update path.
				if (txtKtoInh.Text.Trim() == "")
				{
					lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte Kontoinhaber eingeben");
					return;
				}
				
				sqlExecutor.ExecuteSQL(lanneno.SQL.SQLHelpers.clsSQLGen.GenerateUpdateQuery("abnahmestelle_bank", liInsertColumns, liUpdateColumns));
			}
			
			// _FormHistory is created at the end of Load, so saving depends on Load having run.
			_FormHistory.SaveHistory(_msIDAbnahmestelle, "abnahmestelle_bank", true, "");
			Close();
		}
		
		private void maskedTextBox1_KeyPress(object a, KeyPressEventArgs b)
		{
			// The key is uppercased first, so 'b' becomes 'B' and is accepted. Enter passes
			// unchanged; any other key that is not a letter or digit, such as '-', is replaced by
			// character 0.
			b.KeyChar = Convert.ToChar(b.KeyChar.ToString().ToUpper());
			if (b.KeyChar.ToString() == "\r")
			{
				return;
			}
			if (!System.Text.RegularExpressions.Regex.IsMatch(b.KeyChar.ToString(), "[A-Za-z0-9]$"))
			{
				b.KeyChar = Convert.ToChar(Keys.None);
			}

		}
		
		private void maskedTextBox1_TextChanged(object a, EventArgs b)
		{
			// Turns green at exactly 11 characters, the field's MaxLength; otherwise it takes the
			// holder field's background so it looks like a normal field.
			maskedTextBox1.BackColor = (maskedTextBox1.Text.Length == 11) ? Color.GreenYellow : txtKtoInh.BackColor;
		}

		private void txtBLZ_Leave(object a, EventArgs b)
		{
			// Leaving the BLZ field looks up the bank name and BIC.
			LoadBank();
		}

		private void txtIBAN_TextChange(object a, EventArgs b)
		{
			// IBANLen decides the green marking; otherwise the normal background is copied from
			// the holder field.
			if (Verwaltung.Classes.modFunctions.IBANLen(txtIBAN.Text))
			{
				txtIBAN.BackColor = Color.GreenYellow;
			}
			else
			{
				txtIBAN.BackColor = txtKtoInh.BackColor;
			}
		}

		private void txtIBAN_valueChange(
			object sender, 
			Verwaltung.Classes.ctrlXTextbox.ValueChangeEventArgs e)
		{
			var iban = new lanneno.Data.Repositories.Bankdaten.IbanRepository();
			var blz = "";
			var konto = "";
			// ExtractValues fills blz and konto through the ref parameters; an empty blz means no
			// IBAN was recognised and the change is rejected.
			iban.ExtractValues(txtIBAN.Text, ref blz, ref konto);
			if (!string.IsNullOrWhiteSpace(blz))
			{
				// BLZ and account fields are overwritten before the combination is checked, so
				// they keep the extracted values even when the IBAN change is rejected.
				txtBLZ.Text = blz;
				txtKontonr.Text = konto;
				if (!Verwaltung.Classes.modFunctions.CheckBankverbindung(blz, konto))
				{
					e.AcceptChange = false;
					return;
				}
				LoadBank();
			}
			else
			{
				lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("IBAN-Nummer konnte nicht gefunden werden");
				e.AcceptChange = false;
			}
		}

		private void txtKontonr_valueChange(
			object sender, 
			Verwaltung.Classes.ctrlXTextbox.ValueChangeEventArgs e)
		{
			// An invalid BLZ and account combination rejects the account change before any IBAN is
			// computed.
			if (!Verwaltung.Classes.modFunctions.CheckBankverbindung(txtBLZ.Text.Trim(), txtKontonr.Text.Trim()))
			{
				e.AcceptChange = false;
				return;
			}
			
			// The IBAN is always computed with country code DE.
			var request = new lanneno.Data.Views.Bankdaten.BankleitzahlKontonummerView()
			{
				Bankleitzahl = lanneno.Extensions.StringExtensions.ToInt(txtBLZ.Text),
				Kontonummer = txtKontonr.Text.Trim(),
				Laenderkennzeichen = "DE"
			};
			
			var repo = new lanneno.Data.Repositories.Bankdaten.IbanRepository();
			var response = repo.GetIBAN(request);

			if (response.ErrorMessages.Any())
			{
				// Any error from GetIBAN is shown and the account change is rejected.
				lanneno.Manager.MessageBoxLanneno.ShowFlexibleWarningMessage(this, response.ErrorMessages.ToList());
				e.AcceptChange = false;
				return;
			}
			
			if (txtIBAN.Text != response.Iban)
			{
				// An empty IBAN is filled silently; a different non-empty IBAN is replaced only
				// after the user agrees, and on No the account change is still kept.
				if (!string.IsNullOrWhiteSpace(txtIBAN.Text) &&
				    lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage("Die eingegebene IBAN weicht von der Berechnung ab. Soll die Berechnung übernommen werden?") == DialogResult.No)
				{
					return;
				}
				
				txtIBAN.Text = response.Iban;
			}
		}

		private void Berechtigungen()
		{
			var sqlExecutor = new Classes.SQLExecutor();
			// Changeable repeats these same user group ids, so both lists must change together.
			if (Classes.modGlobal.GetIDUserGroup() == 1 || Classes.modGlobal.GetIDUserGroup() == 9 || Classes.modGlobal.GetIDUserGroup() == 13)
			{
				btnLoeschenFinal.Visible = true;
				Label8.Visible = true;
				Label9.Visible = true;
				Label6.Visible = true;
				txtMandatstyp.Visible = true;
				txtMandatart.Visible = true;
				txtHinterlegungsgrund.Visible = true;
			}
			// CheckButtonRight receives the history button by reference and applies the user's
			// right for "Historie" to it.
			sqlExecutor.CheckButtonRight(ref btnHistorieSchliessen, "Historie", Classes.modGlobal.GetIDUser());
			// Unmasked display needs the BankdatenEinsehen role; this overrides the Masked setting
			// from the designer either way.
			if (_ro.HatRolle(lanneno.Rollen.Rolle.BankdatenEinsehen, false))
			{
				txtIBAN.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.UnMasked;
				txtKontonr.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.UnMasked;
			}
			else
			{
				txtIBAN.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.Masked;
				txtKontonr.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.Masked;
			}
			// Changeable runs last and shows btnLoeschenFinal only when both the status and the
			// user group check above allow it.
			Changeable();
		}
		
		/// <summary>
		/// Prüft, ob der Datensatz noch veränderbar ist
		/// </summary>
		private void Changeable()
		{
			// Editing, saving and deleting are enabled only when the status is in
			// _SaveableStatus; otherwise the info label shows the lock message instead.
			bool flag = _SaveableStatus.Contains((AbnahmestellenStatus)_iStatus);
			GroupBox2.Enabled = flag;
			btnLoeschenFinal.Visible = flag && (Classes.modGlobal.GetIDUserGroup() == 1 || Classes.modGlobal.GetIDUserGroup() == 9 || Classes.modGlobal.GetIDUserGroup() == 13);
			btnSpeichern.Visible = flag;
			lblMessageBox.Visible = !flag;
			// The lock message is fetched each time, even when the label stays hidden.
			lblMessageBox.Text = _meldungClient.GetMeldung(lanneno.enums.Meldung.Meldung.KeineBearbeitungNachTeilkuende);
		}

		/// <summary>
		/// Must be called before the form loads, because Load and SaveData read these fields; the
		/// default holder is used only when no stored row exists.
		/// </summary>
		public void InitForm(string pstrIDAbnahmestelle, int piProduktID, int asStatusID, string pstrKtoInhaberDefault = "")
		{
			_msIDAbnahmestelle = pstrIDAbnahmestelle;
			_miProduktID = piProduktID;
			_iStatus = asStatusID;
			_DefaultKtoInhaber = pstrKtoInhaberDefault;
		}

		private void SaveData(List<lanneno.SQL.SQLHelpers.SQLColumns> liInsertColumns, List<lanneno.SQL.SQLHelpers.SQLColumns> liUpdateColumns)
		{
			// ToLong followed by ToString normalizes the id string before it goes into both column
			// lists.
			string idAbnahmestelle = lanneno.Extensions.StringExtensions.ToLong(_msIDAbnahmestelle).ToString();
			clsSQLGen.AddToColumnList(liUpdateColumns, "id_abnahmestelle", idAbnahmestelle);
			clsSQLGen.AddToColumnList(liUpdateColumns, "id_produkt", _miProduktID.ToString());
			clsSQLGen.AddToColumnList(liInsertColumns, "id_abnahmestelle", idAbnahmestelle);
			clsSQLGen.AddToColumnList(liInsertColumns, "id_produkt", _miProduktID.ToString());
			// Text values pass through SqlStr; the two id columns are added without it.
			clsSQLGen.AddToColumnList(liInsertColumns, "bankname", lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(txtBankname.Text));
			clsSQLGen.AddToColumnList(liInsertColumns, "blz", lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(txtBLZ.Text));
			clsSQLGen.AddToColumnList(liInsertColumns, "kontonr", lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(txtKontonr.Text));
			clsSQLGen.AddToColumnList(liInsertColumns, "kontoinhaber", lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(txtKtoInh.Text));
			clsSQLGen.AddToColumnList(liInsertColumns, "iban", lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(txtIBAN.Text));
			clsSQLGen.AddToColumnList(liInsertColumns, "bic", lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(maskedTextBox1.Text));
			// The mandate fields map crosswise (txtMandatart to sepamandat_ab, txtMandatstyp to
			// mandatsart, txtHinterlegungsgrund to mandatstyp), matching how Load reads them back;
			// both places must change together.
			clsSQLGen.AddToColumnList(liInsertColumns, "sepamandat_ab", lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(txtMandatart.Text));
			clsSQLGen.AddToColumnList(liInsertColumns, "mandatsart", lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(txtMandatstyp.Text));
			clsSQLGen.AddToColumnList(liInsertColumns, "mandatstyp", lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(txtHinterlegungsgrund.Text));
		}

		private void LoadBank()
		{
			lanneno.Data.Entities.Bankdaten.Bankdaten bank;
			int blz;
			// An empty or non-numeric BLZ such as "3701A" ends the lookup silently, with no
			// message.
			if (string.IsNullOrWhiteSpace(txtBLZ.Text) || !int.TryParse(txtBLZ.Text, out blz))
			{
				return;
			}
			var client = new Clients.Bank.BankdatenClient();
			bank = client.GetBank(lanneno.Extensions.StringExtensions.ToInt(txtBLZ.Text));
			if (bank == null)
			{
				lanneno.Manager.MessageBoxLanneno.ShowWarningMessage("Zur Bankleitzahl wurde keine Bank gefunden.");
				return;
			}
			txtBankname.Text = bank.Bezeichnung;
			// The BIC is overwritten only when the bank supplies one, so a typed BIC survives a
			// bank without BIC.
			if (!string.IsNullOrWhiteSpace(bank.BIC))
			{
				maskedTextBox1.Text = bank.BIC;
			}
		}
		
		private void frmAbnahmestelleBank_Shown(object a, EventArgs b)
		{
			// Shown runs after Load, so EnableEdit false disables these fields on top of the
			// GroupBox2 state set by Changeable.
			this.txtBankname.Enabled = this.EnableEdit;
			this.maskedTextBox1.Enabled = this.EnableEdit;
			this.txtBLZ.Enabled = this.EnableEdit;
			this.txtIBAN.Enabled = this.EnableEdit;
			this.txtKtoInh.Enabled = this.EnableEdit;
			this.txtKontonr.Enabled = this.EnableEdit;
			this.btnLoeschenFinal.Enabled = this.EnableEdit;
			this.btnSpeichern.Enabled = this.EnableEdit;
		}
		
        private void frmAbnahmestelleBank_Load(object a, EventArgs b)
		{
			// The wait cursor is set here and not reset in this method.
			Cursor.Current = Cursors.WaitCursor;
			// Permissions and status locking are applied before the stored data is loaded.
			Berechtigungen();
			var di = lanneno.Data.Repositories.AS.AbnahmestelleBankRepository.Current.Get(lanneno.Extensions.StringExtensions.ToLong(_msIDAbnahmestelle), (enumProduct)_miProduktID);
			if (di != null)
			{
				_Erstellungsmodus = false;
				txtBankname.Text = di.Bankname;
				txtBLZ.Text = di.BLZ;
				txtKontonr.Text = di.Kontonr;
				txtKtoInh.Text = di.KontoInhaber;
				txtIBAN.Text = di.IBAN;
				maskedTextBox1.Text = di.BIC;
				// Sepamandat_ab is shown as its ToString form.
				txtMandatart.Text = di.Sepamandat_ab.ToString();
				txtMandatstyp.Text = di.Mandatsart;
				txtHinterlegungsgrund.Text = di.Mandatstyp;
			}
			else
			{
				txtKtoInh.Text = _DefaultKtoInhaber;
			}
			// Created last, once the fields hold the loaded or default values; btnSpeichern_Click
			// needs this instance.
			_FormHistory = new Classes.clsFormHistory(this);
		}
	}
}
