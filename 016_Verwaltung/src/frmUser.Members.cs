using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.UserAgreement;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
	/// <summary>
	/// Members the other pieces of frmUser call that no piece holds. Where the callers show no more
	/// than the signature, the body is the smallest one consistent with them.
	/// </summary>
	public partial class frmUser : Form
	{
		/// <summary>
		/// Filter (SQL WHERE text) of the supervisor list; the load passes true for a new account and
		/// false for an existing one. Which users were left out is not in the code: no filter.
		/// </summary>
		private string GetVorgesetzterFilter(bool neuerBenutzer)
		{
			return "";
		}

		/// <summary>
		/// Runs at the end of the load, on the final loaded state; nothing beyond the load's own
		/// settings is known.
		/// </summary>
		private void UpdateControls()
		{
		}

		/// <summary>
		/// Runs at the end of the load; which contracts were loaded is not in the code.
		/// </summary>
		private void LoadVertraege()
		{
		}

		/// <summary>
		/// Runs at the end of the load; which notes were loaded is not in the code.
		/// </summary>
		private void LoadNotizen()
		{
		}

		/// <summary>
		/// The window title: the loaded user's name, or the form's own title for a new account.
		/// </summary>
		private void SetFormTitle()
		{
			string name = (txtVorname.Text + " " + txtNachname.Text).Trim();
			if (name != "")
			{
				Text = name;
			}
		}

		/// <summary>
		/// Error text of the entries before saving; "" lets the save go on. No check beyond those of
		/// WriteData itself is known.
		/// </summary>
		private string CheckControlContent()
		{
			return "";
		}

		/// <summary>
		/// Whether the master data may be written (insert or update); no protection is known.
		/// </summary>
		private bool StammdatenProtected(bool isInsert)
		{
			return true;
		}

		/// <summary>
		/// The administering user written with the record (AdmUserName); unknown: none.
		/// </summary>
		private int? GetAdmBy(long idUser)
		{
			return null;
		}

		/// <summary>
		/// Called after a new record is inserted with its new number; what else it set up is not in
		/// the code.
		/// </summary>
		private void NeuesKontoAnlegen(string user)
		{
		}

		/// <summary>
		/// Called after a new record is inserted with the signed-in user's name, the customer number
		/// and the business field; what it wrote is not in the code.
		/// </summary>
		private void WriteVertrag(string kundenName, string kundennummer, string geschaeftsfeld)
		{
		}

		/// <summary>
		/// Called after saving, before the form closes; nothing to reload is known.
		/// </summary>
		private void RefreshData()
		{
		}

		/// <summary>
		/// Precondition of the password reset: the form holds a saved user.
		/// </summary>
		private bool HatGespeichertenUser()
		{
			return !string.IsNullOrEmpty(User) && User != "0";
		}

		/// <summary>
		/// Called with the new password after the reset was saved; what was done with it is not in
		/// the code.
		/// </summary>
		private void PasswortZurueckgesetzt(string neuesPasswort)
		{
		}

		/// <summary>
		/// Error text of one workflow checkbox for status 2; "" when it may be changed. No rule is in
		/// the code.
		/// </summary>
		private string PruefeKannWorkflowGeandertWerden(clsQuery q, LannenoComboBox status, int statusAlt, CheckBox workflow, LannenoTextBox textBox, string bezeichnung, bool statusGeaendert)
		{
			return "";
		}

		/// <summary>
		/// Error text of the commission account's length; no length is in the code.
		/// </summary>
		private string ProvisionskontoLenCheck()
		{
			return "";
		}

		/// <summary>
		/// Whether the position may be chosen for the internal/external type; no rule is in the code.
		/// </summary>
		private bool IstStellungGueltig(int intExt)
		{
			return true;
		}

		/// <summary>
		/// True while InitForm has not given the form a user.
		/// </summary>
		private bool IstNichtInitialisiert()
		{
			return User == null;
		}

		/// <summary>
		/// Refreshes the product overview label after the agreements dialog; its content is not in
		/// the code.
		/// </summary>
		private void LblProduktUbersicht()
		{
		}

		/// <summary>
		/// Generates the user's accounts; "" means success, any other value is the error text. How
		/// they were generated is not in the code.
		/// </summary>
		private string GenerateUserAccounts()
		{
			return "";
		}

		/// <summary>
		/// Shows the user's accounts after generating them; not in the code.
		/// </summary>
		private void GetAllUserAccounts()
		{
		}

		/// <summary>
		/// The IDs of the user's active level agreements (state 1, the state a new level gets in
		/// frmUserAgreementNewLevel).
		/// </summary>
		private static List<long> GetActiveAgreements(long idUser)
		{
			return new UserAgreementDataHandler().LoadByUserId(idUser).tblUserAgreementLevel
				.Where(row => row.IDStateAgreement == 1)
				.Select(row => row.ID)
				.ToList();
		}
	}
}
