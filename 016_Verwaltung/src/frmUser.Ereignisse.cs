/*
 * Event handlers for frmUser. Buttons save the record, open related child forms under the same MDI
 * parent, write single fields straight to the database and reset the password, while key and text
 * handlers shape input and keep the bank fields in step. Most child-form buttons follow one
 * pattern: stop with a warning when this.User equals a fixed HiddenText value, otherwise reuse an
 * open instance found by MdiManager.IsFormAlreadyOpen or create, initialise and show a new one.
 * The date buttons and calKalender_MouseUp share _kalenderZiel, which records which text box
 * receives the picked date. The bank handlers link BLZ, account number, IBAN and BIC through
 * _bankClient, BankdatenClient and IbanZerleger, and the roles Verkauf and Administration relax
 * several rejections.
 */
using lanneno.Data.Views.Bankdaten;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL;
using LANNENO.UI.Winforms.Manager;
using Lanneno.Api.Model.Enums;
using Lanneno.Api.Model.Models.Authentication;
using Microsoft.Extensions.Logging;
using Verwaltung.Classes;
using Verwaltung.Clients.Bank;
using Verwaltung.Formulare.Berechtigungen;
using Verwaltung.Formulare.Kooperationsvertraege.User;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static Verwaltung.Classes.modFunctions;

namespace Verwaltung;

public partial class frmUser : Form
{
	private void btnSpeichern_Click(object sender, EventArgs e)
	{
		// The wait cursor is set before WriteData runs. The form closes only when WriteData
		// returns true, so on false it stays open with the entered data.
		Cursor.Current = Cursors.WaitCursor;
		if (WriteData())
		{
			Close();
		}
	}

