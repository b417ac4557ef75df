/*
 * Event handlers and helpers of the user form that open related subforms for the current user,
 * check entries, and fill lists. Most handlers first check that the user exists, either by testing
 * User for an empty string or by converting it with ToLong and testing the number, and show a
 * warning otherwise. Subforms opened with MdiManager.IsFormAlreadyOpen are reused and brought
 * forward with Select, so only one of each kind is open; the others open as modal dialogs.
 * InitForm stores the user and the calling list form, and sets button visibility and rights from
 * the roles in _rollenManager and from PublicVariables.CurrentDepartment.
 */
using Rollen = lanneno.Rollen;
using SQLHelpers = lanneno.SQL.SQLHelpers;
using lanneno;
using lanneno.Data.Attributes;
using lanneno.Data.Entities.User;
using lanneno.Extensions;
using lanneno.Manager;
using LANNENO.UI.Winforms;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using FluentValidation;
using JetBrains.Annotations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NLog.Extensions.Logging;
using System;
using System.Data;
using System.Linq;
using System.Web.Services.Description;
using System.Windows.Forms;
using lanneno.Data.Repositories.User;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using Verwaltung.Classes;
using Verwaltung.Formulare;
using Verwaltung.Formulare.Benutzer;
using Verwaltung.Formulare.Benutzer.UserStufe;
using Telerik.WinControls.UI;

namespace Verwaltung;

public partial class frmUser : Form
{
#nullable disable
	private void BtnUserKontakt(object sender, EventArgs e)
	{
		if (this.User == "")
		{
			MessageBoxLanneno.ShowExclamationMessage("Der Benutzer ist noch nicht vorhanden, zuerst muss ein Kennzeichen, ein Vorname" +
			                                     ", Leiter und ein Anfangsdatum eingeben und auf ok gedrückt werden.");
			return;
		}
		// When IsFormAlreadyOpen returns null or a form of another type, the pattern fails and a
		// new frmUserKontakt is created; otherwise the pattern variable holds the open instance.
		if (MdiManager.IsFormAlreadyOpen(typeof(frmUserKontakt)) is not frmUserKontakt frmUserKontakt)
		{
			var me = this;
			frmUserKontakt = new frmUserKontakt()
			{
				MdiParent = this.MdiParent
			};
			// The empty second argument is passed here, where QTfTiVSxX7_CellDoubleClick passes
			// the ID of a grid row; this form is handed over by reference.
			frmUserKontakt.InitForm(this.User, "", ref me);
			frmUserKontakt.Show();
		}
		else
			frmUserKontakt.Select();
	}

	private void BtnAuswertungEvents(object sender, EventArgs e)
	{
		// This handler checks the trimmed txtVPID text instead of User, so frmHistorie can open
		// for an entered identifier before the user is saved.
		if (this.txtVPID.Text.Trim() == "")
		{
			MessageBoxLanneno.ShowExclamationMessage("Es wurde noch kein Kennzeichen eingegeben.");
			return;
		}
		if (MdiManager.IsFormAlreadyOpen(typeof(frmHistorie)) is not frmHistorie frmHistorie)
		{
			frmHistorie = new frmHistorie();
			frmHistorie.InitForm(this.Name, this.txtVPID.Text.Trim());
			frmHistorie.Show();
		}
		else
			frmHistorie.Select();
	}

	private void BtnUserExtraMail(object sender, EventArgs e)
	{
		if (this.User == "")
		{
			MessageBoxLanneno.ShowExclamationMessage("Der Benutzer ist noch nicht vorhanden, zuerst muss ein Kennzeichen, ein Vorname" +
			                                     ", Leiter und ein Anfangsdatum eingeben und auf ok gedrückt werden.");
			return;
		}
		if (MdiManager.IsFormAlreadyOpen(typeof(frmUserExtraEmails)) is not frmUserExtraEmails frmUserExtraEmails)
		{
			frmUserExtraEmails = new frmUserExtraEmails();
			frmUser me = this;
			frmUserExtraEmails.MdiParent = this.MdiParent;
			// Convert.ToInt32 throws a FormatException if User is not numeric; the check above
			// only rules out an empty string.
			frmUserExtraEmails.InitForm(ref me, Convert.ToInt32(this.User));
			frmUserExtraEmails.Show();
		}
		else
			frmUserExtraEmails.Select();
	}

	private void TxtUStID_Leave(object sender, EventArgs e)
	{
		// An empty field is accepted; any other text must pass modFunctions.IsUstId, and a failure
		// only warns, leaving the text in place.
		if (this.txtUStID.Text == "" || modFunctions.IsUstId(this.txtUStID.Text))
			return;
		MessageBoxLanneno.ShowExclamationMessage("Fehler!" + Environment.NewLine +
		                                     "keine richtige UstID eingegeben!");
	}

