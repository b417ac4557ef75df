/*
 * Windows Forms dialog that edits one user's entry in Tbl_Mitglieder, whose VPID and SB_VPID1 to
 * SB_VPID3 columns form a four-level chain, and can move that user between VpTyp hierarchies.
 * InitForm supplies the user group and VPID, and the Load handler fills GridUser from vw_Users.
 * Neu or Bearbeiten fill four tab pages, each pairing a candidate grid ("Alle") with a selected
 * grid ("Ausgewählt"); arrow buttons and double-clicks move rows between them. Speichern rebuilds
 * the Tbl_Mitglieder row from the first row of each selected grid. Hierarchie ändern compares two
 * stored member rows, updates the Firmenstempel through KundeClient, then rewrites vtid and
 * CB_VPID columns in several tables.
 */
using lanneno;
using lanneno.Data.Entities.User;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.Forms.Controls.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using lanneno.enums.VP;
using Verwaltung.Clients.Kunde;
using ErrorOr;
using Lanneno.Api.Model.Requests.Mitglied;
using Verwaltung.Formulare.DSGVO.Klassen;

namespace Verwaltung
{

    public class frmUserHierarchie : Form
    {
        /// <summary>
        /// User group passed to InitForm; cast to enumUserGroups it gives the target hierarchy in
        /// btnVertriebshierarchieAendern_Click.
        /// </summary>
        private int iIDUserGrp;
        /// <summary>
        /// VPID of the user this form works on, set by InitForm and used in every query of the
        /// form.
        /// </summary>
        private string strVIPD;
        /// <summary>
        /// GridUser row last picked by Bearbeiten or Löschen.
        /// </summary>
        private GridViewRowInfo rowCurrent;
        /// <summary>
        /// VPID written to CB_VPID on save. It is empty after Neu and Löschen, and it holds the
        /// current GridUser row's VPID after Bearbeiten.
        /// </summary>
        private string strCurrToVPID;
        /// <summary>
        /// Empty, "Hinzufuegen" or "Bearbeiten"; only "Hinzufuegen" changes what btnSpeichern_Click
        /// does.
        /// </summary>
        private string strMode;
        /// <summary>
        /// Used only for the Firmenstempel update during a hierarchy change.
        /// </summary>
        private readonly KundeClient kundeClient;
        /// <summary>
        /// Shared helper for quoting values and running queries; btnSpeichern_Click and
        /// cneLoeschen_Click create their own SqlExecuter instead.
        /// </summary>
        private readonly SqlExecuter _sqlExecuter;

        private IContainer components;
        private RadButton btnSpeichern;
        private RadButton btnVertriebshierarchieAendern;
        private RadButton btnSchliessen;
        private RadGroupBox grpBenutzer;
        /// <summary>
        /// Lists vw_Users rows for strVIPD; its selection enables or disables the Bearbeiten and
        /// Löschen menu items.
        /// </summary>
        private LannenoRadGridView GridUser;
        private MenuStrip menuStrip;
        private ToolStripMenuItem cneAllesHinzufuegen;
        private ToolStripMenuItem cneBearbeiten;
        private ToolStripMenuItem cneLoeschen;
        /// <summary>
        /// Each of the four pages holds a GridXAdd candidate grid on the left and a GridX selected
        /// grid on the right. btnSpeichern_Click reads only the first row of each selected grid.
        /// </summary>
        private RadPageViewPage pageEinsatzleiter;
        private RadPageViewPage pageWerber;
        private RadPageViewPage pageTerminVerkauf;
        private RadButton btnTVEntfernen;
        private RadButton btnTVHinzufuegen;
        private RadLabel lblTVAusgewaehlt;
        private LannenoRadGridView GridTerminVerkauf;
        private LannenoRadGridView GridTerminVerkaufAdd;
        private RadLabel lblTVAlle;
        private RadPageViewPage pageMitarbeiter;
        private RadButton cneMAEntfernen;
        private RadButton cneMAHinzufuegen;
        private RadLabel lblMAAusgewaehlt;
        private LannenoRadGridView GridMitarbeiter;
        private LannenoRadGridView GridMitarbeiterAdd;
        private RadLabel lblMAAlle;
        private RadPageView pageViewZuordnung;
        private RadButton btnWEntfernen;
        private RadButton btnWHinzufuegen;
        private RadLabel lblWAusgewaehlt;
        private LannenoRadGridView GridWerber;
        private LannenoRadGridView GridWerberAdd;
        private RadLabel lblWAlle;
        private RadButton btnELEntfernen;
        private RadButton btnELHinzufuegen;
        private RadLabel lblELAusgewaehlt;
        private LannenoRadGridView GridEinsatzleiter;
        private LannenoRadGridView GridEinsatzleiterAdd;
        private RadLabel lblELAlle;


        #region "Form"
        public frmUserHierarchie()
        {
            strCurrToVPID = "";
            strMode = "";
            InitializeComponent();
            kundeClient = new KundeClient();
            _sqlExecuter = new SqlExecuter();
        }

        /// <summary>
        /// LoadListe needs strVIPD, so InitForm has to run before the form is shown. The designer
        /// selects the EL page, and the last line here switches to MA.
        /// </summary>
        private void frmUserHierarchie_Load(object sender, EventArgs e)
        {
            LoadListe();
            CheckSelectedGridRows();
            pageViewZuordnung.SelectedPage = pageMitarbeiter;
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works top down from EL to MA. strNeueVPID carries the VPID of the nearest filled level
        /// above, so an empty level inherits it. Example: EL=A, WB empty, TV=B, MA empty gives
        /// SB_VPID3=A, SB_VPID2=A, SB_VPID1=B, VPID=B.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            string strNeueVPID = "";
            SqlExecuter SQL = new SqlExecuter();
            DataTable dt;

            string sSQL;

            // Alte VPIKD holen für Prüfung
            if (strMode == "Hinzufuegen")
            {
                // After Neu, strCurrToVPID is empty, so it is looked up here by comparing IDUser
                // with strVIPD. After Bearbeiten it already holds the picked row's VPID.
                sSQL = @"SELECT VPID FROM Tbl_Mitglieder WHERE IDUser=" + SQL.SQLString(strVIPD);
                dt = SqlAccessor.GetDataTable(sSQL);
                if (dt.Rows.Count > 0)
                    strCurrToVPID = SQL.ToStr(dt.Rows[0][0]);
            }

            // Mitglied löschen
            sSQL = @"DELETE FROM Tbl_Mitglieder WHERE VPID=" + SQL.SQLString(strVIPD);
            // Removes the stored row keyed by strVIPD before the replacement row is inserted.
            SQL.ExecuteSQL(sSQL);

            // In T-SQL, each name=value item in the SELECT is one aliased value, so the SELECT
            // yields a single row. The items are appended in the same order as the column list,
            // and that order must match.
            sSQL = @"INSERT INTO Tbl_Mitglieder(SB_VPID3,SB_VPID2,SB_VPID1,VPID,CB_VPID,MDatum) SELECT ";

            // Only row 0 counts; any further rows moved into a selected grid are ignored.
            if (GridEinsatzleiter.Rows.Count > 0)
            {
                UserEntityView einsatzleiter = GridEinsatzleiter.Rows[0].DataBoundItem as UserEntityView;
                sSQL = sSQL + @"SB_VPID3=" + SQL.SQLString(einsatzleiter.VPID) + @",";
                strNeueVPID = SQL.ToStr(einsatzleiter.VPID);
            }
            else
            {
                // With no EL, strVIPD goes into SB_VPID3, but strNeueVPID stays empty. If WB is
                // also empty, SB_VPID2 gets an empty string.
                sSQL = sSQL + @"SB_VPID3=" + SQL.SQLString(strVIPD) + @",";
            }

            if (GridWerber.Rows.Count > 0)
            {
                UserEntityView werber = GridWerber.Rows[0].DataBoundItem as UserEntityView;
                sSQL = sSQL + @"SB_VPID2=" + SQL.SQLString(werber.VPID) + @",";
                strNeueVPID = SQL.ToStr(werber.VPID);
            }
            else
            {
                // Empty WB inherits the EL VPID via strNeueVPID.
                sSQL = sSQL + @"SB_VPID2=" + SQL.SQLString(strNeueVPID) + @",";
            }

            if (GridTerminVerkauf.Rows.Count > 0)
            {
                UserEntityView terminVerkauf = GridTerminVerkauf.Rows[0].DataBoundItem as UserEntityView;
                sSQL = sSQL + @"SB_VPID1=" + SQL.SQLString(terminVerkauf.VPID) + @",";
                strNeueVPID = SQL.ToStr(terminVerkauf.VPID);
            }
            else
            {
                // Empty TV inherits the WB value, or the EL value if WB was empty as well.
                sSQL = sSQL + @"SB_VPID1=" + SQL.SQLString(strNeueVPID) + @",";
            }

            if (GridMitarbeiter.Rows.Count > 0)
            {
                UserEntityView mitarbeiter = GridMitarbeiter.Rows[0].DataBoundItem as UserEntityView;
                sSQL = sSQL + @"VPID=" + SQL.SQLString(mitarbeiter.VPID) + @"";
            }
            else
            {
                // Empty MA inherits the lowest filled level above it.
                sSQL = sSQL + @"VPID=" + SQL.SQLString(strNeueVPID) + @"";
            }

            // zum Schluß noch den eigenen Benutzer anhängen
            sSQL = sSQL + @",CB_VPID=" + SQL.SQLString(strCurrToVPID) + @",MDatum=getdate()";

            SQL.ExecuteSQL(sSQL);

            // Copies IDUser into IIDUser with the current date for the strCurrToVPID user; the
            // list is then reloaded.
            sSQL = @"UPDATE tbl_Users SET IIDUser=IDUser,DatumIID=getdate() WHERE VPID=" + SQL.SQLString(strCurrToVPID);
            SQL.ExecuteSQL(sSQL);
            LoadListe();
        }

