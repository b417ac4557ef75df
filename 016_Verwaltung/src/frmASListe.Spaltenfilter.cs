/*
 * Builds SQL fragments and list data for a form that lists Abnahmestellen. GetWhereClause turns
 * each filled filter control into a condition, but only when the grid column list holds the
 * matching column name. Each condition is led by the keyword the caller passes in. The other
 * helpers return select and join snippets chosen by product and by the roles held in
 * _rollenManager, a comma list of checked group IDs, and combo box data sources. IsMs reads the
 * firm of the selected row. The form's controls and role manager are the only state these methods
 * share.
 */
using System.Collections.Generic;
using System.Data;
using lanneno.Data.Entities.Rights;
using lanneno.enums;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Meldung;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Manager;
using lanneno.Rollen;
using Telerik.WinControls.UI;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Clients.Kunde;
using StringExtensions = lanneno.Extensions.StringExtensions;

namespace Verwaltung
{
    public partial class frmASListe : LannenoForm
    {
        /// <summary>
        /// strValue is placed before each condition, so the result starts with that keyword. For
        /// example, with strValue "AND" and only statuses checked, the result is " AND
        /// st.IDASStatusDefinition IN (...)". The result is an empty string only when no branch
        /// adds anything.
        /// </summary>
        private string GetWhereClause(string strValue, List<GridColumn> columns)
        {
            string strWhere = "";
            SqlValueFormatter objAll = new SqlValueFormatter();
            // Adds the always-true 1 = 1 and then keeps rows for which WhereSparten returns 1 for
            // the selected Sparte and the row's IDAbnahmestelle.
            if (SpartenFilter.IsActive()) strWhere += " " + strValue + " 1 = 1 " + strValue + " WhereSparten(" + clsConvertor.SqlStr(SpartenFilter.GetSparte()) + ", v.IDAbnahmestelle) = 1";
            if (txtKontaktEmail.Text.Trim() != "")
            {
                // A filled filter is ignored when the column list lacks its column name. The same
                // pattern repeats for the filters below.
                if (columns.Exists(col => col.ColumnName == "CardId"))
                {
                    // Hyphens are removed before the exact comparison, so "12-34" is compared as
                    // '1234'.
                    strWhere += " " + strValue + " vbr.card_id = " + objAll.ToSqlString(txtKontaktEmail.Text.Trim().Replace("-", ""));
                }
            }
            if (cboASStatus.CheckedItems.Count > 0)
            {
                if (columns.Exists(col => col.ColumnName == "Status"))
                {
                    // The checked status IDs from GetCheckedStatusIds go straight into the IN
                    // list.
                    strWhere += " " + strValue + " st.IDASStatusDefinition IN (" + GetCheckedStatusIds() + ")";
                }
            }
            // A SelectedIndex of -1 means nothing is chosen, and the "Alle" entry also adds no
            // condition.
            if (cboBranche.SelectedIndex >= 0 && cboBranche.Text != "Alle")
            {
                if (columns.Exists(col => col.ColumnName == "Branche"))
                {
                    strWhere += " " + strValue + " v.ExtraInfo = " + objAll.ToSqlNumber(cboBranche.SelectedValue).ToString();
                }
            }
            if (txtLandkreis.Text.Trim() != "")
            {
                if (columns.Exists(col => col.ColumnName == "Telefon"))
                {
                    // Keeps rows whose phone or fax number starts with the text. The brackets keep
                    // the OR from escaping the joining keyword.
                    strWhere += " " + strValue + " (gf.Telefon LIKE " + objAll.ToSqlString(txtLandkreis.Text.Trim() + "%") + " OR gf.FaxNr LIKE " + objAll.ToSqlString(txtLandkreis.Text.Trim() + "%") + ")";
                }
            }
            if (txtKontaktName.Text.Trim() != "")
            {
                if (columns.Exists(col => col.ColumnName == "Name"))
                {
                    // A trailing % makes this a prefix match on the lowered column value.
                    strWhere += " " + strValue + " LOWER(v.name) LIKE " + objAll.ToSqlString(txtKontaktName.Text.Trim() + "%") + " ";
                }
            }
            if (txtKontaktOrt.Text.Trim() != "")
            {
                if (columns.Exists(col => col.ColumnName == "Bezeichnung"))
                {
                    strWhere += " " + strValue + " LOWER(vf.Bez1Firma) LIKE " + objAll.ToSqlString(txtKontaktOrt.Text.Trim() + "%") + " ";
                }
            }
            if (txtKontaktPLZ.Text.Trim() != "")
            {
                if (columns.Exists(col => col.ColumnName == "Lieferant"))
                {
                    strWhere += " " + strValue + " LOWER(gf.Bez1Firma) LIKE " + objAll.ToSqlString(txtKontaktPLZ.Text.Trim() + "%") + " ";
                }
            }
            if (txtListenVersion.Text.Trim() != "")
            {
                if (columns.Exists(col => col.ColumnName == "Building"))
                {
                    strWhere += " " + strValue + " LOWER(v.building) LIKE " + objAll.ToSqlString(txtListenVersion.Text.Trim() + "%") + " ";
                }
            }
            if (txtLayoutVersion.Text.Trim() != "")
            {
                if (columns.Exists(col => col.ColumnName == "Strasse"))
                {
                    strWhere += " " + strValue + " gf.street LIKE " + objAll.ToSqlString(txtLayoutVersion.Text.Trim() + "%");
                }
            }
            // The postcode conditions are wrapped in one bracket and joined by OR, so a postcode
            // matches any of the shown postcode columns. strValue comes before the opening
            // bracket, so the keyword joins the whole group.
            if (txtKundenVersion.Text.Trim() != "")
            {
                // The length before the group is saved so that the keyword and the opening bracket
                // can be cut off again if no postcode column applies.
                int plzStart = strWhere.Length;
                strWhere += " " + strValue + " (";
                if (columns.Exists(col => col.ColumnName == "PLZ"))
                {
                    strWhere += " v.PostCode LIKE " + objAll.ToSqlString(txtKundenVersion.Text.Trim() + "%");
                    strWhere += " OR ";
                }
                if (columns.Exists(col => col.ColumnName == "PLZ Abrechnung"))
                {
                    strWhere += " vbr.PostCode LIKE " + objAll.ToSqlString(txtKundenVersion.Text.Trim() + "%");
                    strWhere += " OR ";
                }
                if (columns.Exists(col => col.ColumnName == "PLZ VS"))
                {
                    strWhere += " vgf.PostCode LIKE " + objAll.ToSqlString(txtKundenVersion.Text.Trim() + "%");
                    strWhere += " OR ";
                }
                // The supplier postcode is only tested when the keyword is not "WHERE".
                if (columns.Exists(col => col.ColumnName == "PLZ Lieferant") && "WHERE" != strValue)
                {
                    strWhere += " gf.PostCode LIKE " + objAll.ToSqlString(txtKundenVersion.Text.Trim() + "%");
                }
                // Removes the last trailing " OR " and closes the bracket. If no postcode column
                // exists, the else branch drops the empty bracket.
                if (strWhere.EndsWith(" OR "))
                {
                    // Example: with the PLZ and PLZ VS columns, the text ends "vgf.PostCode LIKE
                    // 'x%' OR ". That last OR is cut and ")" is added.
                    strWhere = strWhere.Remove(strWhere.Length - " OR ".Length, " OR ".Length);
                    strWhere += ")";
                }
                else if (strWhere.EndsWith(") OR ("))
                {
                    // When the text ends with ") OR (", that piece is cut and no bracket is added.
                    strWhere = strWhere.Remove(strWhere.Length - ") OR (".Length, ") OR (".Length);
                }
                else
                {
                    // With no postcode column the text ends with "(", so it is cut back to
                    // plzStart. With only PLZ Lieferant it ends with that LIKE, so ")" is added.
                    strWhere = strWhere.EndsWith("(") ? strWhere.Substring(0, plzStart) : strWhere + ")";
                }
            }
            if (KontaktTelefonNrControl.Number != "")
            {
                if (columns.Exists(col => col.ColumnName == "Telereihe"))
                {
                    var nummer = objAll.ToSqlString(KontaktTelefonNrControl.Number + "%");
                    var landesvorwahlId = KontaktTelefonNrControl.LandesvorwahlID;
                    // Keeps rows that have an as_telereihe entry whose von_abs starts with the
                    // entered number and whose IDLandesvorwahl matches. Format index 2 is passed
                    // but not used.
                    strWhere += string.Format(" {0} EXISTS (" +
                    "SELECT 1 " +
                    "FROM as_telereihe tel " +
                    "WHERE tel.von_abs LIKE {1} " +
                    "AND tel.IDLandesvorwahl = {3} " +
                     "AND v.None=tel.FirmaAS)", strValue, nummer, strValue, landesvorwahlId);
                }
            }
            if (txtProjektKundennummer.Text.Trim() != "")
            {
                // Compares the last 20 characters of vbr.phone with the exact trimmed text, with
                // no wildcard.
                strWhere += " " + strValue + " RIGHT(vbr.phone, 20) = " + objAll.ToSqlString(txtProjektKundennummer.Text.Trim());
            }
            if (!_rollenManager.HatRolle(Rolle.AS_Liste_Archiv, false))
            {
                // Without the archive role, archived and deleted rows are both excluded. A NULL
                // flag counts as 0.
                strWhere += " " + strValue + " ISNULL(v.Archiv, 0) = 0 " + strValue + " ISNULL(v.Geloescht, 0) = 0";
            }
            // From here on, conditions are joined with a literal AND rather than strValue.
            if (D5IBoN08uw.Checked)
            {
                strWhere += " AND (v.anrede LIKE 'Herr' OR v.anrede LIKE 'Herrn') ";
            }
            if (chkOhneMobileLayout.Checked)
            {
                // The Sortierung condition applies only when the box is checked and either of the
                // two Sortierung roles is held.
                if (_rollenManager.HatRolle(Rolle.AS_Liste_Sortierung_Stromengel, false) || _rollenManager.HatRolle(Rolle.AS_Liste_Sortierung_Gasengel, false))
                {
                    strWhere += " AND v.Sortierung IS NOT NULL";
                }
            }
            if (txtSuchtext.Text.Trim() != "")
            {
                // No % is added here, so the LIKE matches the whole value unless the text holds
                // its own wildcards.
                strWhere += " AND v.BalanceGroup LIKE " + objAll.ToSqlString(txtSuchtext.Text.Trim());
            }

            return strWhere;
        }