	private void btnLKZ_Click(object sender, EventArgs e)
	{
		// this.User is compared to a fixed HiddenText value. On a match a warning is shown and no
		// form opens, so the Convert.ToInt32 call below never runs on that value.
		if (this.User == global::HiddenStrings.HiddenText.Get(721580012 >> 2 ^ 180360269))
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(unchecked(797991590 + -1682315139) ^ -884037159));
			return;
		}
		frmLKZ frmLKZ;
		// IsFormAlreadyOpen returns an existing frmLKZ or null, so only one instance is kept. An
		// existing instance is only brought forward by Select and is not initialised again with
		// the current this.User.
		if ((frmLKZ = (frmLKZ)MdiManager.IsFormAlreadyOpen(typeof(frmLKZ))) == null)
		{
			frmLKZ = new frmLKZ();
			frmLKZ.MdiParent = this.MdiParent;
			frmUser frmUser = this;
			// InitForm takes this form by ref, passed through a local variable because this cannot
			// be passed by ref inside a class, together with the user id converted to int.
			frmLKZ.InitForm(ref frmUser, Convert.ToInt32(this.User));
			frmLKZ.Show();
			return;
		}
		frmLKZ.Select();
	}

	private void btnSchliessen_Click(object sender, EventArgs e)
	{
		// Every open form whose Name equals a fixed HiddenText value is closed before this form
		// itself closes.
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			if (Application.OpenForms[i].Name == global::HiddenStrings.HiddenText.Get(2136728135 >> 6 ^ 33131727))
			{
				Application.OpenForms[i].Close();
			}
		}
		Close();
	}

	private void txtGrossschreibung_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Each typed character is replaced by its upper-case form, which string ToUpper produces
		// using the current culture.
		e.KeyChar = Convert.ToChar(e.KeyChar.ToString().ToUpper());
	}

	private void btnUserBranch_Click(object sender, EventArgs e)
	{
		if (this.User == global::HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2123954))
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(~905709725 ^ -905505384));
			return;
		}
		frmUserBranch frmUserBranch;
		if ((frmUserBranch = (frmUserBranch)MdiManager.IsFormAlreadyOpen(typeof(frmUserBranch))) == null)
		{
			frmUserBranch = new frmUserBranch();
			frmUserBranch.MdiParent = this.MdiParent;
			frmUser frmUser = this;
			frmUserBranch.InitForm(ref frmUser, Convert.ToInt32(this.User));
			frmUserBranch.Show();
			return;
		}
		frmUserBranch.Select();
	}

	private void btnBerechtigungen_Click(object sender, EventArgs e)
	{
		if (this.User == global::HiddenStrings.HiddenText.Get(908060288 ^ 908028214))
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(-1316657662 ^ -1316911880));
			return;
		}
		// Unlike the MDI child forms, the permission form opens modally with this form as owner,
		// takes the id as long, and is disposed by the using block once the dialog returns.
		using (BerechtigungszuweisungForm berechtigungszuweisungForm = new BerechtigungszuweisungForm(Convert.ToInt64(this.User)))
		{
			berechtigungszuweisungForm.ShowDialog(this);
		}
	}

	private void btnVPIDGenerieren_Click(object sender, EventArgs e)
	{
		string text = this.txtVPID.Text;
		// An id is generated only when txtVPID is blank or holds a fixed HiddenText value.
		// Otherwise the button does nothing, so an existing id is never replaced.
		if (string.IsNullOrWhiteSpace(text) || text == global::HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195736265))
		{
			string text2 = this.txtUserPLZ.Text.Trim();
			// The postal code must have at least two characters after trimming. For example, "5"
			// is rejected with a warning and focus moves to txtUserPLZ.
			if (string.IsNullOrWhiteSpace(text2) || text2.Length <= 1)
			{
				MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93402333));
				this.txtUserPLZ.Focus();
				return;
			}
			// The selected group is converted with ToInt and cast to enumUserGroups. _userClient
			// builds the id from postal code, group and SitzungsWerte.GetVPID, and the result is
			// also copied into txtUserID.
			enumUserGroups enumUserGroups = (enumUserGroups)this.cboUserGruppe.SelectedValue.ToInt();
			this.txtVPID.Text = this._userClient.GenerateVPID(text2, enumUserGroups, SitzungsWerte.GetVPID());
			this.txtUserID.Text = this.txtVPID.Text;
		}
	}

	private void btnRegion_Click(object sender, EventArgs e)
	{
		if (this.User == global::HiddenStrings.HiddenText.Get(-2072176621 ^ -2072143963))
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(2098550782 ^ 2098312452));
			return;
		}
		frmRegion frmRegion;
		if ((frmRegion = (frmRegion)MdiManager.IsFormAlreadyOpen(typeof(frmRegion))) == null)
		{
			frmRegion = new frmRegion();
			frmRegion.MdiParent = this.MdiParent;
			frmUser frmUser = this;
			frmRegion.InitForm(ref frmUser, Convert.ToInt32(this.User));
			frmRegion.Show();
			return;
		}
		frmRegion.Select();
	}

	private void btnDokumente_Click(object sender, EventArgs e)
	{
		if (this.User == global::HiddenStrings.HiddenText.Get(unchecked(-192580650 + 982695699) ^ 790150495))
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(-2098821518 ^ -2099092344));
			return;
		}
		frmVPDokumente frmVPDokumente;
		if ((frmVPDokumente = (frmVPDokumente)MdiManager.IsFormAlreadyOpen(typeof(frmVPDokumente))) == null)
		{
			frmVPDokumente = new frmVPDokumente
			{
				MdiParent = this.MdiParent
			};
			// Unlike the other child forms, frmVPDokumente receives the txtVPID text, the raw User
			// value and two fixed HiddenText values, with no numeric conversion.
			frmVPDokumente.InitForm(this.txtVPID.Text, this.User, global::HiddenStrings.HiddenText.Get(~523308686 ^ -523338221), global::HiddenStrings.HiddenText.Get(~1975732551 ^ -1975764722));
			frmVPDokumente.Show();
			return;
		}
		frmVPDokumente.Select();
	}

	private void btnKalender1_Click(object sender, EventArgs e)
	{
		// Shows EKXMXHhO80 and sets _kalenderZiel to 0, so the next mouse-up writes the picked
		// date into txtVertragsdatum.
		this.EKXMXHhO80.Visible = true;
		this._kalenderZiel = 0;
	}

	private void calKalender_MouseUp(object sender, MouseEventArgs e)
	{
		// _kalenderZiel selects the target box: 0 txtVertragsdatum, 1 txtProvisionsende, 2
		// txtBasisschulung, 4 txtStartDatum, 5 txtEndeDatum. Any other value, including 3, changes
		// nothing. The date is SelectionStart in the current culture's short date format.
		switch (this._kalenderZiel)
		{
		default:
			return;
		case 0:
			this.txtVertragsdatum.Text = this.EKXMXHhO80.SelectionStart.ToShortDateString();
			return;
		case 1:
			this.txtProvisionsende.Text = this.EKXMXHhO80.SelectionStart.ToShortDateString();
			return;
		case 2:
			this.txtBasisschulung.Text = this.EKXMXHhO80.SelectionStart.ToShortDateString();
			return;
		case 4:
			this.txtStartDatum.Text = this.EKXMXHhO80.SelectionStart.ToShortDateString();
			return;
		case 5:
			this.txtEndeDatum.Text = this.EKXMXHhO80.SelectionStart.ToShortDateString();
			return;
		}
	}

	private void calKalender_Leave(object sender, EventArgs e)
	{
		// Hides EKXMXHhO80 when focus leaves it. _kalenderZiel keeps its value until another date
		// button sets it.
		this.EKXMXHhO80.Visible = false;
	}

	private void btnPasswortZuruecksetzen_Click(object sender, EventArgs e)
	{
		// HatGespeichertenUser decides whether a reset may go ahead. On false the method ends
		// without asking the user anything.
		if (!this.HatGespeichertenUser())
		{
			return;
		}
		if (MessageBoxLanneno.ShowQuestionMessage(global::HiddenStrings.HiddenText.Get(unchecked(-1537909838 + -181464569) ^ -1719628271)) == DialogResult.Yes)
		{
			Cursor.Current = Cursors.WaitCursor;
			// A new password is generated locally and sent with AltesPasswort null. It reaches
			// PasswortZurueckgesetzt only when SetzePasswort returns true; on false an error is
			// shown and the generated value is dropped.
			string neuesPasswort = new clsPassword().Generate();
			if (!this._userClient.SetzePasswort(this.User.ToLong(), new SetzePasswortRequest
			{
				AltesPasswort = null,
				NeuesPasswort = neuesPasswort
			}))
			{
				MessageBoxLanneno.ShowErrorMessage(global::HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411697280));
				return;
			}
			this.PasswortZurueckgesetzt(neuesPasswort);
		}
	}

	private void txtName_TextChanged(object sender, EventArgs e)
	{
		// txtKontoInhaber is rebuilt from L9vR5i88dq, a fixed HiddenText separator and vvwRmRK8FZ
		// on every change, so any manual edit of that field is overwritten.
		this.txtKontoInhaber.Text = this.L9vR5i88dq.Text + global::HiddenStrings.HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1994475649) + this.vvwRmRK8FZ.Text;
	}

	private void btnKooperation_Click(object sender, EventArgs e)
	{
		if (this.User == global::HiddenStrings.HiddenText.Get(1952683120 ^ 1952652230))
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(336098835 ^ 336368873));
			return;
		}
		// A null SelectedValue in cboUserGruppe stops with a warning before any form is created.
		if (this.cboUserGruppe.SelectedValue == null)
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(unchecked(1085605076 - 262013648) ^ 823387880));
			return;
		}
		frmUserKooperation frmUserKooperation;
		if ((frmUserKooperation = (frmUserKooperation)MdiManager.IsFormAlreadyOpen(typeof(frmUserKooperation))) == null)
		{
			// frmUserKooperation receives the user id through its constructor rather than through
			// InitForm.
			frmUserKooperation = new frmUserKooperation(this.User.ToInt())
			{
				MdiParent = this.MdiParent
			};
			frmUserKooperation.Show();
			return;
		}
		frmUserKooperation.Select();
	}

	private void cboProcessStatus_SelectedIndexChanged(object sender, EventArgs e)
	{
		// txtStatusdatum is set to today only when the selection differs from
		// _originalProcessStatus as a string. Switching back to the original status leaves any
		// date that was already set.
		if (this.cboProcessStatus.SelectedValue != null && this._originalProcessStatus != this.cboProcessStatus.SelectedValue.ToString())
		{
			this.txtStatusdatum.Text = DateTime.Now.ToShortDateString();
		}
	}

	private void btnHierarchie_Click(object sender, EventArgs e)
	{
		if (this.User == global::HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1610062056))
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960970636));
			return;
		}
		if (this.cboUserGruppe.SelectedValue == null)
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(-1423649541 ^ -1423953897));
			return;
		}
		frmUserHierarchie frmUserHierarchie;
		if ((frmUserHierarchie = (frmUserHierarchie)MdiManager.IsFormAlreadyOpen(typeof(frmUserHierarchie))) == null)
		{
			frmUserHierarchie = new frmUserHierarchie
			{
				MdiParent = this.MdiParent
			};
			// frmUserHierarchie is initialised with the user group and the txtVPID text, not with
			// this.User.
			frmUserHierarchie.InitForm(this.cboUserGruppe.SelectedValue.ToInt(), this.txtVPID.Text);
			frmUserHierarchie.Show();
			return;
		}
		frmUserHierarchie.Select();
	}

	private void btnInfo_Click(object sender, EventArgs e)
	{
		SqlFunktionen sqlFunktionen = new SqlFunktionen();
		string text = "";
		string text2 = "";
		// The query wraps txtVPID between two HiddenText parts and doubles every single quote so
		// the value stays inside a SQL string literal. For example, O'Neil becomes O''Neil.
		text = global::HiddenStrings.HiddenText.Get(unchecked(-649743040 + -1393376220 ^ -2042954746)) + this.txtVPID.Text.Replace("'", "''") + global::HiddenStrings.HiddenText.Get(unchecked(1763631792 - -536826639 ^ -1994608485));
		DataTable dataTable = SqlAccessor.GetDataTable(text);
		// Only the first row is used. The message joins named columns of that row with fixed
		// separators, reading each through ToStr and the last through NoNull. With no rows, a
		// fixed HiddenText message is shown instead.
		if (dataTable.Rows.Count > 0)
		{
			text2 = sqlFunktionen.ToStr(dataTable.Rows[0][global::HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93806321)]) + global::HiddenStrings.HiddenText.Get(-2139047181 ^ -2138950789) + sqlFunktionen.ToStr(dataTable.Rows[0][global::HiddenStrings.HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1585256987)]) + global::HiddenStrings.HiddenText.Get(1944168357 ^ 1944295837);
			text2 = string.Concat(new string[]
			{
				text2,
				sqlFunktionen.ToStr(dataTable.Rows[0][global::HiddenStrings.HiddenText.Get(-1147584280 - -72898055 ^ -1074585779)]),
				global::HiddenStrings.HiddenText.Get(-607679885 ^ -607845381),
				sqlFunktionen.ToStr(dataTable.Rows[0][global::HiddenStrings.HiddenText.Get(1176897525 ^ 1176800837)]),
				global::HiddenStrings.HiddenText.Get(246189880 + -1637383713 ^ -1391055057)
			});
			text2 = string.Concat(new string[]
			{
				text2,
				sqlFunktionen.ToStr(dataTable.Rows[0][global::HiddenStrings.HiddenText.Get(-1228253398 ^ -1228349718)]),
				global::HiddenStrings.HiddenText.Get(-2098821518 ^ -2098982918),
				sqlFunktionen.ToStr(dataTable.Rows[0][global::HiddenStrings.HiddenText.Get(852083081 - 1621755993 ^ -769838850)]),
				global::HiddenStrings.HiddenText.Get(-(558261242) ^ -558128578)
			});
			text2 = text2 + sqlFunktionen.ToStr(dataTable.Rows[0][global::HiddenStrings.HiddenText.Get(~-256361088 ^ 256199585)]) + global::HiddenStrings.HiddenText.Get(-537963154 ^ -538059546) + sqlFunktionen.ToStr(dataTable.Rows[0][global::HiddenStrings.HiddenText.Get(-1865452101 ^ -1865548713)]) + global::HiddenStrings.HiddenText.Get(~1759945822 ^ -1759812199);
			text2 = text2 + global::HiddenStrings.HiddenText.Get(~103432711 ^ -103336956) + sqlFunktionen.NoNull(dataTable.Rows[0][global::HiddenStrings.HiddenText.Get(1944968659 ^ 1945065421)]);
		}
		else
		{
			text2 = global::HiddenStrings.HiddenText.Get(-109315852 ^ -109109836);
		}
		MessageBoxLanneno.ShowInfoMessage(text2);
	}

	private void btnKalender2_Click(object sender, EventArgs e)
	{
		this.EKXMXHhO80.Visible = true;
		this._kalenderZiel = 1;
	}

	private void btnKalender3_Click(object sender, EventArgs e)
	{
		this.EKXMXHhO80.Visible = true;
		this._kalenderZiel = 2;
	}

	private void btnDatumSpeichern_Click(object sender, EventArgs e)
	{
		SqlFunktionen sqlFunktionen = new SqlFunktionen();
		// T1WMUYJup7 is disabled while the update runs and enabled again after ExecuteSQL returns.
		this.T1WMUYJup7.Enabled = false;
		// The statement stores the txtBasisschulung date through DateToSQL and the checkbox state
		// as 0 or 1, from Convert.ToInt16 of the bool, for the row of this.User.
		string sqlString = global::HiddenStrings.HiddenText.Get(1341592662 >> 2 ^ 335093919) + sqlFunktionen.DateToSQL(this.txtBasisschulung.Text) + global::HiddenStrings.HiddenText.Get(-891596611 ^ -891308703) + Convert.ToInt16(this.chkBasisschulung.Checked).ToString() + global::HiddenStrings.HiddenText.Get(unchecked(-(-653186460)) ^ 653225242) + this.User;
		sqlFunktionen.ExecuteSQL(sqlString);
		this.T1WMUYJup7.Enabled = true;
	}

	private void btnAnschreiben1_Click(object sender, EventArgs e)
	{
		if (this.User == global::HiddenStrings.HiddenText.Get(-852842979 << 3 ^ 1767227230))
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(unchecked(-250732141 + -1232208207) ^ -1483160898));
			return;
		}
		frmUserAnschreiben frmUserAnschreiben = null;
		if ((frmUserAnschreiben = (frmUserAnschreiben)MdiManager.IsFormAlreadyOpen(typeof(frmUserAnschreiben))) == null)
		{
			frmUserAnschreiben = new frmUserAnschreiben
			{
				MdiParent = this.MdiParent
			};
			// The first InitForm argument is 1 here and 2 in btnAnschreiben2_Click. Both buttons
			// share one frmUserAnschreiben instance, so an instance that is already open is only
			// selected and keeps its earlier value.
			frmUserAnschreiben.InitForm(1, Convert.ToInt64(this.User));
			frmUserAnschreiben.Show();
			return;
		}
		frmUserAnschreiben.Select();
	}

	private void btnAnschreiben2_Click(object sender, EventArgs e)
	{
		if (this.User == global::HiddenStrings.HiddenText.Get(-1684691351 ^ -1684723233))
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(-110112592 ^ -382116640 ^ 273837738));
			return;
		}
		frmUserAnschreiben frmUserAnschreiben = null;
		if ((frmUserAnschreiben = (frmUserAnschreiben)MdiManager.IsFormAlreadyOpen(typeof(frmUserAnschreiben))) == null)
		{
			frmUserAnschreiben = new frmUserAnschreiben
			{
				MdiParent = this.MdiParent
			};
			frmUserAnschreiben.InitForm(2, Convert.ToInt64(this.User));
			frmUserAnschreiben.Show();
			return;
		}
		frmUserAnschreiben.Select();
	}

	private void btnAktion_Click(object sender, EventArgs e)
	{
		if (this.User == global::HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073415108))
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(~-256361088 ^ 256057477));
			return;
		}
		if (this.cboUserGruppe.SelectedValue == null)
		{
			MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(-247382583 ^ -247080667));
			return;
		}
		frmUserAktion frmUserAktion;
		if ((frmUserAktion = (frmUserAktion)MdiManager.IsFormAlreadyOpen(typeof(frmUserAktion))) == null)
		{
			frmUserAktion = new frmUserAktion();
			frmUserAktion.MdiParent = this.MdiParent;
			frmUser frmUser = this;
			// This follows the same pattern as btnLKZ_Click, but also requires a selected user
			// group before the form is created.
			frmUserAktion.InitForm(ref frmUser, Convert.ToInt32(this.User));
			frmUserAktion.Show();
			return;
		}
		frmUserAktion.Select();
	}

	private void txtBLZ_Leave(object sender, EventArgs e)
	{
		// The lookup runs only for non-blank text that parses as int. Any other input returns
		// silently and leaves txtBankname and txtBIC as they are.
		if (string.IsNullOrWhiteSpace(this.txtBLZ.Text))
		{
			return;
		}
		int num;
		if (!int.TryParse(this.txtBLZ.Text, out num))
		{
			return;
		}
		BankdatenClient bankdatenClient = new BankdatenClient();
		var bank = bankdatenClient.GetBank(this.txtBLZ.Text.ToInt());
		// An unknown BLZ produces a warning and keeps the current bank name and BIC.
		if (bank == null)
		{
			MessageBoxLanneno.ShowWarningMessage(global::HiddenStrings.HiddenText.Get( 1944968659 ^ 1945105515));
			return;
		}
		this.txtBankname.Text = bank.Bezeichnung;
		this.txtBIC.Text = bank.BIC;
	}

	private void txtIBAN_TextChanged(object sender, EventArgs e)
	{
		// When IBANLen returns true the box turns GreenYellow; otherwise it takes the back colour
		// of jqURjJsWlR, so the colour resets as soon as the text stops passing.
		if (IBANLen(this.xtxtIBAN.Text))
		{
			this.xtxtIBAN.BackColor = Color.GreenYellow;
			return;
		}
		this.xtxtIBAN.BackColor = this.jqURjJsWlR.BackColor;
	}

	private void txtBIC_TextChanged(object sender, EventArgs e)
	{
		// Only the length is checked. Exactly 11 characters turns the box GreenYellow, while an
		// 8-character BIC keeps the normal colour.
		if (this.txtBIC.Text.Length == 11)
		{
			this.txtBIC.BackColor = Color.GreenYellow;
			return;
		}
		this.txtBIC.BackColor = this.jqURjJsWlR.BackColor;
	}

	private void txtZeichenpruefung_KeyPress(object sender, KeyPressEventArgs e)
	{
		// The character is upper-cased first. If it equals a fixed HiddenText value it passes
		// unchanged; otherwise it is kept only when it matches a fixed HiddenText pattern, and it
		// is replaced when it does not.
		e.KeyChar = Convert.ToChar(e.KeyChar.ToString().ToUpper());
		if (e.KeyChar.ToString() == global::HiddenStrings.HiddenText.Get(~-605820740 ^ 605960321))
		{
			return;
		}
		if (!Regex.IsMatch(e.KeyChar.ToString(), global::HiddenStrings.HiddenText.Get(336098835 ^ 336222683)))
		{
			e.KeyChar = Convert.ToChar(Keys.None);
		}
	}

	private void btnBemerkungSpeichern_Click(object sender, EventArgs e)
	{
		SqlFunktionen sqlFunktionen = new SqlFunktionen();
		string sqlString = "";
		this.M2tT7xPh1t.Enabled = false;
		// The remark text goes through EscapeSqlText before it is placed in the statement, and
		// M2tT7xPh1t is disabled while the update runs.
		sqlString = global::HiddenStrings.HiddenText.Get(-1830444317 ^ -1830730523) + sqlFunktionen.EscapeSqlText(this.txtAllgemeineBemerkung.Text) + global::HiddenStrings.HiddenText.Get(unchecked(-(-600921284)) ^ 600894530) + this.User;
		sqlFunktionen.ExecuteSQL(sqlString);
		this.M2tT7xPh1t.Enabled = true;
	}

	private void txtKontonr_valueChange(object sender, ctrlXTextbox.ValueChangeEventArgs e)
	{
		try
		{
			// The check combines the BLZ, the trimmed account number and a fixed HiddenText
			// country code. Any message returned by KontoValidierung counts as a failed check.
			var kontoPruefung = new BankleitzahlKontonummerView
			{
				Bankleitzahl = (this.txtBLZ.Text.ToInt()),
				Kontonummer = this.xtxtKontonummer.Text.Trim(),
				Laenderkennzeichen = global::HiddenStrings.HiddenText.Get(1894340142 ^ 1894312324)
			};

			var pruefung = this._bankClient.KontoValidierung(kontoPruefung);
			if (pruefung.Any())
			{
				// On a failed check, users with role Verkauf or Administration get neither the
				// warning nor the rejection. The handler still returns before GetIBAN, so for them
				// the IBAN is not refilled.
				if (this._rollenManager.HatRolle(Rolle.Verkauf, false) || this._rollenManager.HatRolle(Rolle.Administration, false))
				{
					return;
				}
				MessageBoxLanneno.ShowFlexibleWarningMessage(this, pruefung);
				e.AcceptChange = false;
				return;
			}
			// Only a passed check reaches GetIBAN. Error messages reject the change; a different
			// IBAN replaces the field unless the field was non-empty and the user answers No.
			var response = this._bankClient.GetIBAN(kontoPruefung);
			if (response.ErrorMessages.Any())
			{
				MessageBoxLanneno.ShowFlexibleWarningMessage(this, response.ErrorMessages.ToList());
				e.AcceptChange = false;
			}
			else if (this.xtxtIBAN.Text != response.Iban)
			{
				if (!string.IsNullOrWhiteSpace(this.xtxtIBAN.Text) && MessageBoxLanneno.ShowQuestionMessage(global::HiddenStrings.HiddenText.Get(unchecked(-53737618 - 572014427) ^ -625874949)) == DialogResult.No)
				{
					return;
				}
				this.xtxtIBAN.Text = response.Iban;
			}
		}
		catch (Exception ex)
		{
			// Any exception is logged with a HiddenText template and two arguments, then shown
			// with its message. AcceptChange keeps whatever value the try block gave it.
			Logger.LogError(ex, global::HiddenStrings.HiddenText.Get(721580012 >> 2 ^ 180361533), new object[]
			{
				global::HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2359628),
				ex.Message
			});
			MessageBoxLanneno.ShowErrorMessage(global::HiddenStrings.HiddenText.Get(-1606869829 ^ -1606550841) + ex.Message);
		}
	}

	private void txtIBAN_valueChange(object sender, ctrlXTextbox.ValueChangeEventArgs e)
	{
		try
		{
			// An IBAN whose length is not 22 is rejected unless the user has role Verkauf or
			// Administration. Those users go on to the split and the check at any length.
			if (this.xtxtIBAN.Text.Length != 22 && !this._rollenManager.HatRolle(Rolle.Verkauf, false) && !this._rollenManager.HatRolle(Rolle.Administration, false))
			{
				MessageBoxLanneno.ShowExclamationMessage(global::HiddenStrings.HiddenText.Get(unchecked(246189880 + -1637383713) ^ -1391396955));
				e.AcceptChange = false;
			}
			else
			{
				var ibanZerleger = new IbanZerleger();
				var text = "";
				var text2 = "";
				// IBAN_in_BLZ_KontoNr_umrechnen fills text and text2 by ref. The BLZ and account
				// fields are overwritten only when both come back non-empty; otherwise the
				// existing values are checked below.
				ibanZerleger.IBAN_in_BLZ_KontoNr_umrechnen(this.xtxtIBAN.Text, ref text, ref text2);
				if (text != "" && text2 != "")
				{
					this.txtBLZ.Text = text;
					this.xtxtKontonummer.Text = text2;
				}

				var kontoPruefung = new BankleitzahlKontonummerView
				{
					Bankleitzahl = (this.txtBLZ.Text.ToInt()),
					Kontonummer=this.xtxtKontonummer.Text.Trim(),
					Laenderkennzeichen = global::HiddenStrings.HiddenText.Get(-110112592 ^ -382116640 ^ 274150394)
				};
				var pruefung = this._bankClient.KontoValidierung(kontoPruefung);
				// Unlike txtKontonr_valueChange, a failed check here only warns and never sets
				// AcceptChange to false. The warning is suppressed for users with Verkauf or
				// Administration.
				if (pruefung.Any() && !this._rollenManager.HatRolle(Rolle.Verkauf, false) && !this._rollenManager.HatRolle(Rolle.Administration, false))
				{
					MessageBoxLanneno.ShowFlexibleWarningMessage(this, pruefung);
				}
			}
		}
		catch (Exception ex)
		{
			// Errors are handled as in txtKontonr_valueChange: they are logged, then shown with
			// the exception message.
			Logger.LogError(ex, global::HiddenStrings.HiddenText.Get(-2097144854 ^ -2097112788), new object[]
			{
				global::HiddenStrings.HiddenText.Get(unchecked(-649743040 + -1393376220) ^ -2042847312),
				ex.Message
			});
			MessageBoxLanneno.ShowErrorMessage(global::HiddenStrings.HiddenText.Get(721580012 >> 2 ^ 180649221) + ex.Message);
		}
	}
}