        /// <summary>
        /// Validates the two member rows, derives the current type from the data and the target
        /// type from iIDUserGrp, and asks for confirmation. It then updates the Firmenstempel
        /// before any SQL runs.
        /// </summary>
        private void btnVertriebshierarchieAendern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string strSQL;
            // The subselect maps strVIPD to its IDUser, so both member rows of that user are
            // returned.
            strSQL = @"SELECT * FROM Tbl_Mitglieder WHERE IDUser=(Select IDUser from tbl_users where vpid=" + _sqlExecuter.SQLString(strVIPD) + " )";
            DataTable mitglieder = _sqlExecuter.GetDataTable(strSQL);

            // Prüfen, ob der Benutzer nicht gerade geändert wird...
            if (!CheckVikZwischespeicher(mitglieder))
                return;

            // Aktuelle Hierarchie ermitteln
            VpTyp? aktuelleHierarchie = GetAktuelleHierarchie(mitglieder);

            // The target comes from the group given to InitForm, not from anything picked in the
            // grids.
            VpTyp? neuerVkTyp = ConvertUserGroupToVPTyp((enumUserGroups)iIDUserGrp);

            if (neuerVkTyp is null || aktuelleHierarchie is null)
            {
                MessageBoxLanneno.ShowErrorMessage("Beide Vertriebshierarchien konnten nicht ermittelt werden");
                return;
            }

            if (MessageBoxLanneno.ShowQuestionMessage(
                $@"Soll der Benutzer von Hierarchie {aktuelleHierarchie.ToString()} in die Neue Hierarchie {neuerVkTyp.ToString()} verschoben werden?") 
                == DialogResult.No)
                return;

            // Common SET prefix. Each branch appends its vtid clause and WHERE, so the tbl_users
            // update also records the current user's ID in UIDST.
            string strUpdateST = @"UPDATE tbl_users SET UIDST=" + Program.GetIDUser().ToString() + ",";
            string strWhereUser, strWhereAnlage;

            var updateStempel = kundeClient.UpdateFirmenstempel(new UpdateFirmenstempelRequest
            {
                AktuelleVertriebshierarchie = aktuelleHierarchie.Value,
                NeueVertriebshierarchie = neuerVkTyp.Value,
                VPID = strVIPD
            });

            // A stamp error stops the method before any table is updated.
            if (updateStempel.IsError)
            {
                MessageBoxLanneno.ShowErrorMessage("Firmenstempel konnte nicht geändert werden");
                return;
            }

            // Only five from/to pairs have SQL below. Any other pair, for example Tm to Team,
            // updates no table here and still reaches the closing info message.
            if (aktuelleHierarchie == VpTyp.Archiv && neuerVkTyp == VpTyp.Tmk)
            {
                // Coming from Archiv, only the user row changes; tbl_vp_kz, tbl_vp_burgst and
                // tbl_gda_power2go are left as they are.
                strWhereUser = @"vtid=2 WHERE vpid=" + _sqlExecuter.SQLString(strVIPD);
                strSQL = strUpdateST + strWhereUser + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
            }
            else if (aktuelleHierarchie == VpTyp.Tmk && neuerVkTyp == VpTyp.Tmk)
            {
                strWhereUser = @"vtid=2 WHERE vpid=" + _sqlExecuter.SQLString(strVIPD);
                // Matches rows where either anlage column holds this VPID. The leading space keeps
                // the WHERE apart from the preceding SET list.
                strWhereAnlage = @" WHERE anlage_vpid1=" + _sqlExecuter.SQLString(strVIPD) + @" OR anlage_vpid2=" + _sqlExecuter.SQLString(strVIPD);
                strSQL = strUpdateST + strWhereUser + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                // CB_VPID1 and CB_VPID2 come from SB_VPID2 and SB_VPID3 of row 0, while
                // GetAktuelleHierarchie inspected row 1.
                strSQL = @"UPDATE tbl_vp_kz SET CB_VPID1=" + _sqlExecuter.SQLString(mitglieder.Rows[0][@"SB_VPID2"]) +
                    @",CB_VPID2=" + _sqlExecuter.SQLString(mitglieder.Rows[0][@"SB_VPID3"]) +
                    @",vtid=2" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                strSQL = @"UPDATE tbl_vp_burgst SET vtid=2" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                strSQL = @"UPDATE tbl_gda_power2go SET vtid=2" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
            }
            else if (aktuelleHierarchie == VpTyp.Tmk && neuerVkTyp == VpTyp.Team)
            {
                // Same four statements as the Tmk to Tmk branch, with vtid 14 instead of 2.
                strWhereUser = @"vtid=14 WHERE vpid=" + _sqlExecuter.SQLString(strVIPD);
                strWhereAnlage = @" WHERE anlage_vpid1=" + _sqlExecuter.SQLString(strVIPD) + @" OR anlage_vpid2=" + _sqlExecuter.SQLString(strVIPD);
                strSQL = strUpdateST + strWhereUser + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                strSQL = @"UPDATE tbl_vp_kz SET CB_VPID1=" + _sqlExecuter.SQLString(mitglieder.Rows[0][@"SB_VPID2"]) +
                    @",CB_VPID2=" + _sqlExecuter.SQLString(mitglieder.Rows[0][@"SB_VPID3"]) +
                    @",vtid=14" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                strSQL = @"UPDATE tbl_vp_burgst SET vtid=14" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                strSQL = @"UPDATE tbl_gda_power2go SET vtid=14" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
            }
            else if (aktuelleHierarchie == VpTyp.Team && neuerVkTyp == VpTyp.Team)
            {
                strWhereUser = @"vtid=14 WHERE vpid=" + _sqlExecuter.SQLString(strVIPD);
                strWhereAnlage = @" WHERE anlage_vpid1=" + _sqlExecuter.SQLString(strVIPD) + @" OR anlage_vpid2=" + _sqlExecuter.SQLString(strVIPD);
                strSQL = strUpdateST + strWhereUser + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                // The Team branches leave CB_VPID1 unchanged and refresh only CB_VPID2 from row
                // 0's SB_VPID3.
                strSQL = @"UPDATE tbl_vp_kz SET CB_VPID2=" + _sqlExecuter.SQLString(mitglieder.Rows[0][@"SB_VPID3"]) +
                    @",vtid=14" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                strSQL = @"UPDATE tbl_vp_burgst SET vtid=14" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                strSQL = @"UPDATE tbl_gda_power2go SET vtid=14" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
            }
            else if (aktuelleHierarchie == VpTyp.Team && neuerVkTyp == VpTyp.Tm)
            {
                // Same sequence as the Team to Team branch, with vtid 7.
                strWhereUser = @"vtid=7 WHERE vpid=" + _sqlExecuter.SQLString(strVIPD);
                strWhereAnlage = @" WHERE anlage_vpid1=" + _sqlExecuter.SQLString(strVIPD) + @" OR anlage_vpid2=" + _sqlExecuter.SQLString(strVIPD);
                strSQL = strUpdateST + strWhereUser + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                strSQL = @"UPDATE tbl_vp_kz SET CB_VPID2=" + _sqlExecuter.SQLString(mitglieder.Rows[0][@"SB_VPID3"]) +
                    @",vtid=7" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                strSQL = @"UPDATE tbl_vp_burgst SET vtid=7" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
                strSQL = @"UPDATE tbl_gda_power2go SET vtid=7" + strWhereAnlage + ";";
                _sqlExecuter.ExecuteSQL(strSQL);
            }

