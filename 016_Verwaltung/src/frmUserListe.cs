/*
 * A form that searches records in the Users table, shows them in a grid, and opens, creates or
 * deletes them. On load it sets control visibility from roles, fills the drop-down lists by
 * department index, and may run a first search. Suchen turns every filled filter field and the
 * user's role into one SQL UNION query, keeps the text in sSearchStr and binds the resulting
 * DataTable to radGridView1. Edit, new and history actions open child forms in the same MDI parent
 * and pass this form by reference. Delete removes the current row's record through UserRepository
 * and then searches again.
 */
using Verwaltung;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.Extensions;
using lanneno.Rollen;
using lanneno.SQL.SQLHelpers;
using lanneno.Data.Repositories.User;

namespace Verwaltung
{
    public class frmUserListe : Form
    {
        /// <summary>
        /// The table returned by the last Suchen call and bound to radGridView1; each search
        /// replaces it.
        /// </summary>
        DataTable tblBad;

        /// <summary>
        /// Full SQL text of the last search; Suchen rebuilds it from scratch on every call.
        /// </summary>
        string sSearchStr = "";

        /// <summary>
        /// Role checker used by Berechtigungen and Suchen; every HatRolle call in this form passes
        /// false as its second argument.
        /// </summary>
        readonly RollenManager rolle = new RollenManager();


        public frmUserListe()
        {
            InitializeComponent();

            sSearchStr = "";
        }


        /// <summary>
        /// Resets inputs so the next Suchen adds no condition for them. tbFvpName, cbgroup and
        /// cboProcessStatus are not reset, so their filters stay. No new search runs, so the grid
        /// keeps its rows.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            tbLastname.Text = "";
            tbFirstname.Text = "";
            tbUserID.Text = "";
            tbSearch.Text = "";
            tbPostcode.Text = "";
            tbStreet.Text = "";
            tbCity.Text = "";
            tbFvp.Text = "";

            // With SelectedIndex -1, Suchen skips cboPP (tested on SelectedIndex) and cboBranch
            // (tested on SelectedValue, which WinForms reports as null when nothing is selected).
            cboPP.SelectedIndex = -1;
            cboBranch.SelectedIndex = -1;
            cboStatusfvp.SelectedIndex = -1;


            cbSalesperson.Checked = false;
            cbStaff.Checked = false;
            cbFreelancer.Checked = false;
            cbRetirement.Checked = false;
            cbFirstContact.Checked = false;

            cbAccount.Checked = false;
            cbBlackList.Checked = false;
            cbCustomer.Checked = false;
            cbLeadCustomer.Checked = false;
            cbInterested.Checked = false;
            cbProspect.Checked = false;
            cbSupplier.Checked = false;


            // Removes the grid's own column filters (filtering is enabled in InitializeComponent),
            // so all loaded rows show again.
            radGridView1.FilterDescriptors.Clear();
        }