	private void BtnUserStufe(object sender, EventArgs e)
	{
		if (this.User == "")
		{
			MessageBoxLanneno.ShowExclamationMessage("Der Benutzer ist noch nicht vorhanden, zuerst muss ein Kennzeichen, ein Vorname" +
			                                     ", Leiter und ein Anfangsdatum eingeben und auf ok gedrückt werden.");
			return;
		}

		// Convert.ToInt32 on a null SelectedValue gives 0, so the overview then opens with group
		// 0; the using block disposes the dialog once ShowDialog returns.
		using (var userStufeUebersicht = new UserStufeUebersicht(this.txtVPID.Text, Convert.ToInt32(this.cboUserGruppe.SelectedValue)))
			userStufeUebersicht.ShowDialog(this);
	}

	private void BtnUserSignatur(object sender, EventArgs e)
	{
		if (this.User == "")
		{
			MessageBoxLanneno.ShowExclamationMessage("Der Benutzer ist noch nicht vorhanden, zuerst muss ein Kennzeichen, ein Vorname" +
			                                     ", Leiter und ein Anfangsdatum eingeben und auf ok gedrückt werden.");
			return;
		}
		// Although only the user ID is passed on, a selected user group is also required before
		// the signature form opens.
		if (this.cboUserGruppe.SelectedValue == null)
		{
			MessageBoxLanneno.ShowExclamationMessage("Es wurde noch keine Benutzertype ausgewählt.");
			return;
		}
		if (MdiManager.IsFormAlreadyOpen(typeof(frmUserSignatur)) is not frmUserSignatur frmUserSignatur)
		{
			frmUserSignatur = new frmUserSignatur();
			frmUserSignatur.InitForm(Convert.ToInt32(this.User));
			frmUserSignatur.Show();
		}
		else
			frmUserSignatur.Select();
	}

	private void BtnFromDate(object sender, EventArgs e)
	{
		this.EKXMXHhO80.Visible = true;
		// btnEndeDatum_Click sets 5 instead, so _kalenderZiel tells apart which button made
		// EKXMXHhO80 visible.
		this._kalenderZiel = 4;
	}

	private void btnEndeDatum_Click(object sender, EventArgs e)
	{
		this.EKXMXHhO80.Visible = true;
		this._kalenderZiel = 5;
	}

	private void CmbStatus_SelectionChangeCommitted(object sender, EventArgs e)
	{
		// For users with StatusAendernVerboten the handler returns at once, so their selection is
		// neither checked nor reset.
		if (this._rollenManager.HatRolle(Rolle.StatusAendernVerboten))
			return;
		if (this.cmbStatus.SelectedValue != null && this.UserStatusHasChanged())
		{
			// A change from 0 to 1 is accepted silently. From 1 to 2 the user gets a warning and
			// the list is reset to the stored status before returning. Any other change shows the
			// message and resets the list to the stored status in _gespeicherterStatus.
			if ((this._gespeicherterStatus == 0) && (SQLHelpers.clsConvertor.ADOInt(this.cmbStatus.SelectedValue) == 1))
				return;
			if ((this._gespeicherterStatus == 1) && (SQLHelpers.clsConvertor.ADOInt(this.cmbStatus.SelectedValue) == 2))
			{
				MessageBoxLanneno.ShowExclamationMessage("Inaktiv kann nicht aktiv gesetzt werden");
				this.cmbStatus.SelectedValue = this._gespeicherterStatus;
				return;
			}
			MessageBoxLanneno.ShowExclamationMessage("Der User wurde von inaktiv auf " + this.cmbStatus.Text + " gesetzt.");
			this.cmbStatus.SelectedValue = this._gespeicherterStatus;
		}
	}

	private void BtnVp_Click(object sender, EventArgs e)
	{
		// Like the other handlers, this uses ToLong, so an unsaved user gives a value below 1.
		var intUserId = this.User.ToLong();
		// Values below 1 are rejected here, while the other handlers reject only exactly 0.
		if (intUserId < 1L)
		{
			MessageBoxLanneno.ShowExclamationMessage("Der User wurde noch nicht angelegt.");
		}
		else
		{
			var frmVpVertragsdaten = new frmVpVertragsDaten();
			frmVpVertragsdaten.Init(intUserId);
			frmVpVertragsdaten.ShowDialog();
		}
	}