            // Shown for every pair that got past confirmation and the stamp update, including
            // pairs that have no SQL branch.
            lanneno.Manager.MessageBoxLanneno.ShowInfoMessage("Änderungen wurden gespeichert");
        }

        /// <summary>
        /// Bearbeiten runs first to refill the candidate lists, then ZuordnungenLeeren empties the
        /// selected grids, so a new entry always starts with no selections.
        /// </summary>
        private void cneAllesHinzufuegen_Click(object sender, EventArgs e)
        {
            strMode = "Hinzufuegen";
            strCurrToVPID = "";
            
            Bearbeiten();
            ZuordnungenLeeren();
        }

        /// <summary>
        /// The order is the reverse of Neu: the selected grids are cleared first, then Bearbeiten
        /// loads the stored selections for this row's VPID.
        /// </summary>
        private void cneBearbeiten_Click(object sender, EventArgs e)
        {
            strMode = "Bearbeiten";
            rowCurrent = GridUser.CurrentRow;
            strCurrToVPID = rowCurrent.Cells["VPID"].Value.ToString();
            ZuordnungenLeeren();
            Bearbeiten();
        }

        /// <summary>
        /// Asks before deleting. It deletes by the current GridUser row's VPID cell, clears
        /// strCurrToVPID and reloads the list.
        /// </summary>
        private void cneLoeschen_Click(object sender, EventArgs e)
        {
            if (MessageBoxLanneno.ShowExclamationMessage("Möchten Sie diese Zuordnung wirklich löschen?") == DialogResult.No)
                return;
            rowCurrent = GridUser.CurrentRow;
            SqlExecuter SQL = new SqlExecuter();
            string sSQL = @"DELETE FROM Tbl_Mitglieder WHERE IDUser=" + SQL.SQLString(rowCurrent.Cells["VPID"].Value?.ToString());
            SQL.ExecuteSQL(sSQL);
            strCurrToVPID = "";
            LoadListe();
        }