        /// <summary>
        /// Passing false makes the Statuswahl column use the combined status list rather than the
        /// "Lead" value used at load. btSearch is also the form's AcceptButton, so Enter runs this.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            Suchen(false);
        }


        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Bearbeiten();
        }


        /// <summary>
        /// grpPerson and two checkboxes are shown only to users with the matching roles; Load may
        /// still make grpPerson visible for departments 7 and 20. The four action buttons start
        /// hidden in InitializeComponent, and nothing else in this form shows them, so their
        /// visibility comes from these AddSecurity calls with the current user id.
        /// </summary>
        private void Berechtigungen()
        {
            grpPerson.Visible = rolle.HatRolle(Rolle.Invoice_Credits, false);
            cbFirstContact.Visible = rolle.HatRolle(Rolle.Suchen_Benutzer_Erstkontakt, false);
            cbRetirement.Visible = rolle.HatRolle(Rolle.Suchen_Benutzer_Verstorben, false);

            clsSQL sec = new clsSQL();
            sec.AddSecurity(ref btnShowHistory, "Mehr", InformationHelper.GetIDUser());
            sec.AddSecurity(ref btnNew, "BenutzerVerwaltungFVPSuchen", InformationHelper.GetIDUser());
            sec.AddSecurity(ref btnEdit, "UploadServices", InformationHelper.GetIDUser());
            sec.AddSecurity(ref btnDelete, "Sonstiges", InformationHelper.GetIDUser());
        }


        /// <summary>
        /// The query is two SELECTs joined by UNION. The first applies rowstatus = 1 and all
        /// filters. The second fetches only the logged-in user's own row, so that row is listed
        /// even when the filters exclude it, as long as it passes the UDF code condition. UNION
        /// drops duplicate rows, and the final ORDER BY sorts the combined result.
        /// </summary>
        public void Suchen(bool isInitializing = false)
        {
            string strBenAnzeigen = "";
            string strLeitung = "";
            string strUdfCodes = "";
            string strStatuswahl = "";
            clsSQL clsS = new clsSQL();

            // Statuswahl becomes a constant first column of every row. Example: cbgroup "Prospect"
            // and not initializing gives "Prospect, Lead, Interested, Prospect"; an empty cbgroup
            // text gives "Prospect, Lead, Interested, Blacklist".
            if (cbgroup.Text != "<All>")
            {
                if (isInitializing)
                {
                    strStatuswahl = "Lead";
                }
                else
                {
                    strStatuswahl = "Prospect, Lead, Interested, " + (cbgroup.Text != "" ? cbgroup.Text : "Blacklist");
                }
            }

            // Each checked box appends " AND flag=1". The conditions are ANDed, so checking two
            // boxes keeps only rows where both flags are set.
            if (cbFirstContact.Checked)
                strBenAnzeigen += " AND Erstkontakt=1 ";
            if (cbRetirement.Checked)
                strBenAnzeigen += " AND Verstorben=1 ";
            if (cbSalesperson.Checked)
                strBenAnzeigen += " AND Benutzer_favoriten=1 ";
            if (cbStaff.Checked)
                strBenAnzeigen += " AND Benutzer_pp=1 ";
            if (cbAccount.Checked)
                strBenAnzeigen += " AND Account=1 ";
            if (cbFreelancer.Checked)
                strBenAnzeigen += " AND Benutzer_freie_Mitarbeiter=1 ";
            if (cbBlackList.Checked)
                strBenAnzeigen += " AND Blacklist=1 ";
            if (cbCustomer.Checked)
                strBenAnzeigen += " AND Kunde=1 ";
            if (cbLeadCustomer.Checked)
                strBenAnzeigen += " AND LeadKunde=1 ";
            if (cbSupplier.Checked)
                strBenAnzeigen += " AND Lieferant=1 ";
            if (cbProspect.Checked)
                strBenAnzeigen += " AND Prospect=1 ";
            if (cbInterested.Checked)
                strBenAnzeigen += " AND Interested=1 ";


            // Text fields are trimmed, and SafeSql builds the literal. Most get a trailing % for
            // prefix matching: "Mü" becomes Nachname LIKE on "Mü%", which matches "Müller".
            // tbSearch, tbStreet and tbCity get no %, so they match the whole value unless the
            // user types wildcards.
            if (tbLastname.Text.Trim() != "")
                strBenAnzeigen += " AND Nachname LIKE " + clsS.SafeSql(tbLastname.Text.Trim() + "%");
            if (tbSearch.Text.Trim() != "")
                strBenAnzeigen += " AND Suchbegriff LIKE " + clsS.SafeSql($"{tbSearch.Text.Trim()}");
            if (tbFirstname.Text.Trim() != "")
                strBenAnzeigen += " AND Vorname LIKE " + clsS.SafeSql(tbFirstname.Text.Trim() + "%");
            if (tbFvp.Text.Trim() != "")
                strBenAnzeigen += " AND FVP LIKE " + clsS.SafeSql(tbFvp.Text.Trim() + "%");
            if (tbUserID.Text.Trim() != "")
                strBenAnzeigen += " AND Benutzer_ID LIKE " + clsS.SafeSql(tbUserID.Text.Trim() + "%");
            // The four alternatives are wrapped in parentheses, so the ORs stay inside one AND
            // term and don't widen the rest of the filter.
            if (tbFvpName.Text.Trim() != "")
            {
                strBenAnzeigen += " AND (WI_FVP.Name LIKE " + clsS.SafeSql(tbFvpName.Text.Trim() + "%");
                strBenAnzeigen += " OR [Benutzer_matchcode_alt] LIKE " + clsS.SafeSql(tbFvpName.Text.Trim() + "%");
                strBenAnzeigen += " OR [Nutzer_für] = " + clsS.SafeSql(tbFvpName.Text.Trim() + "%");
                strBenAnzeigen += " OR [Benutzer_Matchcode] LIKE " + clsS.SafeSql(tbFvpName.Text.Trim() + "%") + ")";
            }
            if (tbPostcode.Text.Trim() != "")
                strBenAnzeigen += " AND PLZ LIKE " + clsS.SafeSql(tbPostcode.Text.Trim() + "%");
            if (tbStreet.Text.Trim() != "")
                strBenAnzeigen += " AND Strasse LIKE " + clsS.SafeSql(tbStreet.Text.Trim());
            // The city filter also requires Ort to be non-null.
            if (tbCity.Text.Trim() != "")
                strBenAnzeigen += " AND Ort LIKE " + clsS.SafeSql(tbCity.Text.Trim()) + " AND Ort IS NOT NULL";
            if (cboPP.SelectedIndex != -1)
                strBenAnzeigen += " AND Benutzer_PP = " + clsS.SafeSql(cboPP.SelectedValue) + "";
            if (cboBranch.SelectedValue != null)
                strBenAnzeigen += " AND Benutzer_filiale = " + clsS.SafeSql(cboBranch.SelectedValue) + "";
            // The combo's SelectedIndex, not a value from its list, is sent as Benutzer_status.
            // The item order loaded from CodeState therefore decides which number is compared.
            if (cboProcessStatus.Text != "<All>")
                strBenAnzeigen += " AND Benutzer_status = " + cboProcessStatus.SelectedIndex.ToString() + "";
            // The selected value is converted to an int; when it converts to 0, no favourite
            // condition is added.
            if (clsConvertor.ADOInt(cboStatusfvp.SelectedValue) != 0)
                strBenAnzeigen += " AND Benutzer_Favoriten = " + clsConvertor.ADOInt(cboStatusfvp.SelectedValue).ToString() + "";

            // Only the first role that matches applies. All-users adds nothing. Branch management
            // appends the fragment GetUserVPs returns for the selected branch. Leitung filters on
            // the flag and adds Benutzer_Leitung to the select list. MDLeitung restricts only for
            // levels 2 to 4; level 3 gives " AND Benutzer_PP IN (3)". With none of these roles,
            // results are limited to the user's own branch.
            if (rolle.HatRolle(Rolle.Alle_Benutzer_anzeigen, false))
                strBenAnzeigen += "";
            else if (rolle.HatRolle(Rolle.Filialleitung_Benutzer_anzeigen, false))
                strBenAnzeigen += clsS.GetUserVPs(cboBranch.SelectedValue.ToInt());
            else if (rolle.HatRolle(Rolle.Leitung_Benutzer_anzeigen, false))
            {
                strBenAnzeigen += " AND Benutzer_Leitung = 1";
                strLeitung = ", Benutzer_Leitung";
            }
            else if (rolle.HatRolle(Rolle.MDLeitung_Benutzer_anzeigen, false))
            {
                if (InformationHelper.GetUserLevel() >= 2 && InformationHelper.GetUserLevel() <= 4)
                    strBenAnzeigen += string.Format(" AND Benutzer_PP IN ({0})", InformationHelper.GetUserLevel());
            }
            else
                strBenAnzeigen += " AND Benutzer_filiale = " + clsS.SafeSql(InformationHelper.GetUserFiliale());

            // The IN list always ends in "0, -1", so it is never empty and has no trailing comma.
            // With both roles it reads "94, 63, 0, -1". Users without a code row still match
            // through IS NULL.
            if (rolle.HatRolle(Rolle.Kontaktfrei_Benutzer_anzeigen, false))
                strUdfCodes += "94, ";

            if (rolle.HatRolle(Rolle.Suchen_Benutzer_Kunde, false))
                strUdfCodes += "63, ";

            strUdfCodes += "0, ";
            strUdfCodes += "-1";

            // Both UNION halves reuse this prefix, so their column lists match, as UNION requires.
            // The Statuswahl text is placed inside single quotes as a literal column.
            string strSelect = "SELECT '" + strStatuswahl + "' AS Statuswahl, Users.*, WI_FVP.Name AS FVP_Name" + strLeitung + " FROM Users LEFT OUTER Join UserCodes on UDF_CodeId_Id = UDF_CodeId LEFT OUTER JOIN WI_FVP ON Users.Benutzer_fvpnr = WI_FVP.ID WHERE (UDF_CodeId_Id IN (" + strUdfCodes + ") OR UDF_CodeId_Id IS NULL)";
            // rowstatus = 1 and the filters apply only to the first half; the own-row half below
            // ignores them.
            sSearchStr = strSelect + " AND rowstatus = 1" + strBenAnzeigen;
            sSearchStr += " UNION ";
            sSearchStr = sSearchStr + strSelect + " AND Benutzer_ID = " + InformationHelper.GetIDUser().ToString() + " ORDER BY Nachname ASC, UDF_CodeId_Id DESC";


            // GetDataTable runs the query; binding the new table replaces every previous row in
            // the grid.
            tblBad = clsS.GetDataTable(sSearchStr);
            radGridView1.DataSource = tblBad;
        }


        /// <summary>
        /// While the child form opens, btnEdit is disabled and the wait cursor is shown. Show is
        /// non-modal, so both are restored as soon as the form appears.
        /// </summary>
        private void Bearbeiten()
        {
            btnEdit.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            if (radGridView1.CurrentRow != null)
            {
                frmUser frmUser = new frmUser();
                frmUserListe parent = this;

                frmUser.MdiParent = this.MdiParent;
                // Benutzer_ID comes from Users.* in Suchen's query; the key is passed as a string
                // along with this form by reference.
                frmUser.InitForm(radGridView1.CurrentRow.Cells["Benutzer_ID"].Value.ToString(), ref parent);
                frmUser.Show();

            }
            else
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("MsgNoEntrySelected");
            }

            btnEdit.Enabled = true;
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Closes every open form named "frmNavi", then this one. The i-- is needed because closing
        /// removes the form from OpenForms and shifts the next form into index i. Example: [A,
        /// frmNavi, frmNavi] closes index 1, steps back, and then also finds the second one, which
        /// would otherwise be skipped.
        /// </summary>
        private void btnNextForm_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i].Name == "frmNavi")
                {
                    Application.OpenForms[i].Close();
                    i--;
                }
            }
            this.Close();
        }


        /// <summary>
        /// Wired to btnNew. It opens the same frmUser as editing does, but with an empty id instead
        /// of a row's Benutzer_ID.
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            btnNew.Enabled = false;

            frmUser showuserform = new frmUser();
            frmUserListe parent = this;


            showuserform.MdiParent = this.MdiParent;
            showuserform.InitForm("", ref parent);
            showuserform.Show();

            btnNew.Enabled = true;
        }


        /// <summary>
        /// Requires exactly one selected row, because the grid allows multi-select, yet it reads
        /// CurrentRow. FormType and Order_UFID must be columns of the bound data. The nine codes
        /// open frmGutschriftListe, "LDGS" opens frmLDGutschriftListe, and any other value opens
        /// nothing.
        /// </summary>
        private void btnShowHistory_Click(object sender, EventArgs e)
        {
            GridViewRowInfo row = radGridView1.CurrentRow;

            if (radGridView1.SelectedRows.Count != 1)
            {
                return;
            }

            if (row.Cells["FormType"].Value.ToString() == "GS" ||
                row.Cells["FormType"].Value.ToString() == "GSLD" ||
                row.Cells["FormType"].Value.ToString() == "BP" ||
                row.Cells["FormType"].Value.ToString() == "SPG" ||
                row.Cells["FormType"].Value.ToString() == "IBA" ||
                row.Cells["FormType"].Value.ToString() == "FWA" ||
                row.Cells["FormType"].Value.ToString() == "IBGR" ||
                row.Cells["FormType"].Value.ToString() == "FAK" ||
                row.Cells["FormType"].Value.ToString() == "REI")
            {
               
                frmGutschriftListe sta = new frmGutschriftListe();
                frmUserListe parent = this;

                sta.MdiParent = this.MdiParent;
                sta.InitForm(row.Cells["FormType"].Value.ToString(), ref parent, row.Cells["Order_UFID"].Value.ToString());
                sta.Show();
            }

            if (row.Cells["FormType"].Value.ToString() == "LDGS")
            {

                frmLDGutschriftListe sta = new frmLDGutschriftListe();
                frmUserListe parent = this;

                sta.MdiParent = this.MdiParent;
                sta.InitForm(ref parent, row.Cells["Order_UFID"].Value.ToString());
                sta.Show();
            }
        }

        /// <summary>
        /// Same path as a grid double-click.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Bearbeiten();
        }


        /// <summary>
        /// Berechtigungen runs first, so the department rules below can still show grpPerson. All
        /// combos are filled before Suchen(true), which reads them. cbgroup index 1 preselects
        /// "Prospect".
        /// </summary>
        private void frmUserListe_Load(object sender, EventArgs e)
        {
            Berechtigungen();

            cbgroup.Items.Add("Statusgruppe");
            cbgroup.Items.Add("Prospect");
            cbgroup.Items.Add("Blacklist");
            cbgroup.Items.Add("Pending");
            cbgroup.SelectedIndex = 1;


            clsSQL clsS = new clsSQL();

            // For department 7, branch "L" clears the filter, so every CodePp row is listed.
            // Departments 7 and 20 also show grpPerson regardless of the Invoice_Credits role.
            // Department indexes not named below leave cboPP empty.
            string ExtraFilter = "";
            if (InformationHelper.GetAbteilungsindex() == 7)
            {
                ExtraFilter = "Abteilungsnummer IN(7)";
                if (InformationHelper.GetUserFiliale() == "L")
                    ExtraFilter = "";

                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
                grpPerson.Visible = true;
            }

            if (InformationHelper.GetAbteilungsindex() == 20)
            {
                ExtraFilter = "abteilungsnummer = 20";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
                grpPerson.Visible = true;
            }

            if (InformationHelper.GetAbteilungsindex() == 14)
            {
                ExtraFilter = "abteilungsnummer = 14";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }


            if (InformationHelper.GetAbteilungsindex() == 17)
            {
                ExtraFilter = "Abteilungsnummer IN(7, 17)";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }

            // Only the first matching department in this else-if chain, headed by department 17 above,
            // fills cboPP again. Departments 7, 20 and 14 are handled in the separate ifs before it.
            else if (InformationHelper.GetAbteilungsindex() == 15)
            {
                ExtraFilter = "abteilungsnummer = 15";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }
            else if (InformationHelper.GetAbteilungsindex() == 2)
            {
                ExtraFilter = "abteilungsnummer = 2";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }
            else if (InformationHelper.GetAbteilungsindex() == 22)
            {
                ExtraFilter = "Abteilungsnummer IN(7, 22)";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }
            else if (InformationHelper.GetAbteilungsindex() == 8)
            {
                ExtraFilter = "abteilungsnummer = 8";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }
            else if (InformationHelper.GetAbteilungsindex() == 21)
            {
                ExtraFilter = "abteilungsnummer = 21";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }
            else if (InformationHelper.GetAbteilungsindex() == 16)
            {
                ExtraFilter = "abteilungsnummer = 16";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }
            else if (InformationHelper.GetAbteilungsindex() == 9)
            {
                ExtraFilter = "Abteilungsnummer IN(7, 9)";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }
            else if (InformationHelper.GetAbteilungsindex() == 25)
            {
                ExtraFilter = "abteilungsnummer = 25";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }
            else if (InformationHelper.GetAbteilungsindex() == 1)
            {
                ExtraFilter = "abteilungsnummer = 1";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }
            else if (InformationHelper.GetAbteilungsindex() == 13)
            {
                ExtraFilter = "abteilungsnummer = 13";
                clsS.CreateCBO("CodePp", "PpCode", "Name", "PpCode Name", ExtraFilter, ref cboPP, "PpCode", "", "");
            }


            // The branch list is unfiltered, the process status list holds only rows with Aktiv =
            // 1, and the favourite list is filled before any search runs.
            clsS.CreateCBO("CodeFiliale", "Filiale", "Name", "Filiale Name", "", ref cboBranch, "Name", "", "");
            clsS.CreateCBO("CodeState", "v", "Name", "v Name", "Aktiv = 1", ref cboProcessStatus, "Name", "", "");
            clsS.CreateCBO("CodeFvp", "ID", "Name", "SinceDate <= GETDATE() AND  (Deleted = 0 OR Deleted IS NULL) AND (CFVPFreelancer = 1 OR CFVPSalesman = 1)", "", ref cboStatusfvp, "Name", "", "");

            // The initial search runs only with this role and passes true, so Statuswahl is just
            // "Lead".
            if (rolle.HatRolle(Rolle.Suchen_Benutzer_Start, false))
            {
                Suchen(true);
            }
        }

        /// <summary>
        /// Wired to the grid's CellDoubleClick. A double-click that doesn't land on a data-bound
        /// row opens nothing.
        /// </summary>
        private void cbBetreuerChange(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow?.DataBoundItem == null)
                return;

            Bearbeiten();
        }

        /// <summary>
        /// The confirmation defaults to the second button, and the message shows "'Lastname,
        /// Firstname' (id)". After deleting, Suchen() runs with isInitializing false, so Statuswahl
        /// uses the combined list even if Load filled the grid with "Lead".
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            GridViewRowInfo row = radGridView1.CurrentRow;

            if (row != null)
            {
                long togInventoryID = row.Cells["Benutzer_ID"].Value.ToLong();
                if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage($"'{row.Cells["Nachname"]?.Value}, {row.Cells["Vorname"]?.Value}' ({togInventoryID})", MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    UserRepository.Current.Delete(togInventoryID);
                    Suchen();
                    return;
                }
            }
            else
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("MsgNoStaffSelected");
            }
        }

        /// <summary>
        /// Disposes the designer container, which includes the grid built with it, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Created in InitializeComponent and passed to the grid's constructor, so Dispose releases
        /// both together.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Designer layout. Enter triggers btSearch, btnClose runs btnNextForm_Click, btnNew runs
        /// btnUndo_Click, and a grid double-click runs cbBetreuerChange. The grid is read-only with
        /// filtering and multi-select on, and the four action buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btSearch = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnShowHistory = new System.Windows.Forms.Button();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.lblStatusGroup = new System.Windows.Forms.Label();
            this.cbgroup = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboStatusfvp = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblfvpstatus = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.tbFvpName = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblFvpName = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.tbSearch = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.tbCity = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.tbStreet = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblStreet = new System.Windows.Forms.Label();
            this.grpPerson = new System.Windows.Forms.GroupBox();
            this.cbRetirement = new System.Windows.Forms.CheckBox();
            this.cbFirstContact = new System.Windows.Forms.CheckBox();
            this.cbProspect = new System.Windows.Forms.CheckBox();
            this.cbSupplier = new System.Windows.Forms.CheckBox();
            this.cbInterested = new System.Windows.Forms.CheckBox();
            this.cbLeadCustomer = new System.Windows.Forms.CheckBox();
            this.cbCustomer = new System.Windows.Forms.CheckBox();
            this.cbBlackList = new System.Windows.Forms.CheckBox();
            this.cbFreelancer = new System.Windows.Forms.CheckBox();
            this.cbAccount = new System.Windows.Forms.CheckBox();
            this.cbStaff = new System.Windows.Forms.CheckBox();
            this.cbSalesperson = new System.Windows.Forms.CheckBox();
            this.tbFvp = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblFvp = new System.Windows.Forms.Label();
            this.cboProcessStatus = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblProcessStatus = new System.Windows.Forms.Label();
            this.cboBranch = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblBranch = new System.Windows.Forms.Label();
            this.cboPP = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblPP = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.tbPostcode = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblPostcode = new System.Windows.Forms.Label();
            this.tbUserID = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.tbFirstname = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblFirstname = new System.Windows.Forms.Label();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.tbLastname = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.radGridView1 = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpSearch.SuspendLayout();
            this.grpPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // btSearch
            // 
            this.btSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btSearch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSearch.Image = global::Verwaltung.Properties.Resources.search;
            this.btSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btSearch.Location = new System.Drawing.Point(847, 13);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(74, 77);
            this.btSearch.TabIndex = 103;
            this.btSearch.Text = "Suchen";
            this.btSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = global::Verwaltung.Properties.Resources.SCDCNCLL;
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete.Location = new System.Drawing.Point(339, 536);
            this.btnDelete.Name = "btDelete";
            this.btnDelete.Size = new System.Drawing.Size(103, 60);
            this.btnDelete.TabIndex = 115;
            this.btnDelete.Text = "Löschen";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Image = global::Verwaltung.Properties.Resources.user;
            this.btnEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEdit.Location = new System.Drawing.Point(121, 536);
            this.btnEdit.Name = "btnvFVP";
            this.btnEdit.Size = new System.Drawing.Size(103, 60);
            this.btnEdit.TabIndex = 114;
            this.btnEdit.Text = "Bearbeiten";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnShowHistory
            // 
            this.btnShowHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShowHistory.BackColor = System.Drawing.SystemColors.Control;
            this.btnShowHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowHistory.Image = global::Verwaltung.Properties.Resources.propertiesORoptions;
            this.btnShowHistory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnShowHistory.Location = new System.Drawing.Point(230, 536);
            this.btnShowHistory.Name = "btnShowhistory";
            this.btnShowHistory.Size = new System.Drawing.Size(103, 60);
            this.btnShowHistory.TabIndex = 113;
            this.btnShowHistory.Text = "Gutschrift";
            this.btnShowHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShowHistory.UseVisualStyleBackColor = false;
            this.btnShowHistory.Visible = false;
            this.btnShowHistory.Click += new System.EventHandler(this.btnShowHistory_Click);
            // 
            // grpSearch
            // 
            this.grpSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSearch.Controls.Add(this.lblStatusGroup);
            this.grpSearch.Controls.Add(this.cbgroup);
            this.grpSearch.Controls.Add(this.cboStatusfvp);
            this.grpSearch.Controls.Add(this.lblfvpstatus);
            this.grpSearch.Controls.Add(this.tbFvpName);
            this.grpSearch.Controls.Add(this.lblFvpName);
            this.grpSearch.Controls.Add(this.lblSearch);
            this.grpSearch.Controls.Add(this.tbSearch);
            this.grpSearch.Controls.Add(this.tbCity);
            this.grpSearch.Controls.Add(this.lblCity);
            this.grpSearch.Controls.Add(this.tbStreet);
            this.grpSearch.Controls.Add(this.lblStreet);
            this.grpSearch.Controls.Add(this.grpPerson);
            this.grpSearch.Controls.Add(this.tbFvp);
            this.grpSearch.Controls.Add(this.lblFvp);
            this.grpSearch.Controls.Add(this.cboProcessStatus);
            this.grpSearch.Controls.Add(this.lblProcessStatus);
            this.grpSearch.Controls.Add(this.cboBranch);
            this.grpSearch.Controls.Add(this.lblBranch);
            this.grpSearch.Controls.Add(this.cboPP);
            this.grpSearch.Controls.Add(this.lblPP);
            this.grpSearch.Controls.Add(this.btnClear);
            this.grpSearch.Controls.Add(this.btSearch);
            this.grpSearch.Controls.Add(this.tbPostcode);
            this.grpSearch.Controls.Add(this.lblPostcode);
            this.grpSearch.Controls.Add(this.tbUserID);
            this.grpSearch.Controls.Add(this.tbFirstname);
            this.grpSearch.Controls.Add(this.lblFirstname);
            this.grpSearch.Controls.Add(this.lblUserID);
            this.grpSearch.Controls.Add(this.lblName);
            this.grpSearch.Controls.Add(this.tbLastname);
            this.grpSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSearch.Location = new System.Drawing.Point(12, 12);
            this.grpSearch.Name = "grpsearch";
            this.grpSearch.Size = new System.Drawing.Size(927, 175);
            this.grpSearch.TabIndex = 9;
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = "Suchen";
            // 
            // lblStatusGroup
            // 
            this.lblStatusGroup.AutoSize = true;
            this.lblStatusGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatusGroup.Location = new System.Drawing.Point(633, 23);
            this.lblStatusGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblStatusGroup.Name = "label88";
            this.lblStatusGroup.Size = new System.Drawing.Size(47, 14);
            this.lblStatusGroup.TabIndex = 307;
            this.lblStatusGroup.Text = "Statusgr";
            // 
            // cbgroup
            // 
            this.cbgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbgroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbgroup.FormattingEnabled = true;
            this.cbgroup.Location = new System.Drawing.Point(633, 43);
            this.cbgroup.Name = "cbgroup";
            this.cbgroup.Required = false;
            this.cbgroup.Size = new System.Drawing.Size(103, 22);
            this.cbgroup.TabIndex = 306;
            // 
            // cboStatusfvp
            // 
            this.cboStatusfvp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatusfvp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatusfvp.FormattingEnabled = true;
            this.cboStatusfvp.Location = new System.Drawing.Point(750, 94);
            this.cboStatusfvp.Name = "cbofav";
            this.cboStatusfvp.Required = false;
            this.cboStatusfvp.Size = new System.Drawing.Size(170, 22);
            this.cboStatusfvp.TabIndex = 305;
            // 
            // lblfvpstatus
            // 
            this.lblfvpstatus.AutoSize = true;
            this.lblfvpstatus.Location = new System.Drawing.Point(696, 100);
            this.lblfvpstatus.Name = "lannenoLabel9";
            this.lblfvpstatus.Size = new System.Drawing.Size(48, 14);
            this.lblfvpstatus.TabIndex = 304;
            this.lblfvpstatus.Text = "Favorite";
            // 
            // tbFvpName
            // 
            this.tbFvpName.EvaluationType = null;
            this.tbFvpName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFvpName.Location = new System.Drawing.Point(516, 94);
            this.tbFvpName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbFvpName.MaxLength = 30;
            this.tbFvpName.Name = "tbfvpNa";
            this.tbFvpName.Required = false;
            this.tbFvpName.SetToolTip = "";
            this.tbFvpName.Size = new System.Drawing.Size(173, 20);
            this.tbFvpName.TabIndex = 302;
            // 
            // lblFvpName
            // 
            this.lblFvpName.AutoSize = true;
            this.lblFvpName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFvpName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFvpName.Location = new System.Drawing.Point(477, 97);
            this.lblFvpName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblFvpName.Name = "label98";
            this.lblFvpName.Size = new System.Drawing.Size(39, 14);
            this.lblFvpName.TabIndex = 303;
            this.lblFvpName.Text = "fvpNa:";
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSearch.Location = new System.Drawing.Point(170, 20);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblSearch.Name = "label82";
            this.lblSearch.Size = new System.Drawing.Size(17, 14);
            this.lblSearch.TabIndex = 301;
            this.lblSearch.Text = "ID:";
            // 
            // tbSearch
            // 
            this.tbSearch.EvaluationType = null;
            this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearch.Location = new System.Drawing.Point(199, 17);
            this.tbSearch.MaxLength = 50;
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Required = false;
            this.tbSearch.SetToolTip = "";
            this.tbSearch.Size = new System.Drawing.Size(87, 20);
            this.tbSearch.TabIndex = 300;
            // 
            // tbCity
            // 
            this.tbCity.EvaluationType = null;
            this.tbCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCity.Location = new System.Drawing.Point(373, 94);
            this.tbCity.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbCity.MaxLength = 30;
            this.tbCity.Name = "tbOrt";
            this.tbCity.Required = false;
            this.tbCity.SetToolTip = "";
            this.tbCity.Size = new System.Drawing.Size(100, 20);
            this.tbCity.TabIndex = 298;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCity.Location = new System.Drawing.Point(317, 97);
            this.lblCity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblCity.Name = "label89";
            this.lblCity.Size = new System.Drawing.Size(55, 14);
            this.lblCity.TabIndex = 299;
            this.lblCity.Text = "Ort/Str.:";
            // 
            // tbStreet
            // 
            this.tbStreet.EvaluationType = null;
            this.tbStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStreet.Location = new System.Drawing.Point(102, 94);
            this.tbStreet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbStreet.MaxLength = 30;
            this.tbStreet.Name = "tbStreet";
            this.tbStreet.Required = false;
            this.tbStreet.SetToolTip = "";
            this.tbStreet.Size = new System.Drawing.Size(212, 20);
            this.tbStreet.TabIndex = 296;
            // 
            // lblStreet
            // 
            this.lblStreet.AutoSize = true;
            this.lblStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStreet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStreet.Location = new System.Drawing.Point(11, 97);
            this.lblStreet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblStreet.Name = "label90";
            this.lblStreet.Size = new System.Drawing.Size(90, 14);
            this.lblStreet.TabIndex = 297;
            this.lblStreet.Text = "Street/Postcode:";
            // 
            // grpPerson
            // 
            this.grpPerson.Controls.Add(this.cbRetirement);
            this.grpPerson.Controls.Add(this.cbFirstContact);
            this.grpPerson.Controls.Add(this.cbProspect);
            this.grpPerson.Controls.Add(this.cbSupplier);
            this.grpPerson.Controls.Add(this.cbInterested);
            this.grpPerson.Controls.Add(this.cbLeadCustomer);
            this.grpPerson.Controls.Add(this.cbCustomer);
            this.grpPerson.Controls.Add(this.cbBlackList);
            this.grpPerson.Controls.Add(this.cbFreelancer);
            this.grpPerson.Controls.Add(this.cbAccount);
            this.grpPerson.Controls.Add(this.cbStaff);
            this.grpPerson.Controls.Add(this.cbSalesperson);
            this.grpPerson.Location = new System.Drawing.Point(6, 115);
            this.grpPerson.Name = "grpPerson";
            this.grpPerson.Size = new System.Drawing.Size(914, 54);
            this.grpPerson.TabIndex = 295;
            this.grpPerson.TabStop = false;
            // 
            // cbRetirement
            // 
            this.cbRetirement.AutoSize = true;
            this.cbRetirement.Location = new System.Drawing.Point(722, 28);
            this.cbRetirement.Name = "cbDeceased";
            this.cbRetirement.Size = new System.Drawing.Size(188, 18);
            this.cbRetirement.TabIndex = 187;
            this.cbRetirement.Text = "Retirement/Prem. Dissolution";
            this.cbRetirement.UseVisualStyleBackColor = true;
            // 
            // cbFirstContact
            // 
            this.cbFirstContact.AutoSize = true;
            this.cbFirstContact.Location = new System.Drawing.Point(585, 28);
            this.cbFirstContact.Name = "cbstop";
            this.cbFirstContact.Size = new System.Drawing.Size(87, 18);
            this.cbFirstContact.TabIndex = 186;
            this.cbFirstContact.Text = "First Contact";
            this.cbFirstContact.UseVisualStyleBackColor = true;
            // 
            // cbProspect
            // 
            this.cbProspect.AutoSize = true;
            this.cbProspect.Location = new System.Drawing.Point(439, 29);
            this.cbProspect.Name = "cbProspect";
            this.cbProspect.Size = new System.Drawing.Size(140, 18);
            this.cbProspect.TabIndex = 10;
            this.cbProspect.Text = "Contacted Customer";
            this.cbProspect.UseVisualStyleBackColor = true;
            // 
            // cbSupplier
            // 
            this.cbSupplier.AutoSize = true;
            this.cbSupplier.Location = new System.Drawing.Point(306, 29);
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.Size = new System.Drawing.Size(106, 18);
            this.cbSupplier.TabIndex = 9;
            this.cbSupplier.Text = "Cust/Supplier";
            this.cbSupplier.UseVisualStyleBackColor = true;
            // 
            // cbInterested
            // 
            this.cbInterested.AutoSize = true;
            this.cbInterested.Location = new System.Drawing.Point(153, 29);
            this.cbInterested.Name = "cbInterested";
            this.cbInterested.Size = new System.Drawing.Size(148, 18);
            this.cbInterested.TabIndex = 8;
            this.cbInterested.Text = "temporary Customer";
            this.cbInterested.UseVisualStyleBackColor = true;
            // 
            // cbLeadCustomer
            // 
            this.cbLeadCustomer.AutoSize = true;
            this.cbLeadCustomer.Location = new System.Drawing.Point(8, 29);
            this.cbLeadCustomer.Name = "cbLeadCustomer";
            this.cbLeadCustomer.Size = new System.Drawing.Size(139, 18);
            this.cbLeadCustomer.TabIndex = 7;
            this.cbLeadCustomer.Text = "Legall. qual. Customer";
            this.cbLeadCustomer.UseVisualStyleBackColor = true;
            // 
            // cbCustomer
            // 
            this.cbCustomer.AutoSize = true;
            this.cbCustomer.Location = new System.Drawing.Point(722, 10);
            this.cbCustomer.Name = "cbCustomer";
            this.cbCustomer.Size = new System.Drawing.Size(141, 18);
            this.cbCustomer.TabIndex = 6;
            this.cbCustomer.Text = "conf. Customer status";
            this.cbCustomer.UseVisualStyleBackColor = true;
            // 
            // cbBlackList
            // 
            this.cbBlackList.AutoSize = true;
            this.cbBlackList.Location = new System.Drawing.Point(585, 10);
            this.cbBlackList.Name = "cbBlackList";
            this.cbBlackList.Size = new System.Drawing.Size(131, 18);
            this.cbBlackList.TabIndex = 4;
            this.cbBlackList.Text = "conf. Rejected cust.";
            this.cbBlackList.UseVisualStyleBackColor = true;
            // 
            // cbFreelancer
            // 
            this.cbFreelancer.AutoSize = true;
            this.cbFreelancer.Location = new System.Drawing.Point(306, 10);
            this.cbFreelancer.Name = "cbFreelancer";
            this.cbFreelancer.Size = new System.Drawing.Size(127, 18);
            this.cbFreelancer.TabIndex = 3;
            this.cbFreelancer.Text = "Freelance empl.(FVP)";
            this.cbFreelancer.UseVisualStyleBackColor = true;
            // 
            // cbStaff
            // 
            this.cbStaff.AutoSize = true;
            this.cbStaff.Location = new System.Drawing.Point(153, 11);
            this.cbStaff.Name = "cbStaff";
            this.cbStaff.Size = new System.Drawing.Size(137, 18);
            this.cbStaff.TabIndex = 1;
            this.cbStaff.Text = "Permanently employed";
            this.cbStaff.UseVisualStyleBackColor = true;
            // 
            // cbSalesperson
            // 
            this.cbSalesperson.AutoSize = true;
            this.cbSalesperson.Location = new System.Drawing.Point(8, 11);
            this.cbSalesperson.Name = "cbSalesperson";
            this.cbSalesperson.Size = new System.Drawing.Size(114, 18);
            this.cbSalesperson.TabIndex = 0;
            this.cbSalesperson.Text = "Salesperson/PE";
            this.cbSalesperson.UseVisualStyleBackColor = true;
            // 
            // cbAccount
            // 
            this.cbAccount.AutoSize = true;
            this.cbAccount.Location = new System.Drawing.Point(439, 10);
            this.cbAccount.Name = "cbAccount";
            this.cbAccount.Size = new System.Drawing.Size(107, 18);
            this.cbAccount.TabIndex = 2;
            this.cbAccount.Text = "conf. debtor stat.";
            this.cbAccount.UseVisualStyleBackColor = true;
            // 
            // tbFvp
            // 
            this.tbFvp.EvaluationType = null;
            this.tbFvp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFvp.Location = new System.Drawing.Point(64, 66);
            this.tbFvp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbFvp.MaxLength = 30;
            this.tbFvp.Name = "txtfvp";
            this.tbFvp.Required = false;
            this.tbFvp.SetToolTip = "";
            this.tbFvp.Size = new System.Drawing.Size(100, 20);
            this.tbFvp.TabIndex = 293;
            // 
            // lblFvp
            // 
            this.lblFvp.AutoSize = true;
            this.lblFvp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFvp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFvp.Location = new System.Drawing.Point(12, 69);
            this.lblFvp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblFvp.Name = "label65";
            this.lblFvp.Size = new System.Drawing.Size(38, 14);
            this.lblFvp.TabIndex = 294;
            this.lblFvp.Text = "FVP-Nr.";
            // 
            // cboProcessStatus
            // 
            this.cboProcessStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProcessStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProcessStatus.FormattingEnabled = true;
            this.cboProcessStatus.Location = new System.Drawing.Point(403, 68);
            this.cboProcessStatus.Name = "lannenoComboBox1";
            this.cboProcessStatus.Required = false;
            this.cboProcessStatus.Size = new System.Drawing.Size(224, 22);
            this.cboProcessStatus.TabIndex = 291;
            // 
            // lblProcessStatus
            // 
            this.lblProcessStatus.AutoSize = true;
            this.lblProcessStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProcessStatus.Location = new System.Drawing.Point(303, 70);
            this.lblProcessStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblProcessStatus.Name = "label99";
            this.lblProcessStatus.Size = new System.Drawing.Size(94, 14);
            this.lblProcessStatus.TabIndex = 292;
            this.lblProcessStatus.Text = "Process Status:";
            // 
            // cboBranch
            // 
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.Location = new System.Drawing.Point(403, 43);
            this.cboBranch.Name = "cbobranch";
            this.cboBranch.Required = false;
            this.cboBranch.Size = new System.Drawing.Size(224, 22);
            this.cboBranch.TabIndex = 289;
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Location = new System.Drawing.Point(352, 46);
            this.lblBranch.Name = "label29";
            this.lblBranch.Size = new System.Drawing.Size(45, 14);
            this.lblBranch.TabIndex = 290;
            this.lblBranch.Text = "branch:";
            // 
            // cboPP
            // 
            this.cboPP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPP.FormattingEnabled = true;
            this.cboPP.Location = new System.Drawing.Point(403, 17);
            this.cboPP.Name = "cboPP";
            this.cboPP.Required = false;
            this.cboPP.Size = new System.Drawing.Size(224, 22);
            this.cboPP.TabIndex = 106;
            // 
            // lblPP
            // 
            this.lblPP.AutoSize = true;
            this.lblPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPP.Location = new System.Drawing.Point(321, 20);
            this.lblPP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblPP.Name = "label33";
            this.lblPP.Size = new System.Drawing.Size(77, 14);
            this.lblPP.TabIndex = 105;
            this.lblPP.Text = "Marktpartner";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = global::Verwaltung.Properties.Resources.delete_16x;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(742, 14);
            this.btnClear.Name = "btnDelste";
            this.btnClear.Size = new System.Drawing.Size(99, 76);
            this.btnClear.TabIndex = 104;
            this.btnClear.Text = "Löschen";
            this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // tbPostcode
            // 
            this.tbPostcode.EvaluationType = null;
            this.tbPostcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPostcode.Location = new System.Drawing.Point(199, 68);
            this.tbPostcode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbPostcode.MaxLength = 30;
            this.tbPostcode.Name = "tbPostcode";
            this.tbPostcode.Required = false;
            this.tbPostcode.SetToolTip = "";
            this.tbPostcode.Size = new System.Drawing.Size(87, 20);
            this.tbPostcode.TabIndex = 100;
            // 
            // lblPostcode
            // 
            this.lblPostcode.AutoSize = true;
            this.lblPostcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostcode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPostcode.Location = new System.Drawing.Point(170, 70);
            this.lblPostcode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblPostcode.Name = "label41";
            this.lblPostcode.Size = new System.Drawing.Size(24, 14);
            this.lblPostcode.TabIndex = 101;
            this.lblPostcode.Text = "PLZ:";
            // 
            // tbUserID
            // 
            this.tbUserID.EvaluationType = null;
            this.tbUserID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbUserID.Location = new System.Drawing.Point(200, 44);
            this.tbUserID.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbUserID.MaxLength = 5;
            this.tbUserID.Name = "tbUserID";
            this.tbUserID.Required = false;
            this.tbUserID.SetToolTip = "";
            this.tbUserID.Size = new System.Drawing.Size(42, 20);
            this.tbUserID.TabIndex = 94;
            // 
            // tbFirstname
            // 
            this.tbFirstname.EvaluationType = null;
            this.tbFirstname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFirstname.Location = new System.Drawing.Point(64, 43);
            this.tbFirstname.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbFirstname.MaxLength = 30;
            this.tbFirstname.Name = "tbfirstname";
            this.tbFirstname.Required = false;
            this.tbFirstname.SetToolTip = "";
            this.tbFirstname.Size = new System.Drawing.Size(100, 20);
            this.tbFirstname.TabIndex = 93;
            // 
            // lblFirstname
            // 
            this.lblFirstname.AutoSize = true;
            this.lblFirstname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFirstname.Location = new System.Drawing.Point(12, 46);
            this.lblFirstname.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblFirstname.Name = "lblfirst";
            this.lblFirstname.Size = new System.Drawing.Size(38, 14);
            this.lblFirstname.TabIndex = 96;
            this.lblFirstname.Text = "Firstname:";
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUserID.Location = new System.Drawing.Point(170, 47);
            this.lblUserID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblUserID.Name = "Label1";
            this.lblUserID.Size = new System.Drawing.Size(31, 14);
            this.lblUserID.TabIndex = 97;
            this.lblUserID.Text = "UserID";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblName.Location = new System.Drawing.Point(12, 20);
            this.lblName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblName.Name = "Label4";
            this.lblName.Size = new System.Drawing.Size(35, 14);
            this.lblName.TabIndex = 92;
            this.lblName.Text = "Name:";
            // 
            // tbLastname
            // 
            this.tbLastname.EvaluationType = null;
            this.tbLastname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLastname.Location = new System.Drawing.Point(64, 17);
            this.tbLastname.MaxLength = 50;
            this.tbLastname.Name = "tbLastname";
            this.tbLastname.Required = false;
            this.tbLastname.SetToolTip = "";
            this.tbLastname.Size = new System.Drawing.Size(100, 20);
            this.tbLastname.TabIndex = 91;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = global::Verwaltung.Properties.Resources.Cancel2;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(829, 536);
            this.btnClose.Name = "Button1";
            this.btnClose.Size = new System.Drawing.Size(110, 60);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Beenden";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnNextForm_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.Image = global::Verwaltung.Properties.Resources.user;
            this.btnNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNew.Location = new System.Drawing.Point(12, 536);
            this.btnNew.Name = "SecurityButton1";
            this.btnNew.Size = new System.Drawing.Size(103, 60);
            this.btnNew.TabIndex = 10;
            this.btnNew.Text = "Neuanlage";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // radGridView1
            // 
            this.radGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGridView1.AutoLayout = false;
            this.radGridView1.HierachyLevel = 0;
            this.radGridView1.IDColumnName = null;
            this.radGridView1.Location = new System.Drawing.Point(12, 193);
            // 
            // 
            // 
            this.radGridView1.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.AllowDeleteRow = false;
            this.radGridView1.MasterTemplate.AllowEditRow = false;
            this.radGridView1.MasterTemplate.AllowRowResize = false;
            this.radGridView1.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.radGridView1.MasterTemplate.EnableFiltering = true;
            this.radGridView1.MasterTemplate.EnableGrouping = false;
            this.radGridView1.MasterTemplate.MultiSelect = true;
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView1.Name = "dgBen";
            this.radGridView1.SelectedTemplate = null;
            this.radGridView1.ShowAssignedColumnsOnly = false;
            this.radGridView1.Size = new System.Drawing.Size(927, 337);
            this.radGridView1.TabIndex = 117;
            this.radGridView1.TitleText = "Mitarbeiter";
            this.radGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.cbBetreuerChange);
            // 
            // frmUserListe
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(951, 627);
            this.ControlBox = false;
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnShowHistory);
            this.Controls.Add(this.grpSearch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNew);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(967, 643);
            this.Name = "frmUserListe";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mitarbeiterliste";
            this.Load += new System.EventHandler(this.frmUserListe_Load);
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.grpPerson.ResumeLayout(false);
            this.grpPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Button btnClear;
        private Button btSearch;
        private Classes.LannenoControls.LannenoTextBox tbPostcode;
        private System.Windows.Forms.Label lblPostcode;
        private Classes.LannenoControls.LannenoTextBox tbFirstname;
        private Classes.LannenoControls.LannenoTextBox tbUserID;
        private System.Windows.Forms.GroupBox grpSearch;
        private System.Windows.Forms.Label lblFirstname;
        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.Label lblName;
        private Classes.LannenoControls.LannenoTextBox tbLastname;
        private Button btnClose;
        private Button btnNew;
        private Classes.LannenoControls.LannenoComboBox cboPP;
        private System.Windows.Forms.Label lblPP;
        private Classes.LannenoControls.LannenoComboBox cboBranch;
        private System.Windows.Forms.Label lblBranch;
        private Button btnShowHistory;
        private Button btnEdit;
        private Button btnDelete;
        public Classes.LannenoControls.LannenoComboBox cboProcessStatus;
        private System.Windows.Forms.Label lblProcessStatus;
        private Classes.LannenoControls.LannenoTextBox tbFvp;
        private System.Windows.Forms.Label lblFvp;
        private System.Windows.Forms.GroupBox grpPerson;
        private System.Windows.Forms.CheckBox cbBlackList;
        private System.Windows.Forms.CheckBox cbFreelancer;
        private System.Windows.Forms.CheckBox cbAccount;
        private System.Windows.Forms.CheckBox cbStaff;
        private System.Windows.Forms.CheckBox cbSalesperson;
        private Classes.LannenoControls.LannenoTextBox tbStreet;
        private System.Windows.Forms.Label lblStreet;
        private Classes.LannenoControls.LannenoTextBox tbCity;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.CheckBox cbCustomer;
        private System.Windows.Forms.CheckBox cbLeadCustomer;
        private System.Windows.Forms.CheckBox cbSupplier;
        private System.Windows.Forms.CheckBox cbInterested;
        private System.Windows.Forms.Label lblSearch;
        private Classes.LannenoControls.LannenoTextBox tbSearch;
        private System.Windows.Forms.CheckBox cbProspect;
        private Classes.LannenoControls.LannenoTextBox tbFvpName;
        private System.Windows.Forms.Label lblFvpName;
        private System.Windows.Forms.CheckBox cbRetirement;
        private System.Windows.Forms.CheckBox cbFirstContact;
        private lanneno.UI.Forms.Controls.LannenoLabel lblfvpstatus;
        private Classes.LannenoControls.LannenoComboBox cboStatusfvp;
        private System.Windows.Forms.Label lblStatusGroup;
        private Classes.LannenoControls.LannenoComboBox cbgroup;
        /// <summary>
        /// Bound to tblBad. The column names read in its cell lookups come from the columns of
        /// Suchen's query.
        /// </summary>
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView radGridView1;
    }
}
