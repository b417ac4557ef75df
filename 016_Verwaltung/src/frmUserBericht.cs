/*
 * Builds a report of orders per user group on a WinForms form. After the period and both
 * selections pass validation, it empties three working tables and writes monthly revenue, delivery
 * and pallet figures for one group or for all groups into SystemintUBPosition. It also counts
 * orders per user into UBAuftraege, folds the monthly rows into SystemintUBGruppe, and finally
 * appends totals per label, which the grid displays. Every query is built as SQL text and run
 * through a SQLDataExecute instance that each method creates for itself. The ddlTion value (1 or
 * 2) decides which order columns tie an order to a user, both in the join fragments from
 * SetWhereBedingungen and in the per-user count filters. The working tables are shared database
 * state, so a run depends on AufgabenDurchfuehren clearing them first and then calling the steps
 * in its fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Clients.Berechtigungen;

using lanneno.Data.Entities.User;
using lanneno.Extensions;
using System.Data;
using lanneno.enums;
using lanneno.enums.User;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.Grid;

using Telerik.WinControls.UI;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;

namespace Verwaltung
{
    public partial class frmUserBericht : Form
    {
        /// <summary>
        /// Client for the user-group service: it supplies the groups for the combo box and each
        /// group's description, which becomes the label of the report rows.
        /// </summary>
        private readonly UserGroupsClient _userGroupsService;
        /// <summary>
        /// Creates the designer controls first and then the group client; SetComboWerte runs later,
        /// on Load, and needs both.
        /// </summary>
        public frmUserBericht()
        {
            InitializeComponent();
            _userGroupsService = new UserGroupsClient();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The wait cursor covers the time the form takes to close.
            Close();
        }

        /// <summary>
        /// Runs the report only when CheckIfNeeded accepts the inputs. On rejection it returns
        /// before any table is cleared, so the grid keeps what it showed before.
        /// </summary>
        private void btn_DruckenNaechsteSeite_Click(object sender, EventArgs e)
        {
            // Set before the blocking database work, so the user sees it while the UI thread is
            // busy.
            Cursor.Current = Cursors.WaitCursor;
            if (!CheckIfNeeded())
                return;
            AufgabenDurchfuehren();

        }

        /// <summary>
        /// Fills both combo boxes when the form opens; CheckIfNeeded later rejects a run if either
        /// has no selection.
        /// </summary>
        private void frmUserBericht_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetComboWerte();


        }
        #region Methoden

        private void SetComboWerte()
        {
            // ddlTion is bound to the rows made from the enum value
            // UserBerichtUmsatz.Zusammenfassung, showing Description and keyed by ID; the report
            // logic only acts on the IDs 1 and 2.
            ddlTion.SetDataSourceAndResetSelectedValue( EnumExtensions.ToDataTable(UserBerichtUmsatz.Zusammenfassung), "Description", "ID");

            // Fetches the groups with the listed IDs; only these, plus the entry added below, can
            // be chosen.
            List<UserGroupsEntity> userGroup = _userGroupsService.Get(2, 7, 8, 14, 17, 18);

            // This extra entry with ID 0 is how AufgabenDurchfuehren recognises the request to
            // report on all eight groups.
            userGroup.Add(new UserGroupsEntity()
            {
                Beschreibung = "Alle", ID = 0
            });

            // Sorting by Beschreibung places the extra entry alphabetically among the real groups,
            // not at the top.
            userGroup = userGroup.OrderBy(x => x.Beschreibung).ToList();

            ddlUsergroupen.SetDataSourceAndDisplayValueMember(userGroup, "Beschreibung", "ID");
            // Preselects the group with ID 2, so the report button works without touching this
            // combo.
            ddlUsergroupen.SelectedValue = 2L;

        }

        /// <summary>
        /// Prepares text to sit between single quotes in the SQL strings: each backslash becomes
        /// two and each single quote becomes two. Example: it's\x turns into it''s\\x. A null input
        /// returns null, which string concatenation then inserts as nothing.
        /// </summary>
        private static string EscapeSqlText(string PStrText)
        {
            return PStrText?.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Produces three SQL fragments for one group through its ref parameters. PStrAddWhereUser
        /// is an And-condition that limits the alias to that group, and to users whose Beschreibung
        /// equals the trimmed txtUserBez text when that text is not blank. PStrAddWhereSQL joins
        /// User as UserR&lt;n&gt; on the order column that links to the user, plus a copy of User
        /// as UserG&lt;n&gt; keyed on UserR&lt;n&gt;.UserGroupenID. PStrAddWhereAuftrag holds only
        /// the first join. &lt;n&gt; is the group's integer value; a value of 7 gives UserR7 and
        /// UserG7.
        /// </summary>
        private void SetWhereBedingungen(enumUserGroups PEnumUserGroup, ref string PStrAddWhereSQL,  ref string PStrAddWhereUser, ref string PStrAddWhereAuftrag)
        {

            // ddlTion value 1: Fahrer links through Auftrag.TourentourenFahrer and Spedition
            // through Auftrag.AngenommenUser. Every other listed group links through
            // Auftrag.UserID.
            if (StringExtensions.ToInt(ddlTion.SelectedValue) == 1)
            {
                // A group not listed here leaves all three fragments as the caller passed them,
                // which is empty strings when called from SetAuftraege.
                switch (PEnumUserGroup)
                {
                    case enumUserGroups.Fahrer:
                        // Starts with a space and And, so it can be appended straight after the
                        // date condition of a WHERE clause.
                        PStrAddWhereUser = " And UserR" + PEnumUserGroup.ToInt() + ".UserGroupenID = " + PEnumUserGroup.ToInt() + " ";
                        // The name filter is added only for non-blank input. The trimmed text is
                        // escaped because it sits inside quotes.
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + PEnumUserGroup.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        // The first join ties the order's driver column to the user. The second
                        // join matches UserR's UserGroupenID against User.ID in a derived copy of
                        // the User table.
                        PStrAddWhereSQL = "Left Join User UserR" + PEnumUserGroup.ToInt() + " On Auftrag.TourentourenFahrer = UserR" + PEnumUserGroup.ToInt() + ".ID Left Join (Select * From User) As UserG" + PEnumUserGroup.ToInt() +
                              " On UserR" + PEnumUserGroup.ToInt() + ".UserGroupenID = UserG" + PEnumUserGroup.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + PEnumUserGroup.ToInt() + " On Auftrag.TourentourenFahrer = UserR" + PEnumUserGroup.ToInt() + ".ID";
                        break;
                    case enumUserGroups.Spedition:
                        PStrAddWhereUser = " And UserR" + PEnumUserGroup.ToInt() + ".UserGroupenID = " + PEnumUserGroup.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + PEnumUserGroup.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + PEnumUserGroup.ToInt() + " On Auftrag.AngenommenUser = UserR" + PEnumUserGroup.ToInt() + ".ID Left Join (Select * From User) As UserG" + PEnumUserGroup.ToInt() +
                              " On UserR" + PEnumUserGroup.ToInt() + ".UserGroupenID = UserG" + PEnumUserGroup.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + PEnumUserGroup.ToInt() + " On Auftrag.AngenommenUser = UserR" + PEnumUserGroup.ToInt() + ".ID";
                        break;
                    // From Kunde onward the cases name the enum member instead of using
                    // PEnumUserGroup; inside each case both give the same value.
                    case enumUserGroups.Kunde:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.Kunde.ToInt() + ".UserGroupenID = " + enumUserGroups.Kunde.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.Kunde.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.Kunde.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Kunde.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.Kunde.ToInt() +
                              " On UserR" + enumUserGroups.Kunde.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.Kunde.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.Kunde.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Kunde.ToInt() + ".ID";
                        break;
                    case enumUserGroups.Buchhaltung:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.Buchhaltung.ToInt() + ".UserGroupenID = " + enumUserGroups.Buchhaltung.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.Buchhaltung.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.Buchhaltung.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Buchhaltung.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.Buchhaltung.ToInt() +
                              " On UserR" + enumUserGroups.Buchhaltung.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.Buchhaltung.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.Buchhaltung.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Buchhaltung.ToInt() + ".ID";
                        break;
                    case enumUserGroups.Niederlassungsleiter:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + ".UserGroupenID = " + enumUserGroups.Niederlassungsleiter.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.Niederlassungsleiter.ToInt() +
                              " On UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.Niederlassungsleiter.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + ".ID";
                        break;
                    case enumUserGroups.SystemIntern:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.SystemIntern.ToInt() + ".UserGroupenID = " + enumUserGroups.SystemIntern.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.SystemIntern.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.SystemIntern.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.SystemIntern.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.SystemIntern.ToInt() +
                              " On UserR" + enumUserGroups.SystemIntern.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.SystemIntern.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.SystemIntern.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.SystemIntern.ToInt() + ".ID";
                        break;
                    case enumUserGroups.Subuser:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.Subuser.ToInt() + ".UserGroupenID = " + enumUserGroups.Subuser.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.Subuser.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.Subuser.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Subuser.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.Subuser.ToInt() +
                              " On UserR" + enumUserGroups.Subuser.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.Subuser.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.Subuser.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Subuser.ToInt() + ".ID";
                        break;
                    case enumUserGroups.Controlling:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.Controlling.ToInt() + ".UserGroupenID = " + enumUserGroups.Controlling.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.Controlling.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.Controlling.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Controlling.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.Controlling.ToInt() +
                              " On UserR" + enumUserGroups.Controlling.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.Controlling.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.Controlling.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Controlling.ToInt() + ".ID";
                        break;
                }
                // Leaving here keeps the value-2 block below from running for value 1.
                return;
            }

            // Value 2 builds the same fragments as value 1 for every group. Any other value leaves
            // the fragments empty, so the report queries run without a user join or user filter.
            if (StringExtensions.ToInt(ddlTion.SelectedValue) == 2)
            {
                switch (PEnumUserGroup)
                {
                    case enumUserGroups.Fahrer:
                        PStrAddWhereUser = " And UserR" + PEnumUserGroup.ToInt() + ".UserGroupenID = " + PEnumUserGroup.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + PEnumUserGroup.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + PEnumUserGroup.ToInt() + " On Auftrag.TourentourenFahrer = UserR" + PEnumUserGroup.ToInt() + ".ID Left Join (Select * From User) As UserG" + PEnumUserGroup.ToInt() +
                              " On UserR" + PEnumUserGroup.ToInt() + ".UserGroupenID = UserG" + PEnumUserGroup.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + PEnumUserGroup.ToInt() + " On Auftrag.TourentourenFahrer = UserR" + PEnumUserGroup.ToInt() + ".ID";
                        break;
                    case enumUserGroups.Spedition:
                        PStrAddWhereUser = " And UserR" + PEnumUserGroup.ToInt() + ".UserGroupenID = " + PEnumUserGroup.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + PEnumUserGroup.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + PEnumUserGroup.ToInt() + " On Auftrag.AngenommenUser = UserR" + PEnumUserGroup.ToInt() + ".ID Left Join (Select * From User) As UserG" + PEnumUserGroup.ToInt() +
                              " On UserR" + PEnumUserGroup.ToInt() + ".UserGroupenID = UserG" + PEnumUserGroup.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + PEnumUserGroup.ToInt() + " On Auftrag.AngenommenUser = UserR" + PEnumUserGroup.ToInt() + ".ID";
                        break;
                    case enumUserGroups.Kunde:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.Kunde.ToInt() + ".UserGroupenID = " + enumUserGroups.Kunde.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.Kunde.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.Kunde.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Kunde.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.Kunde.ToInt() +
                              " On UserR" + enumUserGroups.Kunde.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.Kunde.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.Kunde.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Kunde.ToInt() + ".ID";
                        break;
                    case enumUserGroups.Buchhaltung:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.Buchhaltung.ToInt() + ".UserGroupenID = " + enumUserGroups.Buchhaltung.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.Buchhaltung.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.Buchhaltung.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Buchhaltung.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.Buchhaltung.ToInt() +
                              " On UserR" + enumUserGroups.Buchhaltung.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.Buchhaltung.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.Buchhaltung.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Buchhaltung.ToInt() + ".ID";
                        break;
                    case enumUserGroups.Niederlassungsleiter:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + ".UserGroupenID = " + enumUserGroups.Niederlassungsleiter.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.Niederlassungsleiter.ToInt() +
                              " On UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.Niederlassungsleiter.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Niederlassungsleiter.ToInt() + ".ID";
                        break;
                    case enumUserGroups.SystemIntern:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.SystemIntern.ToInt() + ".UserGroupenID = " + enumUserGroups.SystemIntern.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.SystemIntern.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.SystemIntern.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.SystemIntern.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.SystemIntern.ToInt() +
                              " On UserR" + enumUserGroups.SystemIntern.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.SystemIntern.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.SystemIntern.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.SystemIntern.ToInt() + ".ID";
                        break;
                    case enumUserGroups.Subuser:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.Subuser.ToInt() + ".UserGroupenID = " + enumUserGroups.Subuser.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.Subuser.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.Subuser.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Subuser.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.Subuser.ToInt() +
                              " On UserR" + enumUserGroups.Subuser.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.Subuser.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.Subuser.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Subuser.ToInt() + ".ID";
                        break;
                    case enumUserGroups.Controlling:
                        PStrAddWhereUser = " And UserR" + enumUserGroups.Controlling.ToInt() + ".UserGroupenID = " + enumUserGroups.Controlling.ToInt() + " ";
                        if (txtUserBez.Text.Trim() != "")
                        {
                            PStrAddWhereUser = PStrAddWhereUser + " And UserR" + enumUserGroups.Controlling.ToInt() + ".Beschreibung = '" + EscapeSqlText(txtUserBez.Text.Trim()) + "' ";
                        }
                        PStrAddWhereSQL = "Left Join User UserR" + enumUserGroups.Controlling.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Controlling.ToInt() + ".ID Left Join (Select * From User) As UserG" + enumUserGroups.Controlling.ToInt() +
                              " On UserR" + enumUserGroups.Controlling.ToInt() + ".UserGroupenID = UserG" + enumUserGroups.Controlling.ToInt() + ".ID";
                        PStrAddWhereAuftrag = "Left Join User UserR" + enumUserGroups.Controlling.ToInt() + " On Auftrag.UserID = UserR" + enumUserGroups.Controlling.ToInt() + ".ID";
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the monthly figures for one group into SystemintUBPosition with five INSERT …
        /// SELECT statements, then records order counts per user through SetUserAuftraege. Every
        /// statement uses the same join fragment and user filter from SetWhereBedingungen. Each
        /// statement excludes any order whose ID appears with Gutschrift = 1. The one-row derived
        /// table Kopf tags every row with the label, the group's integer value as GroupTyp, and the
        /// selected period.
        /// </summary>
        private void SetAuftraege(enumUserGroups PEnumUserGroup)
        {


            var objSqlClientAuftrag = new SQLDataExecute();
            // All fragments start empty, and they stay that way when ddlTion holds neither 1 nor
            // 2.
            string strAddWhereSQL = "", strAddWhereUser = "", strAddWhereUserUmsatz = "", strUserBez;

            SetWhereBedingungen(PEnumUserGroup, ref strAddWhereSQL, ref strAddWhereUser, ref strAddWhereUserUmsatz);


            // The group's own description is the base label of every row, and the suffixes below
            // tell the five figures apart. If it is null, the first statement's label is empty and
            // AufgabenDurchfuehren later ignores those rows, while the labels with a suffix still
            // appear.
            strUserBez = EscapeSqlText(_userGroupsService.Get((int)PEnumUserGroup)?.Beschreibung);
            // Both bounds are turned into strings by SQLDataExecute.SQLDateString and used as
            // quoted literals. Some statements reach the bounds through Kopf, others through the
            // literal directly.
            var strDateVon = objSqlClientAuftrag.SQLDateString(dtpAbrechnungszeitraumVon.Value);
            var strDateBis = objSqlClientAuftrag.SQLDateString(dtpAbrechnungszeitraumBis.Value);

            // Figure 1, summed per calendar month of Auftrag.DateCreated into
            // NettopreisVorVonKonditionen. Per order: (maxdist / 500 + 20 / Paletten) × 1.07,
            // times 6.25 when AngenommenUser is 2 and 6 otherwise, rounded to 2 places. Example:
            // maxdist 1000 and 4 pallets give 2 + 5 = 7, plus 0.49 = 7.49, times 6 = 44.94. An
            // order with no Route or VolumenAuftrag rows yields null, which SUM skips. Grouping by
            // MONTH alone merges the same month of different years.
            string strSQL = "Insert Into SystemintUBPosition (DTAbrechnungszeitraumVon, DTAbrechnungszeitraumBis, Beschreibung, GroupTyp, DTGewaehltVon, DTGewaehltBis, NettopreisVorVonKonditionen) " +
                            "Select Kopf.DTAbrechnungszeitraumVon, Kopf.DTAbrechnungszeitraumBis, Kopf.Beschreibung, Kopf.GroupTyp, Min(Auftrag.DateCreated) As DTErfassungsdatum, Max(Auftrag.DateCreated) As DTErfassungsdatum, " +
                            "Sum(Round((tmpdist.maxdist / 500 + 20 / tagesAuftrag.Paletten + ((tmpdist.maxdist / 500 + 20 / tagesAuftrag.Paletten) * 0.07)) * (Case Auftrag.AngenommenUser When 2 Then 6.25 Else 6 End), 2)) " +
                            "From Auftrag " + strAddWhereSQL +
                            " Left Join (Select VolumenAuftrag.Auftrag, Sum(VolumenAuftrag.AnzahlPaletten) As Paletten From VolumenAuftrag Group By VolumenAuftrag.Auftrag) As tagesAuftrag On Auftrag.ID = tagesAuftrag.Auftrag " +
                            "Left Join (Select Route.Auftrag, Max(Route.Distanz) As maxdist From Route Group By Route.Auftrag) As tmpdist On Auftrag.ID = tmpdist.Auftrag " +
                            "Inner Join (Select '" + strUserBez + "' As Beschreibung, '" + PEnumUserGroup.ToInt() + "' As GroupTyp, '" + strDateVon + "' As DTAbrechnungszeitraumVon, '" +
                            strDateBis + "' As DTAbrechnungszeitraumBis) As Kopf Where Auftrag.DateCreated >= Kopf.DTAbrechnungszeitraumVon And Auftrag.DateCreated <= '" + strDateBis + "'" +
                            strAddWhereUser + " And Auftrag.ID Not In (Select Auftrag.ID From Auftrag " + strAddWhereSQL + " Where Auftrag.Gutschrift = 1) Group By MONTH(Auftrag.DateCreated)";

            objSqlClientAuftrag.ExecuteSQL(strSQL);

            // Figure 2, labelled '<group> Anzahl Lieferungen' and stored in Anzahl: the number of
            // orders per creation month that have at least one VolumenAuftrag row. The IN subquery
            // only tests existence and adds no rows to the count.
            strSQL = "Insert Into SystemintUBPosition (DTAbrechnungszeitraumVon, DTAbrechnungszeitraumBis, Beschreibung, GroupTyp, DTGewaehltVon, DTGewaehltBis, Anzahl) " +
                     "Select Kopf.DTAbrechnungszeitraumVon, Kopf.DTAbrechnungszeitraumBis, Kopf.Beschreibung, Kopf.GroupTyp, Min(Auftrag.DateCreated) As DTErfassungsdatum, Max(Auftrag.DateCreated) As DTErfassungsdatum, Count(*) " +
                     "From Auftrag " + strAddWhereSQL +
                     " Inner Join (Select '" + strUserBez + " Anzahl Lieferungen' As Beschreibung, '" + PEnumUserGroup.ToInt() + "' As GroupTyp, '" + strDateVon + "' As DTAbrechnungszeitraumVon, '" +
                     strDateBis + "' As DTAbrechnungszeitraumBis) As Kopf Where Auftrag.DateCreated >= '" + strDateVon + "' And Auftrag.DateCreated <= Kopf.DTAbrechnungszeitraumBis" +
                     strAddWhereUser + " And Auftrag.ID Not In (Select Auftrag.ID From Auftrag " + strAddWhereSQL + " Where Auftrag.Gutschrift = 1) " +
                     "And Auftrag.ID In (Select Auftrag.ID From Auftrag " + strAddWhereSQL + " Inner Join VolumenAuftrag On Auftrag.ID = VolumenAuftrag.Auftrag) Group By MONTH(Auftrag.DateCreated)";
            objSqlClientAuftrag.ExecuteSQL(strSQL);

            // Figure 3, stored in NettopreisInkVonKonditionen and labelled '<group> Auslieferung':
            // the same per-order amount as figure 1. Here rows are selected and grouped by
            // DTAuslieferdatum of the order's AuftragLadestatus row with Aktuell = 1. Orders
            // without such a row drop out through the inner join.
            strSQL = "Insert Into SystemintUBPosition (DTAbrechnungszeitraumVon, DTAbrechnungszeitraumBis, Beschreibung, GroupTyp, DTGewaehltVon, DTGewaehltBis, NettopreisInkVonKonditionen) " +
                     "Select Kopf.DTAbrechnungszeitraumVon, Kopf.DTAbrechnungszeitraumBis, Kopf.Beschreibung, Kopf.GroupTyp, Min(MAXST.DTAuslieferdatum), Max(MAXST.DTAuslieferdatum), " +
                     "Sum(Round((tmpdist.maxdist / 500 + 20 / tagesAuftrag.Paletten + ((tmpdist.maxdist / 500 + 20 / tagesAuftrag.Paletten) * 0.07)) * (Case Auftrag.AngenommenUser When 2 Then 6.25 Else 6 End), 2)) " +
                     "From Auftrag " + strAddWhereSQL +
                     " Inner Join (Select AuftragLadestatus.* From AuftragLadestatus Where AuftragLadestatus.Aktuell = 1) As MAXST On Auftrag.ID = MAXST.Auftrag " +
                     "Left Join (Select VolumenAuftrag.Auftrag, Sum(VolumenAuftrag.AnzahlPaletten) As Paletten From VolumenAuftrag Group By VolumenAuftrag.Auftrag) As tagesAuftrag On Auftrag.ID = tagesAuftrag.Auftrag " +
                     "Left Join (Select Route.Auftrag, Max(Route.Distanz) As maxdist From Route Group By Route.Auftrag) As tmpdist On Auftrag.ID = tmpdist.Auftrag " +
                     "Inner Join (Select '" + strUserBez + " Auslieferung' As Beschreibung, '" + PEnumUserGroup.ToInt() + "' As GroupTyp, '" + strDateVon + "' As DTAbrechnungszeitraumVon, '" +
                     strDateBis + "' As DTAbrechnungszeitraumBis) As Kopf Where MAXST.DTAuslieferdatum >= Kopf.DTAbrechnungszeitraumVon And MAXST.DTAuslieferdatum <= '" + strDateBis + "'" +
                     strAddWhereUser + " And Auftrag.ID Not In (Select Auftrag.ID From Auftrag " + strAddWhereSQL + " Where Auftrag.Gutschrift = 1) Group By MONTH(MAXST.DTAuslieferdatum)";
            objSqlClientAuftrag.ExecuteSQL(strSQL);

            // Figure 4, labelled '<group> Anzahl Auslieferungen': the count of delivered orders
            // that have volume rows, per delivery month.
            strSQL = "Insert Into SystemintUBPosition (DTAbrechnungszeitraumVon, DTAbrechnungszeitraumBis, Beschreibung, GroupTyp, DTGewaehltVon, DTGewaehltBis, Anzahl) " +
                     "Select Kopf.DTAbrechnungszeitraumVon, Kopf.DTAbrechnungszeitraumBis, Kopf.Beschreibung, Kopf.GroupTyp, Min(MAXST.DTAuslieferdatum), Max(MAXST.DTAuslieferdatum), Count(*) " +
                     "From Auftrag " + strAddWhereSQL +
                     " Inner Join (Select AuftragLadestatus.* From AuftragLadestatus Where AuftragLadestatus.Aktuell = 1) As MAXST On Auftrag.ID = MAXST.Auftrag " +
                     "Inner Join (Select '" + strUserBez + " Anzahl Auslieferungen' As Beschreibung, '" + PEnumUserGroup.ToInt() + "' As GroupTyp, '" + strDateVon + "' As DTAbrechnungszeitraumVon, '" +
                     strDateBis + "' As DTAbrechnungszeitraumBis) As Kopf Where MAXST.DTAuslieferdatum >= '" + strDateVon + "' And MAXST.DTAuslieferdatum <= Kopf.DTAbrechnungszeitraumBis" +
                     strAddWhereUser + " And Auftrag.ID Not In (Select Auftrag.ID From Auftrag " + strAddWhereSQL + " Where Auftrag.Gutschrift = 1) " +
                     "And Auftrag.ID In (Select Auftrag.ID From Auftrag " + strAddWhereSQL + " Inner Join VolumenAuftrag On Auftrag.ID = VolumenAuftrag.Auftrag) Group By MONTH(MAXST.DTAuslieferdatum)";
            objSqlClientAuftrag.ExecuteSQL(strSQL);

            // Figure 5, labelled '<group> Anzahl Paletten': total AnzahlPaletten per creation
            // month. The inner join to VolumenAuftrag gives one row per volume entry, so every
            // entry is added. Kopf carries no end date here, so DTAbrechnungszeitraumBis stays
            // unset. Date() compares only the date part of the creation time with the end bound.
            strSQL = "Insert Into SystemintUBPosition (DTAbrechnungszeitraumVon, Beschreibung, GroupTyp, DTGewaehltVon, DTGewaehltBis, Anzahl) " +
                     "Select Kopf.DTAbrechnungszeitraumVon, Kopf.Beschreibung, Kopf.GroupTyp, Min(Auftrag.DateCreated) As DTErfassungsdatum, Max(Auftrag.DateCreated) As DTErfassungsdatum, Sum(VolumenAuftrag.AnzahlPaletten) " +
                     "From Auftrag " + strAddWhereSQL +
                     " Inner Join VolumenAuftrag On Auftrag.ID = VolumenAuftrag.Auftrag Inner Join (Select '" + strUserBez + " Anzahl Paletten' As Beschreibung, '" + PEnumUserGroup.ToInt() +
                     "' As GroupTyp, '" + strDateVon + "' As DTAbrechnungszeitraumVon) As Kopf Where Auftrag.DateCreated >= Kopf.DTAbrechnungszeitraumVon And Date(Auftrag.DateCreated) <= '" + strDateBis + "'" +
                     strAddWhereUser + " And Auftrag.ID Not In (Select Auftrag.ID From Auftrag " + strAddWhereSQL + " Where Auftrag.Gutschrift = 1) Group By MONTH(Auftrag.DateCreated)";
            objSqlClientAuftrag.ExecuteSQL(strSQL);

            // Runs after the five inserts; its counts go to UBAuftraege, not SystemintUBPosition.
            SetUserAuftraege(PEnumUserGroup);
        }

        /// <summary>
        /// For each user of the group, counts that user's orders through GetAnzahlAuftraege and
        /// stores one UBAuftraege row with the count, the customer group ID (CGID) and the user's
        /// description. The txtUserBez filter does not apply here, so every user of the group gets
        /// a row.
        /// </summary>
        private void SetUserAuftraege(enumUserGroups PEnumUserGroup)
        {
            long lngAnzahlAuftraege;
            var objSqlClientAuftrag = new SQLDataExecute();
            DataTable objDataTable;
            // The left join keeps users without a customer group; for them CGID is null.
            string strSQL = "Select User.ID, User.Beschreibung, User.UserGroupenID, CustomerGroups.ID As CGID From User " +
                            "Left Join CustomerGroups On User.CustomerGroupsID = CustomerGroups.ID Where User.UserGroupenID = " + PEnumUserGroup.ToInt();
            objDataTable = objSqlClientAuftrag.GetDataTable(strSQL);
            for (int intZ = 0; intZ < objDataTable.Rows.Count; intZ++)
            {
                // The group comes from the row's UserGroupenID, which equals PEnumUserGroup
                // because of the WHERE clause above.
                lngAnzahlAuftraege = GetAnzahlAuftraege(objSqlClientAuftrag.GetString(objDataTable.Rows[intZ]["ID"]),
                                                        (enumUserGroups)StringExtensions.ToLong(objDataTable.Rows[intZ]["UserGroupenID"]),
                                                        objSqlClientAuftrag.GetInt(objDataTable.Rows[intZ]["CGID"]));
                // The description passes through GetDbString before it is placed between quotes;
                // the numeric values are inserted unquoted.
                strSQL = "Insert Into UBAuftraege (AnzAuftraege, CustomerGroupsID, Beschreibung, UserID) Select " + lngAnzahlAuftraege + ", " +
                         objSqlClientAuftrag.GetInt(objDataTable.Rows[intZ]["CGID"]) + ", '" +
                         objSqlClientAuftrag.GetDbString(objDataTable.Rows[intZ]["Beschreibung"]) + "', " +
                         StringExtensions.ToLong(objDataTable.Rows[intZ]["ID"]);
                objSqlClientAuftrag.ExecuteSQL(strSQL);
            }
        }

        /// <summary>
        /// Counts one user's orders within the selected period. ddlTion decides how an order is
        /// tied to the user. Value 1 may combine several order columns and orders of child users
        /// found through User.ParentID; value 2 uses a single column. Customer group 1 counts by
        /// creation date, any other by the current delivery date. Unlike the SystemintUBPosition
        /// figures, no Gutschrift or txtUserBez condition applies.
        /// </summary>
        private long GetAnzahlAuftraege(string PStrUserID, enumUserGroups PEnumUserGroup, int PIntCustomerGroup)
        {
            // Stays empty when the mode is neither 1 nor 2 or the group is not listed; the count
            // then covers all orders in the period.
            string strWhereUser = "";
            var objSqlClientAuftrag = new SQLDataExecute();
            // Mode 1. Example: for Fahrer and user 12, an order matches when 12 is its driver,
            // acceptor or creator, or when its driver is a user whose ParentID is 12.
            if (StringExtensions.ToInt(ddlTion.SelectedValue) == 1)
            {
                switch (PEnumUserGroup)
                {
                    case enumUserGroups.Subuser:
                        // PStrUserID is inserted unquoted, so it has to be the numeric ID as text.
                        strWhereUser = " And Auftrag.UserID = " + PStrUserID + " ";
                        break;
                    case enumUserGroups.Kunde:
                        strWhereUser = " And Auftrag.UserID = " + PStrUserID + " ";
                        break;
                    case enumUserGroups.Buchhaltung:
                        // Buchhaltung also reaches orders created by users whose ParentID is this
                        // user.
                        strWhereUser = " And (Auftrag.UserID = " + PStrUserID + " Or Auftrag.AngenommenUser = " + PStrUserID +
                                       " Or Auftrag.UserID In (Select User.ID From User Where User.ParentID = " + PStrUserID + ")) ";
                        break;
                    case enumUserGroups.SystemIntern:
                        strWhereUser = " And (Auftrag.UserID = " + PStrUserID + " Or Auftrag.AngenommenUser = " + PStrUserID + " Or Auftrag.TourentourenFahrer = " + PStrUserID +
                                       " Or Auftrag.UserID In (Select User.ID From User Where User.ParentID = " + PStrUserID + ")) ";
                        break;
                    case enumUserGroups.Spedition:
                        strWhereUser = " And (Auftrag.AngenommenUser = " + PStrUserID + " Or Auftrag.UserID = " + PStrUserID + " Or Auftrag.TourentourenFahrer = " + PStrUserID +
                                       " Or Auftrag.AngenommenUser In (Select User.ID From User Where User.ParentID = " + PStrUserID + ")) ";
                        break;
                    case enumUserGroups.Fahrer:
                        strWhereUser = " And (Auftrag.TourentourenFahrer = " + PStrUserID + " Or Auftrag.AngenommenUser = " + PStrUserID + " Or Auftrag.UserID = " + PStrUserID +
                                       " Or Auftrag.TourentourenFahrer In (Select User.ID From User Where User.ParentID = " + PStrUserID + ")) ";
                        break;
                    case enumUserGroups.Controlling:
                        // Controlling matches the user as creator or as acceptor, but not child
                        // users.
                        strWhereUser = " And (Auftrag.UserID = " + PStrUserID + " Or Auftrag.AngenommenUser = " + PStrUserID + ") ";
                        break;
                    case enumUserGroups.Niederlassungsleiter:
                        strWhereUser = " And Auftrag.AngenommenUser = " + PStrUserID + " ";
                        break;
                }
            }
            else if (StringExtensions.ToInt(ddlTion.SelectedValue) == 2)
            {
                // Mode 2: exactly one order column per group. Controlling and Niederlassungsleiter
                // both use AngenommenUser here.
                switch (PEnumUserGroup)
                {
                    case enumUserGroups.Subuser:
                        strWhereUser = " And Auftrag.UserID = " + PStrUserID + " ";
                        break;
                    case enumUserGroups.Kunde:
                        strWhereUser = " And Auftrag.UserID = " + PStrUserID + " ";
                        break;
                    case enumUserGroups.Buchhaltung:
                        strWhereUser = " And Auftrag.UserID = " + PStrUserID + " ";
                        break;
                    case enumUserGroups.SystemIntern:
                        strWhereUser = " And Auftrag.UserID = " + PStrUserID + " ";
                        break;
                    case enumUserGroups.Spedition:
                        strWhereUser = " And Auftrag.AngenommenUser = " + PStrUserID + " ";
                        break;
                    case enumUserGroups.Fahrer:
                        strWhereUser = " And Auftrag.TourentourenFahrer = " + PStrUserID + " ";
                        break;
                    case enumUserGroups.Controlling:
                        strWhereUser = " And Auftrag.AngenommenUser = " + PStrUserID + " ";
                        break;
                    case enumUserGroups.Niederlassungsleiter:
                        strWhereUser = " And Auftrag.AngenommenUser = " + PStrUserID + " ";
                        break;
                }
            }

            string strSQL;
            // Customer group 1 is counted by Auftrag.DateCreated; every other value is counted by
            // the delivery date of the current status row.
            if (PIntCustomerGroup == 1)
            {
                // The extra YEAR condition keeps only orders in the start date's year. A period
                // running from December into January counts just the December orders.
                strSQL = "Select Count(*) From Auftrag Where Auftrag.DateCreated >= '" + objSqlClientAuftrag.SQLDateString(dtpAbrechnungszeitraumVon.Value) +
                         "' And Auftrag.DateCreated <= '" + objSqlClientAuftrag.SQLDateString(dtpAbrechnungszeitraumBis.Value) +
                         "' And YEAR(Auftrag.DateCreated) = YEAR('" + objSqlClientAuftrag.SQLDateString(dtpAbrechnungszeitraumVon.Value) + "')" + strWhereUser;
            }
            else
            {
                // The join condition Aktuell = 1 limits the count to the current status row; an
                // order with no such row is not counted.
                strSQL = "Select Count(*) From Auftrag Inner Join AuftragLadestatus On Auftrag.ID = AuftragLadestatus.Auftrag And AuftragLadestatus.Aktuell = 1 " +
                         "Where AuftragLadestatus.DTAuslieferdatum >= '" + objSqlClientAuftrag.SQLDateString(dtpAbrechnungszeitraumVon.Value) +
                         "' And AuftragLadestatus.DTAuslieferdatum <= '" + objSqlClientAuftrag.SQLDateString(dtpAbrechnungszeitraumBis.Value) +
                         "' And YEAR(AuftragLadestatus.DTAuslieferdatum) = YEAR('" + objSqlClientAuftrag.SQLDateString(dtpAbrechnungszeitraumVon.Value) + "')" + strWhereUser;
            }
            DataTable objDataTable = objSqlClientAuftrag.GetDataTable(strSQL);
            // Count(*) without GROUP BY returns exactly one row, so Rows[0][0] exists.
            return objSqlClientAuftrag.GetLong(objDataTable.Rows[0][0]);
        }

        /// <summary>
        /// Runs the whole report. It empties the three working tables, fills SystemintUBPosition
        /// and UBAuftraege for the chosen group or all eight, and collapses the monthly rows into
        /// SystemintUBGruppe. It then appends totals per label to SystemintUBPosition and binds
        /// them to grdUebersicht.
        /// </summary>
        private void AufgabenDurchfuehren()
        {



            var objSqlClientAuftrag = new SQLDataExecute();
            DataTable objDataTable;

            // The tables are emptied first because every later statement only inserts rows or adds
            // to existing values; rows left from an earlier run would be counted again.
            string strSQL = "Delete From SystemintUBPosition;";
            objSqlClientAuftrag.ExecuteSQL(strSQL);
            strSQL = "Delete From SystemintUBGruppe;";
            objSqlClientAuftrag.ExecuteSQL(strSQL);
            strSQL = "Delete From UBAuftraege;";
            objSqlClientAuftrag.ExecuteSQL(strSQL);
            // 0 is the 'Alle' entry added in SetComboWerte; any other value is cast to an
            // enumUserGroups value.
            var intDDLDFVal = StringExtensions.ToInt(ddlUsergroupen.SelectedValue);
            if (intDDLDFVal == 0)
            {
                // Each call appends its own rows, told apart by GroupTyp and label.
                SetAuftraege(enumUserGroups.Fahrer);
                SetAuftraege(enumUserGroups.Spedition);
                SetAuftraege(enumUserGroups.SystemIntern);
                SetAuftraege(enumUserGroups.Kunde);
                SetAuftraege(enumUserGroups.Buchhaltung);
                SetAuftraege(enumUserGroups.Subuser);
                SetAuftraege(enumUserGroups.Controlling);
                SetAuftraege(enumUserGroups.Niederlassungsleiter);
            }
            else

            {
                SetAuftraege((enumUserGroups)intDDLDFVal);
            }


            // Reads the monthly rows back. IstAnzahl is 1 for count rows (Anzahl set) and 0 for
            // amount rows. AnzahlWert turns a null count into 0, and Nettopreis takes whichever
            // amount column is set, else 0. Beschreibung > '' skips rows whose label is empty or
            // null.
            strSQL = "Select *, Case When Anzahl Is Null Then 0 Else 1 End As IstAnzahl, IfNull(Anzahl, 0) As AnzahlWert, " +
                     "Coalesce(NettopreisVorVonKonditionen, NettopreisInkVonKonditionen, 0) As Nettopreis From SystemintUBPosition Where Beschreibung > ''";
            objDataTable = objSqlClientAuftrag.GetDataTable(strSQL);
            for (int intRowID = 0; intRowID < objDataTable.Rows.Count; intRowID++)
            {
                // Looks for an existing SystemintUBGruppe row with the same label and GroupTyp.
                strSQL = "Select ID From SystemintUBGruppe Where Beschreibung = '" + objSqlClientAuftrag.GetDbString(objDataTable.Rows[intRowID]["Beschreibung"]) +
                         "' And GroupTyp = " + objSqlClientAuftrag.GetLong(objDataTable.Rows[intRowID]["GroupTyp"]) + " Limit 1";

                // If the row exists, the monthly value is added onto it. Example: two monthly
                // 'Anzahl Paletten' rows of 10 and 15 first insert 10, then raise Anzahl to 25.
                if (objSqlClientAuftrag.GetDataTable(strSQL).Rows.Count > 0)
                {
                    // Count rows add to Anzahl and amount rows add to Nettopreis; the other column
                    // keeps its value.
                    if (objSqlClientAuftrag.GetInt(objDataTable.Rows[intRowID]["IstAnzahl"]) == 1)
                    {
                        strSQL = "Update SystemintUBGruppe Set Anzahl = Anzahl + '" + objSqlClientAuftrag.GetDbString(objDataTable.Rows[intRowID]["AnzahlWert"]) +
                                 "' Where Beschreibung = '" + objSqlClientAuftrag.GetDbString(objDataTable.Rows[intRowID]["Beschreibung"]) +
                                 "' And GroupTyp = " + objSqlClientAuftrag.GetLong(objDataTable.Rows[intRowID]["GroupTyp"]) + ";";
                    }
                    else
                    {
                        strSQL = "Update SystemintUBGruppe Set Nettopreis = Nettopreis + '" + objSqlClientAuftrag.GetDbString(objDataTable.Rows[intRowID]["Nettopreis"]) +
                                 "' Where Beschreibung = '" + objSqlClientAuftrag.GetDbString(objDataTable.Rows[intRowID]["Beschreibung"]) +
                                 "' And GroupTyp = " + objSqlClientAuftrag.GetLong(objDataTable.Rows[intRowID]["GroupTyp"]) + ";";
                    }
                }
                else if (objSqlClientAuftrag.GetInt(objDataTable.Rows[intRowID]["IstAnzahl"]) == 1)
                {
                    // First row for this label and group: both values are stored, and the column
                    // that does not apply is 0 from the SELECT above.
                    strSQL = "Insert Into SystemintUBGruppe (Beschreibung, Anzahl, Nettopreis, GroupTyp) Values ('" +
                             objSqlClientAuftrag.GetDbString(objDataTable.Rows[intRowID]["Beschreibung"]) + "', '" +
                             objSqlClientAuftrag.GetDbString(objDataTable.Rows[intRowID]["AnzahlWert"]) + "', '" +
                             objSqlClientAuftrag.GetDbString(objDataTable.Rows[intRowID]["Nettopreis"]) + "', " +
                             objSqlClientAuftrag.GetLong(objDataTable.Rows[intRowID]["GroupTyp"]) + ")";
                }
                else
                {
                    // Same insert for an amount row; the columns are listed in a different order
                    // but get the same values.
                    strSQL = "Insert Into SystemintUBGruppe (Beschreibung, Anzahl, GroupTyp, Nettopreis) Values ('" +
                             objSqlClientAuftrag.GetDbString(objDataTable.Rows[intRowID]["Beschreibung"]) + "', '" +
                             objSqlClientAuftrag.GetDbString(objDataTable.Rows[intRowID]["AnzahlWert"]) + "', " +
                             objSqlClientAuftrag.GetLong(objDataTable.Rows[intRowID]["GroupTyp"]) + ", '" +
                             objSqlClientAuftrag.GetDbString(objDataTable.Rows[intRowID]["Nettopreis"]) + "')";
                }
                // One statement runs per monthly row, so the number of round trips grows with
                // months × figures × groups.
                objSqlClientAuftrag.ExecuteSQL(strSQL);
            }

            // Appends one summary row per Beschreibung, writing the label into Beschriftung and
            // summing each value column over every row that shares that label. Rows of different
            // GroupTyp with the same label are summed together. SUM ignores nulls, so a column
            // that is null in every row gives null.
            strSQL = "Insert Into SystemintUBPosition (Beschriftung, Anzahl, Nettopreis1, Nettopreis2, Nettopreis3, NettopreisVorVonKonditionen, NettopreisInkVonKonditionen, Nettowert1, Nettowert2, Nettowert3, NettowertVorVonKonditionen, NettowertInkVonKonditionen, Bruttopreis1, Bruttopreis2, Bruttopreis3, BruttopreisVorVonKonditionen, BruttopreisInkVonKonditionen, Bruttowert1, Bruttowert2, Bruttowert3, BruttowertVorVonKonditionen, BruttowertInkVonKonditionen) Select Beschreibung, SUM(Anzahl) As Anzahl, SUM(Nettopreis1) As Nettopreis1, SUM(Nettopreis2) As Nettopreis2, SUM(Nettopreis3) As Nettopreis3, SUM(NettopreisVorVonKonditionen) As NettopreisVorVonKonditionen, SUM(NettopreisInkVonKonditionen) As NettopreisInkVonKonditionen, SUM(Nettowert1) As Nettowert1, SUM(Nettowert2) As Nettowert2, SUM(Nettowert3) As Nettowert3, SUM(NettowertVorVonKonditionen) As NettowertVorVonKonditionen, SUM(NettowertInkVonKonditionen) As NettowertInkVonKonditionen, SUM(Bruttopreis1) As Bruttopreis1, SUM(Bruttopreis2) As Bruttopreis2, SUM(Bruttopreis3) As Bruttopreis3, SUM(BruttopreisVorVonKonditionen) As BruttopreisVorVonKonditionen, SUM(BruttopreisInkVonKonditionen) As BruttopreisInkVonKonditionen, SUM(Bruttowert1) As Bruttowert1, SUM(Bruttowert2) As Bruttowert2, SUM(Bruttowert3) As Bruttowert3, SUM(BruttowertVorVonKonditionen) As BruttowertVorVonKonditionen, SUM(BruttowertInkVonKonditionen) As BruttowertInkVonKonditionen From SystemintUBPosition Group By Beschreibung Having Beschreibung > '';";
            objSqlClientAuftrag.ExecuteSQL(strSQL);

            // The inserts in SetAuftraege do not set Beschriftung, so filtering on a non-empty
            // Beschriftung keeps the summary rows from the statement above.
            strSQL = "Select * From SystemintUBPosition where Beschriftung > ''";
            objDataTable = objSqlClientAuftrag.GetDataTable(strSQL);
            // Replaces the grid's data source with the fresh result on every run.
            grdUebersicht.DataSource = objDataTable;



        }

        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first gap: it shows a warning, moves
        /// focus to that control and returns false. True means both dates are set and both combo
        /// boxes have a value.
        /// </summary>
        private bool CheckIfNeeded()
        {

            // NullableValue is checked because the Value of an empty picker cannot be told apart
            // from a chosen date.
            if (!dtpAbrechnungszeitraumVon.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage($"Das Feld _Ab_ muss zwingend gefüllt sein");
                dtpAbrechnungszeitraumVon.Focus();
                return false;
            }

            if (!dtpAbrechnungszeitraumBis.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage($"Das Feld _bis_ muss zwingend gefüllt sein");
                dtpAbrechnungszeitraumBis.Focus();
                return false;
            }

            if (ddlUsergroupen.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage($"Das Feld _Ansicht_ muss zwingend gefüllt sein");
                ddlUsergroupen.Focus();
                return false;
            }

            // A null ddlTion value would otherwise let the report run with empty fragments and no
            // user filter.
            if (ddlTion.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage($"Das Feld _Ansicht_ muss zwingend gefüllt sein");
                ddlTion.Focus();
                return false;
            }

            return true;
        }

        #endregion
    }
}