        /// <summary>
        /// Each &gt; button passes the selected grid first and the candidate grid second to the
        /// shared helper; the matching &lt; button passes the same pair swapped.
        /// </summary>
        private void cneMAHinzufuegen_Click(object sender, EventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridMitarbeiter, GridMitarbeiterAdd);
        }

        private void cneMAEntfernen_Click(object sender, EventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridMitarbeiterAdd, GridMitarbeiter);
        }

        private void btnTVHinzufuegen_Click(object sender, EventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridTerminVerkauf, GridTerminVerkaufAdd);
        }

        private void btnTVEntfernen_Click(object sender, EventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridTerminVerkaufAdd, GridTerminVerkauf);
        }

        private void btnWHinzufuegen_Click(object sender, EventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridWerber, GridWerberAdd);
        }

        private void btnWEntfernen_Click(object sender, EventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridWerberAdd, GridWerber);
        }

        private void btnELHinzufuegen_Click(object sender, EventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridEinsatzleiter, GridEinsatzleiterAdd);
        }

        private void btnELEntfernen_Click(object sender, EventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridEinsatzleiterAdd, GridEinsatzleiter);
        }

        /// <summary>
        /// The designer attaches this handler to GridMitarbeiterAdd.CellDoubleClick, so a
        /// double-click in the candidate list does what the &gt; button does. Every ...Add handler
        /// is likewise attached to the selected grid of its page.
        /// </summary>
        private void GridMitarbeiter_DoubleClick(object sender, GridViewCellEventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridMitarbeiter, GridMitarbeiterAdd);
        }

        private void GridMitarbeiterAdd_DoubleClick(object sender, GridViewCellEventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridMitarbeiterAdd, GridMitarbeiter);
        }

        private void GridWerber_DoubleClick(object sender, GridViewCellEventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridWerber, GridWerberAdd);
        }

        private void GridWerberAdd_DoubleClick(object sender, GridViewCellEventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridWerberAdd, GridWerber);
        }

        private void GridTerminVerkauf_DoubleClick(object sender, GridViewCellEventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridTerminVerkauf, GridTerminVerkaufAdd);
        }

        private void GridTerminVerkaufAdd_DoubleClick(object sender, GridViewCellEventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridTerminVerkaufAdd, GridTerminVerkauf);
        }

        private void GridEinsatzleiter_DoubleClick(object sender, GridViewCellEventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridEinsatzleiter, GridEinsatzleiterAdd);
        }

        private void GridEinsatzleiterAdd_DoubleClick(object sender, GridViewCellEventArgs e)
        {
            GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(GridEinsatzleiterAdd, GridEinsatzleiter);
        }

        #endregion

        #region "Properties"
        /// <summary>
        /// Has to be called before the form loads, because Load and every later query read strVIPD.
        /// </summary>
        public void InitForm(int iIDUserGrp, string strVIPD)
        {
            this.iIDUserGrp = iIDUserGrp;
            this.strVIPD = strVIPD;
        }
        #endregion

        #region "Methods"

        /// <summary>
        /// Shows only non-archived vw_Users rows with strVIPD's VPID and one of the listed
        /// userGroup_IDs, then refreshes the menu state.
        /// </summary>
        private void LoadListe()
        {
            DataTable mitglieder;
            string strSQL;
            strSQL = @"SELECT * FROM vw_Users WHERE Archiv=0 AND VPID=" + _sqlExecuter.SQLString(strVIPD) + " AND userGroup_ID IN (3,4,12,13,16)";
            mitglieder = SqlAccessor.GetDataTable(strSQL);

            GridUser.DataSource = mitglieder;
            CheckSelectedGridRows();
        }

        /// <summary>
        /// Reads the Tbl_Mitglieder row whose IDUser equals strCurrToVPID. Each candidate grid gets
        /// non-archived users not flagged for the other three roles; the WB list admits one more
        /// userGroup_ID. Each selected grid gets the user named in its column: VPID for MA,
        /// SB_VPID1 for TV, SB_VPID2 for WB, SB_VPID3 for EL.
        /// </summary>
        private void Bearbeiten()
        {
            DataTable dt;

            string strSQL;
            rowCurrent = GridUser.CurrentRow;
            strSQL = @"SELECT * FROM Tbl_Mitglieder WHERE IDUser=" + _sqlExecuter.SQLString(strCurrToVPID);

            dt = SqlAccessor.GetDataTable(strSQL);

            // Mitarbeiter ohne Zuordng.
            GridMitarbeiterAdd.DataSource = GetListe("WHERE Werber=0 AND Terminverkauf=0 AND Einsatzleiter=0 AND Archiv=0 AND userGroup_ID IN (3,4,12,13)");
            //Benutzer mit Mitarbeiter Mitglied
            GetSelectedIndex("VPID", dt, GridMitarbeiter);

            //Benutzer mit Terminverkauf Mitglied
            GridTerminVerkaufAdd.DataSource = GetListe("WHERE Mitarbeiter=0 AND Einsatzleiter=0 AND Werber=0 AND Archiv=0 AND userGroup_ID IN (3,4,12,13)");
            GetSelectedIndex("SB_VPID1", dt, GridTerminVerkauf);

            //Benutzer mit Werber Mitglied
            GridWerberAdd.DataSource = GetListe("WHERE Mitarbeiter=0 AND Terminverkauf=0 AND Einsatzleiter=0 AND Archiv=0 AND userGroup_ID IN (3,4,12,13,15)");
            GetSelectedIndex("SB_VPID2", dt, GridWerber);

            //Benutzer mit Einsatzleiter Mitglied
            GridEinsatzleiterAdd.DataSource = GetListe("WHERE Mitarbeiter=0 AND Terminverkauf=0 AND Werber=0 AND Archiv=0 AND userGroup_ID IN (3,4,12,13)");
            GetSelectedIndex("SB_VPID3", dt, GridEinsatzleiter);
        }

        /// <summary>
        /// Unbinds only the four selected grids; the candidate grids keep their data until
        /// Bearbeiten reloads them.
        /// </summary>
        private void ZuordnungenLeeren()
        {
            GridMitarbeiter.DataSource = null;
            GridEinsatzleiter.DataSource = null;
            GridTerminVerkauf.DataSource = null;
            GridWerber.DataSource = null;
        }


        /// <summary>
        /// Requires exactly two member rows. If VPID and SB_VPID1 to SB_VPID3 are equal in both,
        /// there is nothing to apply. Either failure shows a message and returns false, so the
        /// caller only returns.
        /// </summary>
        private bool CheckVikZwischespeicher(DataTable mitglieder)
        {
            if (mitglieder.Rows.Count != 2)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte zuerst Benutzer positionieren");
                return false;
            }

            if (_sqlExecuter.ToStr(mitglieder.Rows[0]["VPID"]) == _sqlExecuter.ToStr(mitglieder.Rows[1]["VPID"]) &&
                _sqlExecuter.ToStr(mitglieder.Rows[0]["SB_VPID1"]) == _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID1"]) &&
                _sqlExecuter.ToStr(mitglieder.Rows[0]["SB_VPID2"]) == _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID2"]) &&
                _sqlExecuter.ToStr(mitglieder.Rows[0]["SB_VPID3"]) == _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID3"]))
            {
                MessageBoxLanneno.ShowExclamationMessage("Keine Änderungen gemacht");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Classifies row 1 by how far VPID repeats up the chain, comparing ToStr values. X,Y,..
        /// (VPID differs from SB_VPID1) gives Archiv. X,X,Y gives Tmk. X,X,X,Z gives Team. X,X,X,X
        /// gives Tm.
        /// </summary>
        private VpTyp? GetAktuelleHierarchie(DataTable mitglieder)
        {
            if (_sqlExecuter.ToStr(mitglieder.Rows[1]["VPID"]) != _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID1"]))
                return VpTyp.Archiv;

            if (_sqlExecuter.ToStr(mitglieder.Rows[1]["VPID"]) == _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID1"]) &&
                _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID1"]) != _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID2"]))
                return VpTyp.Tmk;

            if (_sqlExecuter.ToStr(mitglieder.Rows[1]["VPID"]) == _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID1"]) &&
                _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID1"]) == _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID2"]) &&
                _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID2"]) != _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID3"]))
                return VpTyp.Team;

            if (_sqlExecuter.ToStr(mitglieder.Rows[1]["VPID"]) == _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID1"]) &&
                _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID1"]) == _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID2"]) &&
                _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID2"]) == _sqlExecuter.ToStr(mitglieder.Rows[1]["SB_VPID3"]))
                return VpTyp.Tm;

            return null;
        }

        /// <summary>
        /// Groups without a case return null, and the caller then shows an error and stops.
        /// </summary>
        private VpTyp? ConvertUserGroupToVPTyp(enumUserGroups userGroups)
        {
            switch (userGroups)
            {
                case enumUserGroups.Admin:
                    return VpTyp.Archiv;
                case enumUserGroups.Supervisor:
                    return VpTyp.Tmk;

                case enumUserGroups.Teamleader:
                    return VpTyp.Team;
                case enumUserGroups.User:
                    return VpTyp.Tm;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Bearbeiten and Löschen are enabled only while GridUser has a selected row. This is
        /// evaluated on load and after each LoadListe.
        /// </summary>
        private void CheckSelectedGridRows()
        {
            bool enableControls = this.GridUser.SelectedRows.Count > 0;
            cneBearbeiten.Enabled = enableControls;
            cneLoeschen.Enabled = enableControls;
        }

        /// <summary>
        /// A null or empty table, or a blank value, leaves the target grid as it was; only
        /// ZuordnungenLeeren empties it. Only the first row of ds is read.
        /// </summary>
        private void GetSelectedIndex(string strSpalte, DataTable ds, LannenoRadGridView grdFilled)
        {
            if (ds == null || ds.Rows.Count == 0)
                return;

            var mitgliedIDUsers = ds?.Rows[0][strSpalte].ToString();

            if (!string.IsNullOrWhiteSpace(mitgliedIDUsers))
            {
                grdFilled.DataSource = GetListe("WHERE Archiv=0 AND VPID=" + clsConvertor.SqlStr((object)mitgliedIDUsers));
            }
        }

        /// <summary>
        /// Callers pass a complete WHERE clause. Results come back sorted by Nachname, then
        /// Vorname.
        /// </summary>
        private List<UserEntityView> GetListe(string strWhere)
        {
            return SqlAccessor.GetList<UserEntityView>("SELECT * FROM vw_Users " + strWhere + " ORDER BY Nachname,Vorname");
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Designer"
        /// <summary>
        /// Builds the layout and wires all events, including the crossed CellDoubleClick handlers
        /// and the initial EL page that Load later overrides.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition5 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition6 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition7 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition8 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition9 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnSpeichern = new Telerik.WinControls.UI.RadButton();
            this.btnVertriebshierarchieAendern = new Telerik.WinControls.UI.RadButton();
            this.btnSchliessen = new Telerik.WinControls.UI.RadButton();
            this.grpBenutzer = new Telerik.WinControls.UI.RadGroupBox();
            this.GridUser = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.cneAllesHinzufuegen = new System.Windows.Forms.ToolStripMenuItem();
            this.cneBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.cneLoeschen = new System.Windows.Forms.ToolStripMenuItem();
            this.pageEinsatzleiter = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnELEntfernen = new Telerik.WinControls.UI.RadButton();
            this.btnELHinzufuegen = new Telerik.WinControls.UI.RadButton();
            this.lblELAusgewaehlt = new Telerik.WinControls.UI.RadLabel();
            this.GridEinsatzleiter = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.GridEinsatzleiterAdd = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.lblELAlle = new Telerik.WinControls.UI.RadLabel();
            this.pageWerber = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnWEntfernen = new Telerik.WinControls.UI.RadButton();
            this.btnWHinzufuegen = new Telerik.WinControls.UI.RadButton();
            this.lblWAusgewaehlt = new Telerik.WinControls.UI.RadLabel();
            this.GridWerber = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.GridWerberAdd = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.lblWAlle = new Telerik.WinControls.UI.RadLabel();
            this.pageTerminVerkauf = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnTVEntfernen = new Telerik.WinControls.UI.RadButton();
            this.btnTVHinzufuegen = new Telerik.WinControls.UI.RadButton();
            this.lblTVAusgewaehlt = new Telerik.WinControls.UI.RadLabel();
            this.GridTerminVerkauf = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.GridTerminVerkaufAdd = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.lblTVAlle = new Telerik.WinControls.UI.RadLabel();
            this.pageMitarbeiter = new Telerik.WinControls.UI.RadPageViewPage();
            this.cneMAEntfernen = new Telerik.WinControls.UI.RadButton();
            this.cneMAHinzufuegen = new Telerik.WinControls.UI.RadButton();
            this.lblMAAusgewaehlt = new Telerik.WinControls.UI.RadLabel();
            this.GridMitarbeiter = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.GridMitarbeiterAdd = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.lblMAAlle = new Telerik.WinControls.UI.RadLabel();
            this.pageViewZuordnung = new Telerik.WinControls.UI.RadPageView();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVertriebshierarchieAendern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSchliessen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBenutzer)).BeginInit();
            this.grpBenutzer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridUser.MasterTemplate)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.pageEinsatzleiter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnELEntfernen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnELHinzufuegen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblELAusgewaehlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEinsatzleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEinsatzleiter.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEinsatzleiterAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEinsatzleiterAdd.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblELAlle)).BeginInit();
            this.pageWerber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnWEntfernen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWHinzufuegen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWAusgewaehlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridWerber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridWerber.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridWerberAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridWerberAdd.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWAlle)).BeginInit();
            this.pageTerminVerkauf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTVEntfernen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTVHinzufuegen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTVAusgewaehlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTerminVerkauf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTerminVerkauf.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTerminVerkaufAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTerminVerkaufAdd.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTVAlle)).BeginInit();
            this.pageMitarbeiter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cneMAEntfernen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cneMAHinzufuegen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMAAusgewaehlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMitarbeiter.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMitarbeiterAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMitarbeiterAdd.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMAAlle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewZuordnung)).BeginInit();
            this.pageViewZuordnung.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(405, 575);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(165, 28);
            this.btnSpeichern.TabIndex = 2;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnVertriebshierarchieAendern
            // 
            this.btnVertriebshierarchieAendern.Location = new System.Drawing.Point(576, 575);
            this.btnVertriebshierarchieAendern.Name = "btnVertriebshierarchieAendern";
            this.btnVertriebshierarchieAendern.Size = new System.Drawing.Size(165, 28);
            this.btnVertriebshierarchieAendern.TabIndex = 3;
            this.btnVertriebshierarchieAendern.Text = "Hierarchie ändern";
            this.btnVertriebshierarchieAendern.Click += new System.EventHandler(this.btnVertriebshierarchieAendern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Location = new System.Drawing.Point(747, 575);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(165, 28);
            this.btnSchliessen.TabIndex = 4;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // grpBenutzer
            // 
            this.grpBenutzer.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpBenutzer.Controls.Add(this.GridUser);
            this.grpBenutzer.Controls.Add(this.menuStrip);
            this.grpBenutzer.HeaderText = "Benutzer";
            this.grpBenutzer.Location = new System.Drawing.Point(12, 12);
            this.grpBenutzer.Name = "grpBenutzer";
            this.grpBenutzer.Size = new System.Drawing.Size(902, 241);
            this.grpBenutzer.TabIndex = 0;
            this.grpBenutzer.Text = "Benutzer";
            // 
            // GridUser
            // 
            this.GridUser.AutoLayout = false;
            this.GridUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridUser.HierachyLevel = 0;
            this.GridUser.IDColumnName = null;
            this.GridUser.Location = new System.Drawing.Point(2, 42);
            // 
            // 
            // 
            this.GridUser.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.GridUser.MasterTemplate.AllowAddNewRow = false;
            this.GridUser.MasterTemplate.AllowDeleteRow = false;
            this.GridUser.MasterTemplate.AllowEditRow = false;
            this.GridUser.MasterTemplate.AllowRowResize = false;
            this.GridUser.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.GridUser.MasterTemplate.EnableFiltering = true;
            this.GridUser.MasterTemplate.EnableGrouping = false;
            this.GridUser.MasterTemplate.MultiSelect = true;
            this.GridUser.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.GridUser.Name = "GridUser";
            this.GridUser.ReadOnly = true;
            this.GridUser.SelectedTemplate = null;
            this.GridUser.ShowAssignedColumnsOnly = false;
            this.GridUser.Size = new System.Drawing.Size(898, 197);
            this.GridUser.TabIndex = 1;
            this.GridUser.TitleText = "";
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.White;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cneAllesHinzufuegen,
            this.cneBearbeiten,
            this.cneLoeschen});
            this.menuStrip.Location = new System.Drawing.Point(2, 18);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(898, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // cneAllesHinzufuegen
            // 
            this.cneAllesHinzufuegen.Image = Properties.Resources.plus_circle_duotone_16;
            this.cneAllesHinzufuegen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.cneAllesHinzufuegen.Name = "cneAllesHinzufuegen";
            this.cneAllesHinzufuegen.Size = new System.Drawing.Size(57, 20);
            this.cneAllesHinzufuegen.Text = "Neu";
            this.cneAllesHinzufuegen.Click += new System.EventHandler(this.cneAllesHinzufuegen_Click);
            // 
            // cneBearbeiten
            // 
            this.cneBearbeiten.Enabled = false;
            this.cneBearbeiten.Image = Properties.Resources.edit_duotone_16;
            this.cneBearbeiten.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.cneBearbeiten.Name = "cneBearbeiten";
            this.cneBearbeiten.Size = new System.Drawing.Size(91, 20);
            this.cneBearbeiten.Text = "Bearbeiten";
            this.cneBearbeiten.Click += new System.EventHandler(this.cneBearbeiten_Click);
            // 
            // cneLoeschen
            // 
            this.cneLoeschen.Enabled = false;
            this.cneLoeschen.Image = Properties.Resources.trash_alt_duotone_16;
            this.cneLoeschen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.cneLoeschen.Name = "cneLoeschen";
            this.cneLoeschen.Size = new System.Drawing.Size(79, 20);
            this.cneLoeschen.Text = "Löschen";
            this.cneLoeschen.Click += new System.EventHandler(this.cneLoeschen_Click);
            // 
            // pageEinsatzleiter
            // 
            this.pageEinsatzleiter.Controls.Add(this.btnELEntfernen);
            this.pageEinsatzleiter.Controls.Add(this.btnELHinzufuegen);
            this.pageEinsatzleiter.Controls.Add(this.lblELAusgewaehlt);
            this.pageEinsatzleiter.Controls.Add(this.GridEinsatzleiter);
            this.pageEinsatzleiter.Controls.Add(this.GridEinsatzleiterAdd);
            this.pageEinsatzleiter.Controls.Add(this.lblELAlle);
            this.pageEinsatzleiter.ItemSize = new System.Drawing.SizeF(36F, 28F);
            this.pageEinsatzleiter.Location = new System.Drawing.Point(10, 37);
            this.pageEinsatzleiter.Name = "pageEinsatzleiter";
            this.pageEinsatzleiter.Size = new System.Drawing.Size(877, 253);
            this.pageEinsatzleiter.Text = "EL";
            // 
            // btnELEntfernen
            // 
            this.btnELEntfernen.Location = new System.Drawing.Point(416, 151);
            this.btnELEntfernen.Name = "btnELEntfernen";
            this.btnELEntfernen.Size = new System.Drawing.Size(45, 30);
            this.btnELEntfernen.TabIndex = 43;
            this.btnELEntfernen.Text = "<";
            this.btnELEntfernen.Click += new System.EventHandler(this.btnELEntfernen_Click);
            // 
            // btnELHinzufuegen
            // 
            this.btnELHinzufuegen.Location = new System.Drawing.Point(416, 101);
            this.btnELHinzufuegen.Name = "btnELHinzufuegen";
            this.btnELHinzufuegen.Size = new System.Drawing.Size(45, 30);
            this.btnELHinzufuegen.TabIndex = 42;
            this.btnELHinzufuegen.Text = ">";
            this.btnELHinzufuegen.Click += new System.EventHandler(this.btnELHinzufuegen_Click);
            // 
            // lblELAusgewaehlt
            // 
            this.lblELAusgewaehlt.Location = new System.Drawing.Point(488, 10);
            this.lblELAusgewaehlt.Name = "lblELAusgewaehlt";
            this.lblELAusgewaehlt.Size = new System.Drawing.Size(71, 18);
            this.lblELAusgewaehlt.TabIndex = 41;
            this.lblELAusgewaehlt.Text = "Ausgewählt";
            // 
            // GridEinsatzleiter
            // 
            this.GridEinsatzleiter.AutoLayout = false;
            this.GridEinsatzleiter.HierachyLevel = 0;
            this.GridEinsatzleiter.IDColumnName = null;
            this.GridEinsatzleiter.Location = new System.Drawing.Point(488, 34);
            // 
            // 
            // 
            this.GridEinsatzleiter.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.GridEinsatzleiter.MasterTemplate.AllowAddNewRow = false;
            this.GridEinsatzleiter.MasterTemplate.AllowDeleteRow = false;
            this.GridEinsatzleiter.MasterTemplate.AllowEditRow = false;
            this.GridEinsatzleiter.MasterTemplate.AllowRowResize = false;
            this.GridEinsatzleiter.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.GridEinsatzleiter.MasterTemplate.EnableFiltering = true;
            this.GridEinsatzleiter.MasterTemplate.EnableGrouping = false;
            this.GridEinsatzleiter.MasterTemplate.MultiSelect = true;
            this.GridEinsatzleiter.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.GridEinsatzleiter.Name = "GridEinsatzleiter";
            this.GridEinsatzleiter.SelectedTemplate = null;
            this.GridEinsatzleiter.ShowAssignedColumnsOnly = false;
            this.GridEinsatzleiter.Size = new System.Drawing.Size(385, 206);
            this.GridEinsatzleiter.TabIndex = 40;
            this.GridEinsatzleiter.TitleText = "";
            this.GridEinsatzleiter.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridEinsatzleiterAdd_DoubleClick);
            // 
            // GridEinsatzleiterAdd
            // 
            this.GridEinsatzleiterAdd.AutoLayout = false;
            this.GridEinsatzleiterAdd.HierachyLevel = 0;
            this.GridEinsatzleiterAdd.IDColumnName = null;
            this.GridEinsatzleiterAdd.Location = new System.Drawing.Point(6, 34);
            // 
            // 
            // 
            this.GridEinsatzleiterAdd.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.GridEinsatzleiterAdd.MasterTemplate.AllowAddNewRow = false;
            this.GridEinsatzleiterAdd.MasterTemplate.AllowDeleteRow = false;
            this.GridEinsatzleiterAdd.MasterTemplate.AllowEditRow = false;
            this.GridEinsatzleiterAdd.MasterTemplate.AllowRowResize = false;
            this.GridEinsatzleiterAdd.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.GridEinsatzleiterAdd.MasterTemplate.EnableFiltering = true;
            this.GridEinsatzleiterAdd.MasterTemplate.EnableGrouping = false;
            this.GridEinsatzleiterAdd.MasterTemplate.MultiSelect = true;
            this.GridEinsatzleiterAdd.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.GridEinsatzleiterAdd.Name = "GridEinsatzleiterAdd";
            this.GridEinsatzleiterAdd.SelectedTemplate = null;
            this.GridEinsatzleiterAdd.ShowAssignedColumnsOnly = false;
            this.GridEinsatzleiterAdd.Size = new System.Drawing.Size(385, 206);
            this.GridEinsatzleiterAdd.TabIndex = 39;
            this.GridEinsatzleiterAdd.TitleText = "";
            this.GridEinsatzleiterAdd.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridEinsatzleiter_DoubleClick);
            // 
            // lblELAlle
            // 
            this.lblELAlle.Location = new System.Drawing.Point(6, 9);
            this.lblELAlle.Name = "lblELAlle";
            this.lblELAlle.Size = new System.Drawing.Size(26, 18);
            this.lblELAlle.TabIndex = 38;
            this.lblELAlle.Text = "Alle";
            // 
            // pageWerber
            // 
            this.pageWerber.Controls.Add(this.btnWEntfernen);
            this.pageWerber.Controls.Add(this.btnWHinzufuegen);
            this.pageWerber.Controls.Add(this.lblWAusgewaehlt);
            this.pageWerber.Controls.Add(this.GridWerber);
            this.pageWerber.Controls.Add(this.GridWerberAdd);
            this.pageWerber.Controls.Add(this.lblWAlle);
            this.pageWerber.ItemSize = new System.Drawing.SizeF(36F, 28F);
            this.pageWerber.Location = new System.Drawing.Point(10, 37);
            this.pageWerber.Name = "pageWerber";
            this.pageWerber.Size = new System.Drawing.Size(877, 253);
            this.pageWerber.Text = "WB";
            // 
            // btnWEntfernen
            // 
            this.btnWEntfernen.Location = new System.Drawing.Point(416, 151);
            this.btnWEntfernen.Name = "btnWEntfernen";
            this.btnWEntfernen.Size = new System.Drawing.Size(45, 30);
            this.btnWEntfernen.TabIndex = 37;
            this.btnWEntfernen.Text = "<";
            this.btnWEntfernen.Click += new System.EventHandler(this.btnWEntfernen_Click);
            // 
            // btnWHinzufuegen
            // 
            this.btnWHinzufuegen.Location = new System.Drawing.Point(416, 101);
            this.btnWHinzufuegen.Name = "btnWHinzufuegen";
            this.btnWHinzufuegen.Size = new System.Drawing.Size(45, 30);
            this.btnWHinzufuegen.TabIndex = 36;
            this.btnWHinzufuegen.Text = ">";
            this.btnWHinzufuegen.Click += new System.EventHandler(this.btnWHinzufuegen_Click);
            // 
            // lblWAusgewaehlt
            // 
            this.lblWAusgewaehlt.Location = new System.Drawing.Point(488, 10);
            this.lblWAusgewaehlt.Name = "lblWAusgewaehlt";
            this.lblWAusgewaehlt.Size = new System.Drawing.Size(71, 18);
            this.lblWAusgewaehlt.TabIndex = 35;
            this.lblWAusgewaehlt.Text = "Ausgewählt";
            // 
            // GridWerber
            // 
            this.GridWerber.AutoLayout = false;
            this.GridWerber.HierachyLevel = 0;
            this.GridWerber.IDColumnName = null;
            this.GridWerber.Location = new System.Drawing.Point(488, 34);
            // 
            // 
            // 
            this.GridWerber.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.GridWerber.MasterTemplate.AllowAddNewRow = false;
            this.GridWerber.MasterTemplate.AllowDeleteRow = false;
            this.GridWerber.MasterTemplate.AllowEditRow = false;
            this.GridWerber.MasterTemplate.AllowRowResize = false;
            this.GridWerber.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.GridWerber.MasterTemplate.EnableFiltering = true;
            this.GridWerber.MasterTemplate.EnableGrouping = false;
            this.GridWerber.MasterTemplate.MultiSelect = true;
            this.GridWerber.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.GridWerber.Name = "GridWerber";
            this.GridWerber.SelectedTemplate = null;
            this.GridWerber.ShowAssignedColumnsOnly = false;
            this.GridWerber.Size = new System.Drawing.Size(385, 206);
            this.GridWerber.TabIndex = 34;
            this.GridWerber.TitleText = "";
            this.GridWerber.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridWerberAdd_DoubleClick);
            // 
            // GridWerberAdd
            // 
            this.GridWerberAdd.AutoLayout = false;
            this.GridWerberAdd.HierachyLevel = 0;
            this.GridWerberAdd.IDColumnName = null;
            this.GridWerberAdd.Location = new System.Drawing.Point(6, 34);
            // 
            // 
            // 
            this.GridWerberAdd.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.GridWerberAdd.MasterTemplate.AllowAddNewRow = false;
            this.GridWerberAdd.MasterTemplate.AllowDeleteRow = false;
            this.GridWerberAdd.MasterTemplate.AllowEditRow = false;
            this.GridWerberAdd.MasterTemplate.AllowRowResize = false;
            this.GridWerberAdd.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.GridWerberAdd.MasterTemplate.EnableFiltering = true;
            this.GridWerberAdd.MasterTemplate.EnableGrouping = false;
            this.GridWerberAdd.MasterTemplate.MultiSelect = true;
            this.GridWerberAdd.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.GridWerberAdd.Name = "GridWerberAdd";
            this.GridWerberAdd.SelectedTemplate = null;
            this.GridWerberAdd.ShowAssignedColumnsOnly = false;
            this.GridWerberAdd.Size = new System.Drawing.Size(385, 206);
            this.GridWerberAdd.TabIndex = 33;
            this.GridWerberAdd.TitleText = "";
            this.GridWerberAdd.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridWerber_DoubleClick);
            // 
            // lblWAlle
            // 
            this.lblWAlle.Location = new System.Drawing.Point(6, 9);
            this.lblWAlle.Name = "lblWAlle";
            this.lblWAlle.Size = new System.Drawing.Size(26, 18);
            this.lblWAlle.TabIndex = 32;
            this.lblWAlle.Text = "Alle";
            // 
            // pageTerminVerkauf
            // 
            this.pageTerminVerkauf.Controls.Add(this.btnTVEntfernen);
            this.pageTerminVerkauf.Controls.Add(this.btnTVHinzufuegen);
            this.pageTerminVerkauf.Controls.Add(this.lblTVAusgewaehlt);
            this.pageTerminVerkauf.Controls.Add(this.GridTerminVerkauf);
            this.pageTerminVerkauf.Controls.Add(this.GridTerminVerkaufAdd);
            this.pageTerminVerkauf.Controls.Add(this.lblTVAlle);
            this.pageTerminVerkauf.ItemSize = new System.Drawing.SizeF(33F, 28F);
            this.pageTerminVerkauf.Location = new System.Drawing.Point(10, 37);
            this.pageTerminVerkauf.Name = "pageTerminVerkauf";
            this.pageTerminVerkauf.Size = new System.Drawing.Size(877, 253);
            this.pageTerminVerkauf.Text = "TV";
            // 
            // btnTVEntfernen
            // 
            this.btnTVEntfernen.Location = new System.Drawing.Point(416, 151);
            this.btnTVEntfernen.Name = "btnTVEntfernen";
            this.btnTVEntfernen.Size = new System.Drawing.Size(45, 30);
            this.btnTVEntfernen.TabIndex = 31;
            this.btnTVEntfernen.Text = "<";
            this.btnTVEntfernen.Click += new System.EventHandler(this.btnTVEntfernen_Click);
            // 
            // btnTVHinzufuegen
            // 
            this.btnTVHinzufuegen.Location = new System.Drawing.Point(416, 101);
            this.btnTVHinzufuegen.Name = "btnTVHinzufuegen";
            this.btnTVHinzufuegen.Size = new System.Drawing.Size(45, 30);
            this.btnTVHinzufuegen.TabIndex = 30;
            this.btnTVHinzufuegen.Text = ">";
            this.btnTVHinzufuegen.Click += new System.EventHandler(this.btnTVHinzufuegen_Click);
            // 
            // lblTVAusgewaehlt
            // 
            this.lblTVAusgewaehlt.Location = new System.Drawing.Point(488, 10);
            this.lblTVAusgewaehlt.Name = "lblTVAusgewaehlt";
            this.lblTVAusgewaehlt.Size = new System.Drawing.Size(71, 18);
            this.lblTVAusgewaehlt.TabIndex = 29;
            this.lblTVAusgewaehlt.Text = "Ausgewählt";
            // 
            // GridTerminVerkauf
            // 
            this.GridTerminVerkauf.AutoLayout = false;
            this.GridTerminVerkauf.HierachyLevel = 0;
            this.GridTerminVerkauf.IDColumnName = null;
            this.GridTerminVerkauf.Location = new System.Drawing.Point(488, 34);
            // 
            // 
            // 
            this.GridTerminVerkauf.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.GridTerminVerkauf.MasterTemplate.AllowAddNewRow = false;
            this.GridTerminVerkauf.MasterTemplate.AllowDeleteRow = false;
            this.GridTerminVerkauf.MasterTemplate.AllowEditRow = false;
            this.GridTerminVerkauf.MasterTemplate.AllowRowResize = false;
            this.GridTerminVerkauf.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.GridTerminVerkauf.MasterTemplate.EnableFiltering = true;
            this.GridTerminVerkauf.MasterTemplate.EnableGrouping = false;
            this.GridTerminVerkauf.MasterTemplate.MultiSelect = true;
            this.GridTerminVerkauf.MasterTemplate.ViewDefinition = tableViewDefinition6;
            this.GridTerminVerkauf.Name = "GridTerminVerkauf";
            this.GridTerminVerkauf.SelectedTemplate = null;
            this.GridTerminVerkauf.ShowAssignedColumnsOnly = false;
            this.GridTerminVerkauf.Size = new System.Drawing.Size(385, 206);
            this.GridTerminVerkauf.TabIndex = 28;
            this.GridTerminVerkauf.TitleText = "";
            this.GridTerminVerkauf.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridTerminVerkaufAdd_DoubleClick);
            // 
            // GridTerminVerkaufAdd
            // 
            this.GridTerminVerkaufAdd.AutoLayout = false;
            this.GridTerminVerkaufAdd.HierachyLevel = 0;
            this.GridTerminVerkaufAdd.IDColumnName = null;
            this.GridTerminVerkaufAdd.Location = new System.Drawing.Point(6, 34);
            // 
            // 
            // 
            this.GridTerminVerkaufAdd.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.GridTerminVerkaufAdd.MasterTemplate.AllowAddNewRow = false;
            this.GridTerminVerkaufAdd.MasterTemplate.AllowDeleteRow = false;
            this.GridTerminVerkaufAdd.MasterTemplate.AllowEditRow = false;
            this.GridTerminVerkaufAdd.MasterTemplate.AllowRowResize = false;
            this.GridTerminVerkaufAdd.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.GridTerminVerkaufAdd.MasterTemplate.EnableFiltering = true;
            this.GridTerminVerkaufAdd.MasterTemplate.EnableGrouping = false;
            this.GridTerminVerkaufAdd.MasterTemplate.MultiSelect = true;
            this.GridTerminVerkaufAdd.MasterTemplate.ViewDefinition = tableViewDefinition7;
            this.GridTerminVerkaufAdd.Name = "GridTerminVerkaufAdd";
            this.GridTerminVerkaufAdd.SelectedTemplate = null;
            this.GridTerminVerkaufAdd.ShowAssignedColumnsOnly = false;
            this.GridTerminVerkaufAdd.Size = new System.Drawing.Size(385, 206);
            this.GridTerminVerkaufAdd.TabIndex = 27;
            this.GridTerminVerkaufAdd.TitleText = "";
            this.GridTerminVerkaufAdd.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridTerminVerkauf_DoubleClick);
            // 
            // lblTVAlle
            // 
            this.lblTVAlle.Location = new System.Drawing.Point(6, 9);
            this.lblTVAlle.Name = "lblTVAlle";
            this.lblTVAlle.Size = new System.Drawing.Size(23, 18);
            this.lblTVAlle.TabIndex = 26;
            this.lblTVAlle.Text = "Alle";
            // 
            // pageMitarbeiter
            // 
            this.pageMitarbeiter.Controls.Add(this.cneMAEntfernen);
            this.pageMitarbeiter.Controls.Add(this.cneMAHinzufuegen);
            this.pageMitarbeiter.Controls.Add(this.lblMAAusgewaehlt);
            this.pageMitarbeiter.Controls.Add(this.GridMitarbeiter);
            this.pageMitarbeiter.Controls.Add(this.GridMitarbeiterAdd);
            this.pageMitarbeiter.Controls.Add(this.lblMAAlle);
            this.pageMitarbeiter.ItemSize = new System.Drawing.SizeF(34F, 28F);
            this.pageMitarbeiter.Location = new System.Drawing.Point(10, 37);
            this.pageMitarbeiter.Name = "pageMitarbeiter";
            this.pageMitarbeiter.Size = new System.Drawing.Size(877, 253);
            this.pageMitarbeiter.Text = "MA";
            // 
            // cneMAEntfernen
            // 
            this.cneMAEntfernen.Location = new System.Drawing.Point(416, 151);
            this.cneMAEntfernen.Name = "cneMAEntfernen";
            this.cneMAEntfernen.Size = new System.Drawing.Size(45, 30);
            this.cneMAEntfernen.TabIndex = 5;
            this.cneMAEntfernen.Text = "<";
            this.cneMAEntfernen.Click += new System.EventHandler(this.cneMAEntfernen_Click);
            // 
            // cneMAHinzufuegen
            // 
            this.cneMAHinzufuegen.Location = new System.Drawing.Point(416, 101);
            this.cneMAHinzufuegen.Name = "cneMAHinzufuegen";
            this.cneMAHinzufuegen.Size = new System.Drawing.Size(45, 30);
            this.cneMAHinzufuegen.TabIndex = 4;
            this.cneMAHinzufuegen.Text = ">";
            this.cneMAHinzufuegen.Click += new System.EventHandler(this.cneMAHinzufuegen_Click);
            // 
            // lblMAAusgewaehlt
            // 
            this.lblMAAusgewaehlt.Location = new System.Drawing.Point(488, 10);
            this.lblMAAusgewaehlt.Name = "lblMAAusgewaehlt";
            this.lblMAAusgewaehlt.Size = new System.Drawing.Size(71, 18);
            this.lblMAAusgewaehlt.TabIndex = 2;
            this.lblMAAusgewaehlt.Text = "Ausgewählt";
            // 
            // GridMitarbeiter
            // 
            this.GridMitarbeiter.AutoLayout = false;
            this.GridMitarbeiter.HierachyLevel = 0;
            this.GridMitarbeiter.IDColumnName = null;
            this.GridMitarbeiter.Location = new System.Drawing.Point(488, 34);
            // 
            // 
            // 
            this.GridMitarbeiter.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.GridMitarbeiter.MasterTemplate.AllowAddNewRow = false;
            this.GridMitarbeiter.MasterTemplate.AllowDeleteRow = false;
            this.GridMitarbeiter.MasterTemplate.AllowEditRow = false;
            this.GridMitarbeiter.MasterTemplate.AllowRowResize = false;
            this.GridMitarbeiter.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.GridMitarbeiter.MasterTemplate.EnableFiltering = true;
            this.GridMitarbeiter.MasterTemplate.EnableGrouping = false;
            this.GridMitarbeiter.MasterTemplate.MultiSelect = true;
            this.GridMitarbeiter.MasterTemplate.ViewDefinition = tableViewDefinition8;
            this.GridMitarbeiter.Name = "GridMitarbeiter";
            this.GridMitarbeiter.SelectedTemplate = null;
            this.GridMitarbeiter.ShowAssignedColumnsOnly = false;
            this.GridMitarbeiter.Size = new System.Drawing.Size(385, 206);
            this.GridMitarbeiter.TabIndex = 3;
            this.GridMitarbeiter.TitleText = "";
            this.GridMitarbeiter.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridMitarbeiterAdd_DoubleClick);
            // 
            // GridMitarbeiterAdd
            // 
            this.GridMitarbeiterAdd.AutoLayout = false;
            this.GridMitarbeiterAdd.HierachyLevel = 0;
            this.GridMitarbeiterAdd.IDColumnName = null;
            this.GridMitarbeiterAdd.Location = new System.Drawing.Point(6, 34);
            // 
            // 
            // 
            this.GridMitarbeiterAdd.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.GridMitarbeiterAdd.MasterTemplate.AllowAddNewRow = false;
            this.GridMitarbeiterAdd.MasterTemplate.AllowDeleteRow = false;
            this.GridMitarbeiterAdd.MasterTemplate.AllowEditRow = false;
            this.GridMitarbeiterAdd.MasterTemplate.AllowRowResize = false;
            this.GridMitarbeiterAdd.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.GridMitarbeiterAdd.MasterTemplate.EnableFiltering = true;
            this.GridMitarbeiterAdd.MasterTemplate.EnableGrouping = false;
            this.GridMitarbeiterAdd.MasterTemplate.MultiSelect = true;
            this.GridMitarbeiterAdd.MasterTemplate.ViewDefinition = tableViewDefinition9;
            this.GridMitarbeiterAdd.Name = "GridMitarbeiterAdd";
            this.GridMitarbeiterAdd.SelectedTemplate = null;
            this.GridMitarbeiterAdd.ShowAssignedColumnsOnly = false;
            this.GridMitarbeiterAdd.Size = new System.Drawing.Size(385, 206);
            this.GridMitarbeiterAdd.TabIndex = 1;
            this.GridMitarbeiterAdd.TitleText = "";
            this.GridMitarbeiterAdd.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridMitarbeiter_DoubleClick);
            // 
            // lblMAAlle
            // 
            this.lblMAAlle.Location = new System.Drawing.Point(6, 10);
            this.lblMAAlle.Name = "lblMAAlle";
            this.lblMAAlle.Size = new System.Drawing.Size(24, 18);
            this.lblMAAlle.TabIndex = 0;
            this.lblMAAlle.Text = "Alle";
            // 
            // pageViewZuordnung
            // 
            this.pageViewZuordnung.Controls.Add(this.pageMitarbeiter);
            this.pageViewZuordnung.Controls.Add(this.pageTerminVerkauf);
            this.pageViewZuordnung.Controls.Add(this.pageWerber);
            this.pageViewZuordnung.Controls.Add(this.pageEinsatzleiter);
            this.pageViewZuordnung.Location = new System.Drawing.Point(14, 259);
            this.pageViewZuordnung.Name = "pageViewZuordnung";
            this.pageViewZuordnung.SelectedPage = this.pageEinsatzleiter;
            this.pageViewZuordnung.Size = new System.Drawing.Size(898, 301);
            this.pageViewZuordnung.TabIndex = 1;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewZuordnung.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.Auto;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewZuordnung.GetChildAt(0))).ShowItemCloseButton = false;
            // 
            // frmUserHierarchie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(930, 622);
            this.ControlBox = false;
            this.Controls.Add(this.grpBenutzer);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.btnVertriebshierarchieAendern);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.pageViewZuordnung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmUserHierarchie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Benutzerhierarchie";
            this.Load += new System.EventHandler(this.frmUserHierarchie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVertriebshierarchieAendern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSchliessen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBenutzer)).EndInit();
            this.grpBenutzer.ResumeLayout(false);
            this.grpBenutzer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridUser.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridUser)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.pageEinsatzleiter.ResumeLayout(false);
            this.pageEinsatzleiter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnELEntfernen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnELHinzufuegen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblELAusgewaehlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEinsatzleiter.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEinsatzleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEinsatzleiterAdd.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEinsatzleiterAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblELAlle)).EndInit();
            this.pageWerber.ResumeLayout(false);
            this.pageWerber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnWEntfernen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWHinzufuegen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWAusgewaehlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridWerber.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridWerber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridWerberAdd.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridWerberAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWAlle)).EndInit();
            this.pageTerminVerkauf.ResumeLayout(false);
            this.pageTerminVerkauf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTVEntfernen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTVHinzufuegen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTVAusgewaehlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTerminVerkauf.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTerminVerkauf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTerminVerkaufAdd.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTerminVerkaufAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTVAlle)).EndInit();
            this.pageMitarbeiter.ResumeLayout(false);
            this.pageMitarbeiter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cneMAEntfernen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cneMAHinzufuegen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMAAusgewaehlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMitarbeiter.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMitarbeiterAdd.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMitarbeiterAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMAAlle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewZuordnung)).EndInit();
            this.pageViewZuordnung.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