	private void Btn_UserLizenz(object sender, EventArgs e)
	{
		var lngUID = this.User.ToLong();
		if (lngUID == 0L)
		{
			MessageBoxLanneno.ShowExclamationMessage("Der User wurde noch nicht angelegt.");
		}
		else
		{
			var frmUserAgreementAdmin = new frmUserAgreementAdmin(lngUID);
			// The manager role replaces UserRights with its full set; only if that role is missing
			// does the team leader role add a smaller set with |=. The extended role then adds
			// both delete rights on top of either. Example: team leader plus extended role gives
			// AddHV_VD, ViewHVMetaData, ViewHvDetailsVd, ViewLevelAgreementMetaData, DeleteHv and
			// DeleteLevelAgreement.
			if (this._rollenManager.HatRolle(Rolle.ManagerProduktUeberblick))
				frmUserAgreementAdmin.UserRights = frmUserAgreementAdmin.Rights.AddHV | frmUserAgreementAdmin.Rights.ViewHVDetails | frmUserAgreementAdmin.Rights.ViewHVMetaData |
				                                   frmUserAgreementAdmin.Rights.AddLevelAgreement | frmUserAgreementAdmin.Rights.ViewLevelAgreementData | frmUserAgreementAdmin.Rights.ViewLevelAgreementMetaData |
				                                   frmUserAgreementAdmin.Rights.SeeProductInfo;
			else if (this._rollenManager.HatRolle(Rolle.TeamleiterProduktUeberblick))
				frmUserAgreementAdmin.UserRights |= frmUserAgreementAdmin.Rights.AddHV_VD | frmUserAgreementAdmin.Rights.ViewHVMetaData | frmUserAgreementAdmin.Rights.ViewHvDetailsVd |
				                                    frmUserAgreementAdmin.Rights.ViewLevelAgreementMetaData;
			if (this._rollenManager.HatRolle(Rolle.TeamleiterHvProduktUeberblickErweitert))
				frmUserAgreementAdmin.UserRights |= frmUserAgreementAdmin.Rights.DeleteHv | frmUserAgreementAdmin.Rights.DeleteLevelAgreement;
			frmUserAgreementAdmin.UserRole = this.cboUserGruppe.SelectedValue.ToInt();
			frmUserAgreementAdmin.ShowDialog();
			// Runs only after the modal dialog closes, so it reflects changes made there.
			this.LblProduktUbersicht();
		}
	}

	private void BtnVertriebsregion(object sender, EventArgs e)
	{
		var intUserId = this.User.ToLong();
		if (intUserId == 0L)
		{
			MessageBoxLanneno.ShowExclamationMessage("Der User wurde noch nicht angelegt.");
		}
		else
		{
			Cursor.Current = Cursors.WaitCursor;
			using var frmUserVertriebsregion = new frmUserVertriebsregion(intUserId);
			// The wait cursor is set again after the form is constructed and before it is shown;
			// the using declaration disposes the form when the method ends.
			Cursor.Current = Cursors.WaitCursor;
			frmUserVertriebsregion.ShowDialog();
		}
	}

	private void BtnKontenGenerieren_Click(object sender, EventArgs e)
	{
		// GenerateUserAccounts returns an empty string on success and an error text otherwise.
		// Success reloads the accounts and colors MG7TeYuqkJ light green; failure unchecks
		// chkAdresseOK and shows the text.
		var strName = this.GenerateUserAccounts();
		if (strName == "")
		{
			this.GetAllUserAccounts();
			this.MG7TeYuqkJ.BackColor = System.Drawing.Color.LightGreen;
		}
		else
		{
			this.chkAdresseOK.Checked = false;
			MessageBoxLanneno.ShowErrorMessage(strName);
		}
	}

	private void QTfTiVSxX7_CellDoubleClick(object sender, GridViewCellEventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		// The grid stays disabled while the contact form is created and shown. There is no
		// single-instance check here, so each double-click opens a new form. A null CurrentRow or
		// ID value throws.
		this.gridUserKontakte.Enabled = false;
		var currentRow = this.gridUserKontakte.CurrentRow;
		var me = this;
		frmUserKontakt frmUserKontakt = new frmUserKontakt()
		{
			MdiParent = this.MdiParent
		};
		frmUserKontakt.InitForm(this.User, currentRow.Cells["ID"].Value.ToString(), ref me);
		frmUserKontakt.Show();
		this.gridUserKontakte.Enabled = true;
	}

