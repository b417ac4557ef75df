/*
 * Builds the SQL filter and query text for the employee list, sets which controls the signed-in
 * user may see, and opens the company form through a workflow. Berechtigung reads the session role
 * and the role manager to show or enable controls. GetDynFilter turns the search boxes into an AND
 * chain of clauses. GetAnsichtsAbfrage puts that chain into four UNIONed sub-queries. The clause
 * list grows only for columns that GemischteAnsichtWorkflow reports as visible, so hidden columns
 * cannot be searched even when text is entered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Entities.Rights;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using LANNENO.UI.Winforms.Extensions;
using LANNENO.UI.Winforms.Manager;
using Lanneno.Api.Rest.Client;
using ErrorOr;
using Microsoft.Extensions.DependencyInjection;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    public partial class frmASListe : LannenoForm
    {
        #region Methoden
        
        /// <summary>
        /// Returns a copy of the employee table that holds only the rows whose Item equals
        /// pConstItem, e.g. "A" gives the filter Item = 'A'. The RowFilter is set on the table's
        /// shared DefaultView, so it stays in force on that view after the call.
        /// </summary>
        private DataTable AlleListenspaltenFiltern(string pConstItem)
        {
            //Filter
            DataView lDv = mtblMitarbeiter.DefaultView;
            // Character code 39 is the single quote, so pConstItem becomes a quoted string literal
            // in the DataView filter syntax.
            lDv.RowFilter = "Item = " + Convert.ToChar(39) + pConstItem + Convert.ToChar(39);
            return lDv.ToTable();
        }

        /// <summary>
        /// Only switches controls on or makes them visible, except for the role-flag assignments
        /// further down, which can also hide controls. Controls that no condition here matches keep
        /// whatever state the designer gave them.
        /// </summary>
        private void Berechtigung()
        {
            // Compares the session role id with fixed ids; GetRolle is called again for each
            // comparison.
            if (Sitzung.GetRolle() == 12 || Sitzung.GetRolle() == 23 || Sitzung.GetRolle() == 19)
                cboStatus.Enabled = true;

            // Berechtigung Ansichten anzeigen
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 6 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 24)
            {
                // Every view-related control is unlocked together under one role check, so they
                // share one set of role ids.
                panelComboBoxAnsicht.Visible = true;
                lbVertragsart.Visible = true;
                chkSortKuendigungsfrist.Visible = true;
                cmbSortKuendigungsfrist.Visible = true;
                cmbDealerstatus.Visible = true;
                gridMitarbeiterCheckbox.Visible = true;
                rbMitarbeiterGruen.Visible = true;
            }

            // The role list here is narrower than the one above, so some users can use views but
            // cannot define them.
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25)
                panelAnsichtenFestlegen.Visible = true;

            // Berechtigung Auszahlungs-Button anzeigen
            if (_rollenManager.HatRolle(Rolle.Individuelles_Netzentgelt_Sehen) || _rollenManager.HatRolle(Rolle.Individuelles_Netzentgelt_Aendern))
            {
                // Either the view right or the change right is enough to show and enable the
                // payout control.
                ucMitarbeiterAuszahlung.Visible = true;
                ucMitarbeiterAuszahlung.Enabled = true;
            }

            // The chained assignment gives Enabled and Visible the same role result, so the combo
            // box is either usable or gone.
            cmbModus.Enabled = cmbModus.Visible = _rollenManager.HatRolle(Rolle.ASListe_MSB_DL_Suchparameter);
            chkStundenruecklaeufe.Visible = _rollenManager.HatRolle(Rolle.CheckBoxKeinServiceabschlag);

            // GPS
            radBtGPSZuordnung.Visible = _rollenManager.HatRolle(Rolle.FirmaSecurityAbschlagAnzeigen);

            var gasRights = _rollenManager.HatRolle(Rolle.SuchenAktenzeichenKanzleiAnzeigen);
            NetzbetreiberComboBox.Visible = gasRights;
            btnEditNetzbetreiber.Visible = gasRights;

            var gasRights2 = _rollenManager.HatRolle(Rolle.ASSucheAbnahemstellenKuendigungscontrolAnzeigen);
            UrsprungslieferantVertriebID.Visible = gasRights2;
            lblUrsprungslieferantVertriebID.Visible = gasRights2;
            lblGasNachversorger.Visible = gasRights2;
            GasNachversorgerComboBox.Visible = gasRights2;

            var gasRightsBereitstellungsentgelt = _rollenManager.HatRolle(Rolle.ASSucheFilterVertragsUebergabeGas);
            btnAnzVerschieben.Visible = gasRightsBereitstellungsentgelt;
            lblAnzVerschieben.Visible = gasRightsBereitstellungsentgelt;

            lblMehrarbeitMonat.Visible = _rollenManager.HatRolle(Rolle.ASSucheNachgereichteAs);

            // MPKontaktCloud
            var roleMpZuweisung = _rollenManager.HatRolle(Rolle.ZaehlerstaendeErfassen);
            var roleMbXZuweisung = _rollenManager.HatRolle(Rolle.RechnungsuebersichtOeffnen);

            tbMPZuweisen.Visible = roleMpZuweisung;
            tbMbXZuweisen.Visible = roleMbXZuweisung;
            // Both flags are always evaluated with the non-short-circuit |, and the result is the
            // same as with ||: the shared tab is shown if either assignment tab is.
            tbMitarbeiterverwaltungZuweisen.Visible = roleMpZuweisung | roleMbXZuweisung;

            var egsiRole = _rollenManager.HatRolle(Rolle.InsolvenzAktenzeichenSuchenErlaubt);
            bbSteuerID.Visible = egsiRole;
            lblSteuerId.Visible = egsiRole;

            // Berechtigung Vertragsstrafe
            wfVertragsstrafenZuordnung.Visible = _rollenManager.HatRolle(Rolle.FirmaOeffenErlaubt);

            var aenderungRole = _rollenManager.HatRolle(Rolle.KundenUndASSucheGeschaeftspartnerIdAnzeigen);
            lblAenderungTage.Visible = aenderungRole;
            tbAenderungTage.Visible = aenderungRole;
        }

        #endregion Methoden

        #region GemischteAnsicht-Methoden

        /// <summary>
        /// Returns either an empty string or a chain of clauses that each begin with " AND ".
        /// Callers append it directly after "WHERE 1 = 1". Search text goes through
        /// AbfrageHelper.CleanedUp before it is placed in the SQL.
        /// </summary>
        private string GetDynFilter(bool useAnonData)
        {
            string strdynFilter = "";
            var abfrageHelper = new AbfrageHelper();
            // The visible-column list decides, for each search box, whether its clause is emitted
            // at all.
            List<GridColumn> sichtbareColumns = GemischteAnsichtWorkflow.GetSichtbareColumns(useAnonData, "HasPermissionAll", "NoPermissionAll");
            if (txtMID.Text.Trim() != "")
            {
                if (sichtbareColumns.Exists(x => x.ColumnName == "MID"))
                {
                    // Asterisks are removed from the MID text before it is cleaned, so "12*"
                    // searches for "12".
                    strdynFilter = strdynFilter + " AND kom200.MID like " + abfrageHelper.CleanedUp(txtMID.Text.Trim().Replace("*", ""));
                }
            }
            if (txtKUN.Text.Trim() != "")
            {
                string kunFilter = "";
                // The bracket opened here is closed at the end of this block, and the matching
                // customer-number columns are ORed inside it.
                strdynFilter += " AND (";

                // Beginn der Filterkriterien
                if (sichtbareColumns.Exists(x => x.ColumnName == "KUN"))
                {
                    kunFilter = "kom200.KUN like " + abfrageHelper.CleanedUp(txtKUN.Text.Trim());
                }

                if (sichtbareColumns.Exists(x => x.ColumnName == "KUNKdNr"))
                {
                    if (kunFilter != "")
                        kunFilter += " OR ";

                    kunFilter = kunFilter + "kom200.KUNKdNr like " + abfrageHelper.CleanedUp(txtKUN.Text.Trim());
                }

                if (sichtbareColumns.Exists(x => x.ColumnName == "CleverBEKdNr"))
                {
                    if (kunFilter != "")
                        kunFilter += " OR ";

                    kunFilter = kunFilter + "CleverBEKdNr like " + abfrageHelper.CleanedUp(txtKUN.Text.Trim());
                }

                // With no matching visible column the group becomes "(1 = 1)", which leaves the
                // customer-number search without effect instead of producing empty brackets.
                if (kunFilter == "")
                    kunFilter = "1 = 1";

                strdynFilter = strdynFilter + kunFilter + ")";
            }

            if (txtVOR.Text.Trim() != "")
            {
                string vorFilter = "";
                // Unlike the customer group, this bracket is left open here and is closed by the
                // additional-name block below.
                strdynFilter += " AND (";

                // Beginn der Filterkriterien
                if (sichtbareColumns.Exists(x => x.ColumnName == "VORName"))
                {
                    vorFilter = "VORName like " + abfrageHelper.CleanedUp(txtVOR.Text.Trim());
                }
                if (sichtbareColumns.Exists(x => x.ColumnName == "VOR"))
                {
                    if (vorFilter != "")
                        vorFilter += " OR ";

                    vorFilter = vorFilter + "kom200.VOR like " + abfrageHelper.CleanedUp(txtVOR.Text.Trim());
                }
                if (sichtbareColumns.Exists(x => x.ColumnName == "VOR2"))
                {
                    if (vorFilter != "")
                        vorFilter += " OR ";

                    vorFilter = vorFilter + "kom200.VOR2 like " + abfrageHelper.CleanedUp(txtVOR.Text.Trim());
                }
                if (sichtbareColumns.Exists(x => x.ColumnName == "VOR3"))
                {
                    if (vorFilter != "")
                        vorFilter += " OR ";

                    vorFilter = vorFilter + "kom200.VOR3 like " + abfrageHelper.CleanedUp(txtVOR.Text.Trim());
                }

                // With no visible first-name column the group starts with "1 = 0", so only the
                // ORed additional-name columns that follow can produce matches.
                if (vorFilter == "")
                    vorFilter = "1 = 0";

                strdynFilter = strdynFilter + vorFilter;
            }

            // This group is added whenever first-name text is entered, with no column-visibility
            // check. It is ORed into the first-name group above and closes that group.
            if (txtVOR.Text.Trim() != "")
            {
                strdynFilter = strdynFilter + " OR zusatzvorname like " + abfrageHelper.CleanedUp(txtVOR.Text.Trim());
                strdynFilter = strdynFilter + " OR zusatzvorname2 like " + abfrageHelper.CleanedUp(txtVOR.Text.Trim());
                strdynFilter = strdynFilter + " OR zusatzvorname3 like " + abfrageHelper.CleanedUp(txtVOR.Text.Trim());
                strdynFilter = strdynFilter + " OR zusatzvorname4 like " + abfrageHelper.CleanedUp(txtVOR.Text.Trim()) + ") ";
            }

            if (txtNAM.Text.Trim() != "")
            {
                if (sichtbareColumns.Exists(x => x.ColumnName == "NAM"))
                    strdynFilter = strdynFilter + " AND kom200.NAM like " + abfrageHelper.CleanedUp(txtNAM.Text.Trim());
            }

            if (txtGeb.Text.Trim() != "")
            {
                if (sichtbareColumns.Exists(x => x.ColumnName == "GebAdr"))
                    strdynFilter = strdynFilter + " AND kom200.geb like " + abfrageHelper.CleanedUp(txtGeb.Text.Trim());
            }

            if (txtPLZ.Text.Trim() != "")
            {
                if (sichtbareColumns.Exists(x => x.ColumnName == "PLZRech"))
                    strdynFilter = strdynFilter + " AND kom200.plz like " + abfrageHelper.CleanedUp(txtPLZ.Text.Trim().Replace(" ", ""));
            }

            if (txtSAchb.Text.Trim() != "")
            {
                // A '%' is appended before cleaning, so the clerk field matches by prefix. This is
                // the only clause added without a column-visibility check.
                strdynFilter = strdynFilter + " AND kom200.SAchb like " + abfrageHelper.CleanedUp(txtSAchb.Text.Trim() + '%');
            }

            if (cboStatus.SelectedIndex >= 0 && cboStatus.Text != ResAWStatus.alle)
            {
                if (sichtbareColumns.Exists(x => x.ColumnName == "StatusID"))
                {
                    // A selected value of 100 turns the equality into a range test against the
                    // row's StatusID_Von and StatusID_Bis columns.
                    if (abfrageHelper.GetLongValue(cboStatus.SelectedValue) == 100)
                    {
                        strdynFilter = strdynFilter + " AND kom200.StatusID Between StatusID_Von and StatusID_Bis";
                    }
                    else
                    {
                        strdynFilter = strdynFilter + " AND kom200.StatusID = " + abfrageHelper.GetLongValue(cboStatus.SelectedValue);
                    }
                }
            }

            // The "all" entry and the value 100 both skip the dealer-status filter.
            if (cmbDealerstatus.SelectedIndex >= 0 && cmbDealerstatus.Text != ResAWStatus.alle && abfrageHelper.GetLongValue(cmbDealerstatus.SelectedValue) != 100)
            {
                if (sichtbareColumns.Exists(x => x.ColumnName == "DBE"))
                {
                    strdynFilter = strdynFilter + " AND kom200.DBE = " + abfrageHelper.GetLongValue(cmbDealerstatus.SelectedValue);
                }
            }
            // Each checked contract type is joined into an IN list on kom200.Item; either the Item
            // or the TYP column being visible is enough.
            if (lbVertragsart.GetCheckedItems().Count() > 0)
            {
                if (sichtbareColumns.Exists(x => x.ColumnName == "Item") ||
                    sichtbareColumns.Exists(x => x.ColumnName == "TYP"))
                    strdynFilter = strdynFilter + " AND kom200.Item IN (" + string.Join(",", lbVertragsart.GetCheckedItems()) + ", " + string.Join(",", lbVertragsart.GetCheckedItems()) + ")";
            }
            if (cmbMitarbeiterklasse.SelectedIndex >= 0 && cmbMitarbeiterklasse.Text != ResAWStatus.alle)
            {
                if (sichtbareColumns.Exists(x => x.ColumnName == "Mitarbeiterklasse"))
                    strdynFilter = strdynFilter + " AND Mitarbeiterklasse = " + abfrageHelper.GetLongValue(cmbMitarbeiterklasse.SelectedValue);
            }
            // Limits the result to MIDs with a kom202 entry newer than the cutoff. For example,
            // "7" sets the cutoff seven days before today, formatted as yyyy-MM-dd.
            if (!string.IsNullOrWhiteSpace(tbAenderungTage.Text))
            {
                strdynFilter += string.Format(" AND MID IN (SELECT MID FROM kom202 WHERE TimeStamp > '{0:yyyy-MM-dd}')", DateTime.Today.AddDays(-lanneno.Extensions.StringExtensions.ToInt(tbAenderungTage.Text)));
            }

            return strdynFilter;
        }

        /// <summary>
        /// Leaves any text that parses as an int unchanged, including " 42 " and "-5". Otherwise it
        /// keeps only the digits ("12a3" becomes "123", "abc" becomes "") and moves the caret to
        /// the end, so typing continues after the last digit.
        /// </summary>
        private void NumFmt(LannenoTextBox pTextBox)
        {
            if (!int.TryParse(pTextBox.Text.Trim(), out int _))
            {
                pTextBox.Text = new string(pTextBox.Text.Where(char.IsDigit).ToArray());
                pTextBox.SelectionStart = pTextBox.Text.Length;
                pTextBox.SelectionLength = 0;
            }
        }

        #region Temp-Ansichten

        /// <summary>
        /// Builds one statement from pKopf and four sub-queries joined by UNION, which also removes
        /// duplicate rows across them. Each branch gets the same dynamic filter, its own FilterTeil
        /// clause, pWhere and the grouping.
        /// </summary>
        private string GetAnsichtsAbfrage(bool useAnonData, string pKopf, string pAbfrage1, string pAbfrage2, string pAbfrage3, string pAbfrage4, string pWhere, string pGruppierung, bool pOhneGruppierung)
        {
            // The dynamic filter is built once and reused in all four branches, so every branch
            // applies the same search-box criteria.
            string lDynFilter = GetDynFilter(useAnonData);
            // Passing true for pOhneGruppierung drops the grouping from all four branches at once.
            if (pOhneGruppierung)
                pGruppierung = "";

            string lFilterTeil1 = GetFilterTeil1(useAnonData);
            string lFilterTeil2 = GetFilterTeil2(useAnonData);
            string lFilterTeil3 = GetFilterTeil3(useAnonData);
            string lFilterTeil4 = GetFilterTeil4(useAnonData);

            return string.Concat(new[]
            {
                pKopf, " ", pAbfrage1, " WHERE 1 = 1", lDynFilter, lFilterTeil1, " ", pWhere, " ", pGruppierung,
                " UNION ", pAbfrage2, " WHERE 1 = 1", lDynFilter, lFilterTeil2, " ", pWhere, " ", pGruppierung,
                " UNION ", pAbfrage3, " WHERE 1 = 1", lDynFilter, lFilterTeil3, " ", pWhere, " ", pGruppierung,
                " UNION ", pAbfrage4, " WHERE 1 = 1", lDynFilter, lFilterTeil4, " ", pWhere, " ", pGruppierung
            });
        }

        #endregion Temp-Ansichten

        #endregion GemischteAnsicht-Methoden

        #region BasisFunktionen

        /// <summary>
        /// Returns null when there is no current row or the row has no bound data item. Otherwise
        /// it converts the named cell with ToLong; the name must be an existing grid column.
        /// </summary>
        private long? lpKeyValue(string pvalue)
        {
            if (gridMitarbeiter.CurrentRow?.DataBoundItem == null)
                return null;
            return gridMitarbeiter.CurrentRow.Cells[pvalue].Value.ToLong();
        }

        #endregion BasisFunktionen

        #region Workflow

        /// <summary>
        /// Goes on only when a row is selected, the user holds the company-open right and the
        /// workflow for the row's MID starts. Only one company form is allowed at a time: a new one
        /// is opened, the existing one is focused, or a message is shown if it holds a different
        /// company.
        /// </summary>
        private void WfVertragsstrafenZuordnung_Click()
        {
            var abfrageHelper = new AbfrageHelper();
            GridViewRowInfo lCurRow = gridMitarbeiter.CurrentRow;

            if (lCurRow == null)
            {
                return;
            }

            if (!_rollenManager.HatRolle(Rolle.FirmaOeffenErlaubt))
                return;

            var p = new VertragsstrafenZuordnungWorkflow(lCurRow.Cells["MID"].Value.ToLong());

            if (!p.StartWorkflow())
                return;

            // MdiManager's lookup is cast to frmFirma, so any open instance of that type is reused
            // rather than a second one being created.
            var openForm = (frmFirma)MdiManager.IsFormAlreadyOpen(typeof(frmFirma));

            if (openForm == null)
            {
                // The button is disabled and the wait cursor is shown only while a new form is
                // loaded. Both are reset at the end for every path that gets this far.
                wfVertragsstrafenZuordnung.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                openForm = new frmFirma
                {
                    MdiParent = MdiParent
                };

                // The company form receives the row's KUN, a zero argument, and the information
                // that AbfrageHelper loads for the row's MID.
                openForm.InitForm(lCurRow.Cells["KUN"].Value.ToString(), 0, abfrageHelper.LadeInformationenAusDbScript(lCurRow.Cells["MID"].Value.ToString()));
                openForm.Show();
            }
            else if (lCurRow.Cells["KUN"].Value.ToString() != openForm.mstrFirma)
            {
                // An open form that shows a different company is not switched over; the user is
                // only warned.
                MessageBoxLanneno.ShowExclamationMessage(ResFirmenstamm.firmaAnDerZeitGeoeffnet);
            }
            else
            {
                openForm.Select();
            }

            wfVertragsstrafenZuordnung.Enabled = true;

            Cursor.Current = Cursors.Default;
        }

        #endregion Workflow
    }
}