        private DataTable GetStatuses()
        {
            // Loads the table named ListStatusAbVs through SqlAccessor.
            return SqlAccessor.GetTable("ListStatusAbVs");
        }

        /// <summary>
        /// Column 0 of each checked item's bound row is the product and column 1 the group ID. For
        /// example, checked rows (1,5), (2,7) and (1,9) with prod 1 give "5,9". If no row matches,
        /// the result is an empty string.
        /// </summary>
        private string GetMitgliedsgruppen(int prod)
        {
            var groups = new List<int>();
            foreach (RadCheckedListDataItem item in P7MBrBgxFg.CheckedItems)
            {
                var row = ((DataRowView) item.DataBoundItem).Row;
                if (StringExtensions.ToInt(row.ItemArray[0]) == prod)
                {
                    groups.Add(StringExtensions.ToInt(row.ItemArray[1]));
                }
            }

            return string.Join(",", groups);
        }

        private void InitComboBoxes()
        {
            // The search count choices come from SucheAnzahl as a table. They are shown by Num and
            // valued by ID.
            cboSucheAnzahl.DataSource = SucheAnzahl.Erste100.ToDataTable();
            cboSucheAnzahl.DisplayMember = nameof(ExtensionStruct.Num);
            cboSucheAnzahl.ValueMember = nameof(ExtensionStruct.ID);

            cboASStatus.DataSource = new AbnahmestellenClient().GetAbnahmestellenStatus();
            cboASStatus.DisplayMember = "Status";
            cboASStatus.ValueMember = "IDASStatusDefinition";

            // For this combo box the display and value members are set before the data source.
            cboGasvertragsuebergabe.DisplayMember = "Gasvertragsuebergabe";
            cboGasvertragsuebergabe.ValueMember = "Value";
            cboGasvertragsuebergabe.DataSource = VertragsUebergabeGasRepository.Current.Get();
        }