	private void radDropDownList1_PopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// This checks cboUserGruppe, whatever the handler's name: while it is ReadOnly, the list
		// cannot be opened.
		if (this.cboUserGruppe.ReadOnly)
			e.Cancel = true;
	}

	private void BtnUserKonto(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		var intUserId = this.User.ToLong();
		if (intUserId == 0L)
		{
			MessageBoxLanneno.ShowExclamationMessage("Der User wurde noch nicht angelegt.");
			return;
		}
		
		Cursor.Current = Cursors.WaitCursor;
		// Unlike the other handlers, the wait cursor is set before the check; the loaded user
		// entity is passed to the dialog, which is disposed afterwards.
		using var form = new UserKontoEditForm(UserRepository.Current.Get(intUserId));
		form.ShowDialog();
	}

	private void HandleKeyPress_RadDateTimer(object sender, KeyEventArgs e)
	{
		// If sender is not a LannenoRadDateTimePicker, the cast gives null and Delete or Backspace
		// throws. Otherwise the value is cleared and e.Handled stops further key processing.
		var datePickerControls = sender as LannenoRadDateTimePicker;
		if (e.KeyCode is Keys.Delete or Keys.Back)
		{
			datePickerControls.SetToNullValue();
			e.Handled = true;
		}
	}


	private bool UserChangesMade()
	{
		// If no user is found, liAktiv is null and the lifted comparison null != value is true, so
		// a missing user counts as changed.
		var clsUser = this._userClient.UserAnhandUserIDErmitteln(this.txtUserID.Text);
		var liAktiv       = clsUser?.Aktiv;
		var liCodASelect = this.cmbStatus.SelectedValue.ToInt();
		return liAktiv != liCodASelect;
	}

	private DataSet GetCboDaten()
	{
		var cboDaten = new SqlFunktionen();
		try
		{
			// Each row holds a list name, an empty second entry and two column names; USERSTATUS
			// and USERLANGUAGE use the same column for both, the other rows use CODA and CodB.
			string[][] strArray = new string[7][];
			for (var index = 0; index < strArray.Length; ++index)
				strArray[index] = new string[4];
			strArray[0][0] = "USERSTATUS";
			strArray[0][1] = "";
			strArray[0][2] = "CODA";
			strArray[0][3] = "CODA";
			strArray[1][0] = "USERTYP";
			strArray[1][1] = "";
			strArray[1][2] = "CODA";
			strArray[1][3] = "CodB";
			strArray[2][0] = "USERWORKSTATIONART";
			strArray[2][1] = "";
			strArray[2][2] = "CODA";
			strArray[2][3] = "CodB";
			strArray[3][0] = "USERCONTENTEDIT";
			strArray[3][1] = "";
			strArray[3][2] = "CODA";
			strArray[3][3] = "CodB";
			strArray[4][0] = "USERCONTENTLEVEL2";
			strArray[4][1] = "";
			strArray[4][2] = "CODA";
			strArray[4][3] = "CodB";
			strArray[5][0] = "USERCONTENTLEVEL4";
			strArray[5][1] = "";
			strArray[5][2] = "CODA";
			strArray[5][3] = "CodB";
			strArray[6][0] = "USERLANGUAGE";
			strArray[6][1] = "";
			strArray[6][2] = "Codea";
			strArray[6][3] = "Codea";
			
			// The current date is concatenated into the query text, so only groups whose Datum1 is
			// on or before now are loaded.
			this.cboHGruppen.DataSource = SqlAccessor.GetDataTable("select ID,Name from TBHGRUPPEN where Datum1 <='" + SQLHelpers.clsConvertor.SqlDateFromParts(DateTime.Now) + "'");
			return cboDaten.GetcboDaten(strArray);
		}
		catch (Exception exception)
		{
			// Any error is logged with the method label "Data_Load" and null is returned, so
			// callers must handle a null DataSet.
			Logger.LogError(exception, "Fehler bei {Methode} {Message}", "Data_Load", exception.Message);
			return null;
		}
	}
	
	public void InitForm(string pstrUser, ref frmUserListe pobjForm)
	{
		// The handlers read User, so InitForm must run before they are used.
		this.User = pstrUser;
		this._userListe = pobjForm;
		this.btnProduktUeberblick.Visible = false;
		if (this._rollenManager.HatRolle(Rolle.ManagerProduktUeberblick) || this._rollenManager.HatRolle(Rolle.TeamleiterProduktUeberblick))
			this.btnProduktUeberblick.Visible = true;
		
		// ReSharper disable once BitwiseOperatorOnEnumWithoutFlags
		this.distributionStamp.Rights |= lanneno.UI.Forms.Controls.Provision.DistributionStampRights.HasError | lanneno.UI.Forms.Controls.Provision.DistributionStampRights.ProvisionEdit | lanneno.UI.Forms.Controls.Provision.DistributionStampRights.ConfigEdit;
		this.Ch2Tnyu7En.Visible = false;
		// Ch2Tnyu7En stays hidden unless CurrentDepartment is exactly 13 or 1.
		if ((PublicVariables.CurrentDepartment == 13) || (PublicVariables.CurrentDepartment == 1))
			this.Ch2Tnyu7En.Visible = true;

		var showTaxRowNumberButton = _rollenManager.HatRolle(Rolle.RaditboxUmsatzsteuerRownumberAnzeigen);
		this.i2sc13Y4Fk.Visible = showTaxRowNumberButton;
		this.vKUcYWLPY3.Visible = showTaxRowNumberButton;
	}
}
