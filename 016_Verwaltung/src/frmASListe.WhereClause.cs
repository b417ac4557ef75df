/*
 * Builds the filter text for this form's list query from the current state of its search controls.
 * BuildWhereClause starts from an empty string and appends one fragment per filled-in control, in
 * a fixed order, so the returned text is the concatenation of all matching fragments. Most text
 * filters are added only when the column list from GemischteAnsichtWorkflow contains a column with
 * a given id. The helper methods join checked combo-box items into a quoted list, or return a
 * test-customer condition for a table alias.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telerik.WinControls.UI;
using SQLHelpers = lanneno.SQL.SQLHelpers;
using lanneno.Extensions;
using LANNENO.UI.Winforms.Extensions;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using lanneno.Data.Entities.Rights;
using Verwaltung.Classes;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
	public partial class frmASListe : LannenoForm
	{
		/// <summary>
		/// Returns "" when no control is filled in; otherwise each block below appends its fragment
		/// after the previous ones, so moving a block changes the order of the text.
		/// </summary>
		private string BuildWhereClause(bool mixedView)
		{
			string whereJoin = "";
			SqlSearchHelper likeHelper = new SqlSearchHelper();
			// For each id-gated filter, the list is searched by GridColumnID text, so a filter
			// whose column is not in the list is dropped even when its control has input.
			List<GridColumn> Ausgeblendete_Columns = GemischteAnsichtWorkflow.GetSichtbareColumns(mixedView, "V9gFBufvRb", "RtmFBFnd5n");
			// ADOInt is called on the selected value up to four times; any of the values 1, 2, 3
			// or 10, or any non-blank text in the three boxes, is enough.
			if ((((SQLHelpers.clsConvertor.ADOInt(this.Sj4BbeH9XV.SelectedValue) == 3) || (SQLHelpers.clsConvertor.ADOInt(this.Sj4BbeH9XV.SelectedValue) == 2)) || (SQLHelpers.clsConvertor.ADOInt(this.Sj4BbeH9XV.SelectedValue) == 1)) || (SQLHelpers.clsConvertor.ADOInt(this.Sj4BbeH9XV.SelectedValue) == 10) || this.txtStrasseSuche.Text.Trim() != "" || this.txtRechnungsempfaenger.Text.Trim() != "" || this.txtZeitraum.Text.Trim() != "")
			{
				whereJoin += "team JOIN";
			}
			if (this.cboVertragsart.SelectedIndex != -1 || !string.IsNullOrEmpty(this.JdwBwSNYoV.Text))
			{
				whereJoin += "state JOIN";
			}
			if (this.txtLandkreis.Text.Trim() != "")
			{
				if (Ausgeblendete_Columns.Exists((GridColumn x) => x.GridColumnID.ToString().Equals("34959")))
				{
					// Input is trimmed and given a trailing %, so "Ober" becomes a prefix match;
					// it is matched twice, once quoted by SqlStr and once by ToLikeValue, under a
					// case- and accent-insensitive collation.
					whereJoin = whereJoin + " AND (contact.Landkreis LIKE " + SQLHelpers.clsConvertor.SqlStr(this.txtLandkreis.Text.Trim() + "%") + " COLLATE Latin1_General_CI_AI ESCAPE '\\' OR contact.Landkreis LIKE " + likeHelper.ToLikeValue(this.txtLandkreis.Text.Trim() + "%") + " COLLATE Latin1_General_CI_AI ESCAPE '\\') ";
				}
			}
			if (this.txtKontaktName.Text.Trim() != "")
			{
				if (Ausgeblendete_Columns.Exists((GridColumn x) => x.GridColumnID.ToString().Equals("34960")))
				{
					whereJoin = whereJoin + " AND (contact.Name LIKE " + SQLHelpers.clsConvertor.SqlStr(this.txtKontaktName.Text.Trim() + "%") + " COLLATE Latin1_General_CI_AI ESCAPE '\\') ";
				}
			}
			if (this.txtKontaktOrt.Text.Trim() != "")
			{
				if (Ausgeblendete_Columns.Exists((GridColumn x) => x.GridColumnID.ToString().Equals("34955")))
				{
					whereJoin = whereJoin + " AND (contact.Ort LIKE " + SQLHelpers.clsConvertor.SqlStr(this.txtKontaktOrt.Text.Trim() + "%") + " COLLATE Latin1_General_CI_AI ESCAPE '\\') ";
				}
			}
			if (this.txtKontaktPLZ.Text.Trim() != "")
			{
				if (Ausgeblendete_Columns.Exists((GridColumn x) => x.GridColumnID.ToString().Equals("34967")))
				{
					whereJoin = whereJoin + " AND (contact.PLZ LIKE " + SQLHelpers.clsConvertor.SqlStr(this.txtKontaktPLZ.Text.Trim() + "%") + " COLLATE Latin1_General_CI_AI ESCAPE '\\') ";
				}
			}
			if (this.txtListenVersion.Text.Trim() != "")
			{
				if (Ausgeblendete_Columns.Exists((GridColumn x) => x.GridColumnID.ToString().Equals("34950")))
				{
					whereJoin = whereJoin + " AND (lannenoList.Version LIKE " + SQLHelpers.clsConvertor.SqlStr(this.txtListenVersion.Text.Trim() + "%") + " COLLATE Latin1_General_CI_AI ESCAPE '\\') ";
				}
			}
			if (this.txtLayoutVersion.Text.Trim() != "")
			{
				if (Ausgeblendete_Columns.Exists((GridColumn x) => x.GridColumnID.ToString().Equals("34951")))
				{
					// Unlike the filters above, this one adds no collation and no ESCAPE clause,
					// only a trailing % for a prefix match.
					whereJoin = whereJoin + " AND print_update_layout_version.Version LIKE " + SQLHelpers.clsConvertor.SqlStr(this.txtLayoutVersion.Text.Trim() + "%");
				}
			}
			if (this.txtKundenVersion.Text.Trim() != "")
			{
				if (Ausgeblendete_Columns.Exists((GridColumn x) => x.GridColumnID.ToString().Equals("34953")))
				{
					whereJoin = whereJoin + " AND customerVersion.Version LIKE " + SQLHelpers.clsConvertor.SqlStr(this.txtKundenVersion.Text.Trim() + "%");
				}
			}
			if (this.KontaktTelefonNrControl.Number != "")
			{
				if (Ausgeblendete_Columns.Exists((GridColumn x) => x.GridColumnID.ToString().Equals("34963")))
				{
					// The phone number goes through ToLikeValue with a trailing % appended. The
					// country-code id is nullable and is compared only when it is set.
					string number = likeHelper.ToLikeValue(this.KontaktTelefonNrControl.Number + "%");
					// When LandesvorwahlID has a value it is written as its number into the text;
					// when it is null only the phone pattern is used.
					long? landvorwahlId = this.KontaktTelefonNrControl.LandesvorwahlID;
					whereJoin += landvorwahlId.HasValue
						? $" AND (contact.Phone LIKE {number} ESCAPE '\\' AND contact.IdLandesvorwahl = {landvorwahlId})"
						: $" AND (contact.Phone LIKE {number} ESCAPE '\\')";
				}
			}
			if (this.txtKontaktEmail.Text.Trim() != "")
			{
				if (Ausgeblendete_Columns.Exists((GridColumn x) => x.GridColumnID.ToString().Equals("34956")))
				{
					// Any % typed by the user is removed and none is added, so "%a@b" is sent as
					// 'a@b' and matches without a wildcard.
					whereJoin = whereJoin + " AND contact.Email LIKE " + SQLHelpers.clsConvertor.SqlStr(this.txtKontaktEmail.Text.Trim().Replace("%", ""));
				}
			}
			if (this.D5IBoN08uw.Checked)
			{
				whereJoin += "instance JOIN";
			}
			// Needs the checkbox and at least one of the two roles; either role alone suffices.
			if (this.chkOhneMobileLayout.Checked && 
				(this._rollenManager.HatRolle(lanneno.Rollen.Rolle.ROLLE_107, false)
				|| this._rollenManager.HatRolle(lanneno.Rollen.Rolle.GutschriftExportAlsCSV, false)))
			{
				whereJoin += " AND adequateVersions.LayoutState !=  'Mobile'";
			}
			if (this.txtProjektKundennummer.Text.Trim() != "")
			{
				// An equality test rather than LIKE, and it is not gated by the column list.
				whereJoin = whereJoin + " AND projectsCustomerNumber = " + SQLHelpers.clsConvertor.SqlStr(this.txtProjektKundennummer.Text.Trim());
			}
			// The Count check keeps IN('') from being produced, which the join would yield for no
			// checked items.
			if (this.cboASStatus.CheckedItems.Count > 0 && 
				Ausgeblendete_Columns.Exists((GridColumn x) => x.GridColumnID.ToString().Equals("34949")))
			{
				whereJoin = whereJoin + " AND (operator.Status_Text IN('" + this.GetCheckedStatusValues() + "')) ";
			}
			// A selected value of 200 adds no condition.
			if (this.cboStatus.SelectedValue != null && this.cboStatus.SelectedValue.ToInt() != 200 && 
				Ausgeblendete_Columns.Exists((GridColumn x) => x.GridColumnID.ToString().Equals("34948")))
			{
				whereJoin += $" AND (contact.New_Contact_AS_Id = {this.cboStatus.SelectedValue.ToInt()})";
			}
			if (this.txtSuchtext.Text.Trim() != "")
			{
				// No % is added, so wildcards come only from what the user typed.
				whereJoin = whereJoin + " AND contact.Searchtext LIKE " + SQLHelpers.clsConvertor.SqlStr(this.txtSuchtext.Text.Trim());
			}
			return whereJoin;
		}

		private string GetCheckedStatusValues()
		{
			List<object> checkedItems = cboASStatus.GetCheckedItems();
			// Items are joined with "','" and single quotes are doubled, so "A" and "O'B" become
			// A','O''B, which the caller wraps as IN('A','O''B').
			return string.Join("','", checkedItems.Select(item => Convert.ToString(item)?.Replace("'", "''")));
		}

		private string GetCheckedSelectionValues()
		{
			List<object> checkedItems = cboGasvertragsuebergabe.GetCheckedItems();
			// Same joining and quote doubling as GetCheckedStatusValues, applied to the items of
			// cboGasvertragsuebergabe.
			return string.Join("','", checkedItems.Select(item => Convert.ToString(item)?.Replace("'", "''")));
		}

		private string GetTestCustomerFilter(string tableAlias)
		{
			// Without the TESTKUNDEN_VERWALTEN role the result is "", which adds nothing to the
			// caller's text.
			if(!_rollenManager.HatRolle(lanneno.Rollen.Rolle.TESTKUNDEN_VERWALTEN, false))
			{
				return "";
			}
			return " AND (" + tableAlias + ".IsTestCustomer = 0 OR " + tableAlias + ".IsTestCustomer = 1) ";
		}
	}
}