        /// <summary>
        /// Returns a select snippet and a join snippet. Both are empty without the AS_Liste_MS
        /// role. For Strom only the select part comes back, with no join for alias s. Other
        /// products join AS_ plus the product table name on IDAbnahmestelle.
        /// </summary>
        private (string, string) checkMitgliedersnummerLPAndProtokollSettings(enumProduct produkt)
        {
            if (!_rollenManager.HatRolle(Rolle.AS_Liste_MS, false))
            {
                return ("", "");
            }
            if (produkt == enumProduct.Strom)
            {
                return ("s.Mitgliedsnr as 'MSt',", "");
            }
            else
            {
                var produktName = AbnahmestelleRepositoryService.GetTableNameForProdukt(produkt);
                var selectClause = "s.Mitgliedsnr as 'MSt',";
                var joinClause = " LEFT JOIN AS_" + produktName + " s ON s.IDAbnahmestelle = v.IDAbnahmestelle ";
                return (selectClause, joinClause);
            }
        }

        /// <summary>
        /// Without the preselection role this returns an empty string. Strom and Gas return a
        /// single Preselection column. Other products get three True/False columns computed from
        /// ASShare_ plus the product table name, and for Telekom the third column is named PreTV.
        /// </summary>
        private string checkHasPreselection(enumProduct produkt)
        {
            if (!_rollenManager.HatRolle(Rolle.AS_Liste_Vorselektion, false))
            {
                return "";
            }

            if (produkt == enumProduct.Strom || produkt == enumProduct.Gas)
            {
                return "Preselection as 'Pre'";
            }

            var produktName = AbnahmestelleRepositoryService.GetTableNameForProdukt(produkt);
            var hasPreName = produkt == enumProduct.Telekom ? "PreTV" : "Pre";
            return
                $" @'Vorhanden' = (SELECT CASE WHEN EXISTS (SELECT * FROM ASShare_{produktName} WHERE ASShare_{produktName}.IDAbnahmestelle = v.None) THEN 'True' ELSE 'False' END),\r\n" +
                $" @'Wird abgegeben' = (SELECT CASE WHEN EXISTS (SELECT * FROM ASShare_{produktName} WHERE ASShare_{produktName}.IDAbnahmestelle = v.None AND ASShare_{produktName}.Preselection = 1) THEN 'True' ELSE 'False' END),\r\n" +
                $" @'{hasPreName}' = (SELECT CASE WHEN EXISTS (SELECT * FROM ASShare_{produktName} WHERE Preselection = 0 AND IDAbnahmestelle = v.None) THEN 'True' ELSE 'False' END)\r\n"
                ;
        }

        /// <summary>
        /// Reads IDFirma of the selected row. When it is null or 0, this shows the message stored
        /// under key and returns null. Otherwise it returns the firm's Mitgliedsnr, which is null
        /// when the client returns no firm.
        /// </summary>
        private int? IsMs(lanneno.enums.Meldung.Meldung key)
        {
            var firmaId = GetSelectedId("IDFirma");
            if (firmaId.GetValueOrDefault() == 0)
            {
                var msg = MeldungRepository.Current.Get((int)key);
                MessageBoxLanneno.ShowExclamationMessage(msg.Beschreibung);
                return null;
            }
            else
            {
                var firma = new KundeClient().GetFirma(firmaId.Value);
                return firma.Value?.Mitgliedsnr;
            }
        }
    }
}
