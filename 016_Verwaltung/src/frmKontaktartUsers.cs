/*
 * A form that lets the user pick an entry from tblbearbeiter, view the profile values linked to
 * it, move values between paired list boxes, and write the result back on OK. On load,
 * showAllEditors fills the left list with IDs. Selecting one runs editorClick, which stores
 * Kontaktart_ID, fills the values, guides, persons and experiences lists, and fills
 * ListBoxBearbeiter. Selecting there runs editorSStart, which stores Bearbeiter_ID and fills the
 * two skills lists. btnOK_Click deletes the stored profile rows for both IDs and inserts one row
 * per item in the four selected lists, so OK does nothing until both selections have been made.
 */
#region Imports

using lanneno.SQL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Verwaltung.Classes.LannenoControls;
#endregion
namespace Verwaltung
{
    public class frmKontaktartUsers : Form
    {
        public frmKontaktartUsers()
        {
            InitializeComponent();

            // Both IDs start empty. btnOK_Click returns while either one is empty, and fillSearch
            // returns while Kontaktart_ID is empty.
            Kontaktart_ID = "";
            Bearbeiter_ID = "";
        }
        /// <summary>
        /// Set only by editorClick, from the ID column of the chosen tblbearbeiter row. The string
        /// is placed directly into the text of later queries.
        /// </summary>
        private string Kontaktart_ID;
        /// <summary>
        /// Set only by editorSStart. It keeps its last value when a different entry is picked in
        /// ListBoxKontakterarten.
        /// </summary>
        private string Bearbeiter_ID;

        private IContainer components;
        private Button btnValuesLeft;
        private Button btnValuesRight;
        private Button btnCancel;
        private Button btnOK;
        private Label lblSelectedValues;
        private Label lblKontaktarten;
        private ListBox SelectedValuesListBox;
        private ListBox ListBoxKontakterarten;
        private Button btnGuidesLeft;
        private Button btnGuidesRight;
        private Label lblSelectedPers;
        private ListBox SelectedPersListBox;
        private Label lblSelectedGuides;
        private ListBox SelectedGuidesListBox;
        private Label lblExistingValues;
        private ListBox ExistingValuesListBox;
        private Label lblExistingExperiences;
        private ListBox ExistingExperiencesListBox;
        private Button btnExperiencesLeft;
        private Button btnExperiencesRight;
        private Label lblSelectedExperiences;
        private ListBox SelectedExperiencesListBox;
        private ListBox ListBoxBearbeiter;
        private Label lblExistingSkills;
        private ListBox ExistingSkillsListBox;
        private Button btnSkillsLeft;
        private Button btnSkillsRight;
        private Label lblSelectedSkills;
        private ListBox SelectedSkillsListBox;
        private Label lblBearbeiter;
        private LannenoTextBox textBox1;

        /// <summary>
        /// Moves the highlighted items from the existing values list to the selected values list.
        /// All items are copied first, because every Remove also drops the item from SelectedItems
        /// and would shift the indexes of the copy loop.
        /// </summary>
        private void moveToSelected(object a, EventArgs b)
        {
            for (var i = 0; i < ExistingValuesListBox.SelectedItems.Count; i++)
            {
                SelectedValuesListBox.Items.Add(ExistingValuesListBox.SelectedItems[i]);
            }

            // The index never advances: each Remove shrinks SelectedItems by one, so index 0 is
            // always the next item. For example, with 3 items selected, three removals at index 0
            // bring Count to 0 and end the loop.
            for (var i = 0; i < ExistingValuesListBox.SelectedItems.Count;)
            {
                ExistingValuesListBox.Items.Remove(ExistingValuesListBox.SelectedItems[i]);
            }
        }

        /// <summary>
        /// Moves highlighted guide entries back into the persons list; removeGuides has the same
        /// body.
        /// </summary>
        private void moveToSelected2(object a, EventArgs b)
        {
            for (var i = 0; i < SelectedGuidesListBox.SelectedItems.Count; i++)
            {
                SelectedPersListBox.Items.Add(SelectedGuidesListBox.SelectedItems[i]);
            }

            for (var i = 0; i < SelectedGuidesListBox.SelectedItems.Count;)
            {
                SelectedGuidesListBox.Items.Remove(SelectedGuidesListBox.SelectedItems[i]);
            }
        }

        /// <summary>
        /// Moves highlighted existing experiences into the selected experiences list, using the
        /// same copy-then-remove pattern.
        /// </summary>
        private void moveToSelected3(object a, EventArgs b)
        {
            for (var i = 0; i < ExistingExperiencesListBox.SelectedItems.Count; i++)
            {
                SelectedExperiencesListBox.Items.Add(ExistingExperiencesListBox.SelectedItems[i]);
            }

            for (var i = 0; i < ExistingExperiencesListBox.SelectedItems.Count;)
            {
                ExistingExperiencesListBox.Items.Remove(ExistingExperiencesListBox.SelectedItems[i]);
            }
        }

        /// <summary>
        /// Moves highlighted existing skills into the selected skills list. Only the skills pair of
        /// lists is read by btnOK_Click together with Bearbeiter_ID.
        /// </summary>
        private void moveToSelected4(object a, EventArgs b)
        {
            for (var i = 0; i < ExistingSkillsListBox.SelectedItems.Count; i++)
            {
                SelectedSkillsListBox.Items.Add(ExistingSkillsListBox.SelectedItems[i]);
            }

            for (var i = 0; i < ExistingSkillsListBox.SelectedItems.Count;)
            {
                ExistingSkillsListBox.Items.Remove(ExistingSkillsListBox.SelectedItems[i]);
            }
        }

        /// <summary>
        /// Closes the form without touching the database. Items already moved between lists are
        /// discarded.
        /// </summary>
        private void btnCancel_Click(object a, EventArgs b)
        {
            Close();
        }

        /// <summary>
        /// Moves highlighted selected values back to the existing values list; moveFromSelected has
        /// the same body.
        /// </summary>
        private void moveTovalues(object a, EventArgs b)
        {
            for (var i = 0; i < SelectedValuesListBox.SelectedItems.Count; i++)
            {
                ExistingValuesListBox.Items.Add(SelectedValuesListBox.SelectedItems[i]);
            }

            for (var i = 0; i < SelectedValuesListBox.SelectedItems.Count;)
            {
                SelectedValuesListBox.Items.Remove(SelectedValuesListBox.SelectedItems[i]);
            }
        }

        /// <summary>
        /// Moves highlighted persons into the guides list; getGuides2 has the same body and is
        /// wired to a double-click.
        /// </summary>
        private void getGuides(object a, EventArgs b)
        {
            for (var i = 0; i < SelectedPersListBox.SelectedItems.Count; i++)
            {
                SelectedGuidesListBox.Items.Add(SelectedPersListBox.SelectedItems[i]);
            }

            for (var i = 0; i < SelectedPersListBox.SelectedItems.Count;)
            {
                SelectedPersListBox.Items.Remove(SelectedPersListBox.SelectedItems[i]);
            }
        }

        private void removeGuides(object a, EventArgs b)
        {
            for (var i = 0; i < SelectedGuidesListBox.SelectedItems.Count; i++)
            {
                SelectedPersListBox.Items.Add(SelectedGuidesListBox.SelectedItems[i]);
            }

            for (var i = 0; i < SelectedGuidesListBox.SelectedItems.Count;)
            {
                SelectedGuidesListBox.Items.Remove(SelectedGuidesListBox.SelectedItems[i]);
            }
        }

        /// <summary>
        /// Moves highlighted selected experiences back to the existing experiences list.
        /// </summary>
        private void getExperiences(object a, EventArgs b)
        {
            for (var i = 0; i < SelectedExperiencesListBox.SelectedItems.Count; i++)
            {
                ExistingExperiencesListBox.Items.Add(SelectedExperiencesListBox.SelectedItems[i]);
            }

            for (var i = 0; i < SelectedExperiencesListBox.SelectedItems.Count;)
            {
                SelectedExperiencesListBox.Items.Remove(SelectedExperiencesListBox.SelectedItems[i]);
            }
        }

        private void getGuides2(object a, EventArgs b)
        {
            for (var i = 0; i < SelectedPersListBox.SelectedItems.Count; i++)
            {
                SelectedGuidesListBox.Items.Add(SelectedPersListBox.SelectedItems[i]);
            }

            for (var i = 0; i < SelectedPersListBox.SelectedItems.Count;)
            {
                SelectedPersListBox.Items.Remove(SelectedPersListBox.SelectedItems[i]);
            }
        }

        /// <summary>
        /// Moves highlighted selected skills back to the existing skills list.
        /// </summary>
        private void getSkills(object a, EventArgs b)
        {
            for (var i = 0; i < SelectedSkillsListBox.SelectedItems.Count; i++)
            {
                ExistingSkillsListBox.Items.Add(SelectedSkillsListBox.SelectedItems[i]);
            }

            for (var i = 0; i < SelectedSkillsListBox.SelectedItems.Count;)
            {
                SelectedSkillsListBox.Items.Remove(SelectedSkillsListBox.SelectedItems[i]);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var SQL = "";
            DataTable dt;
            var U = new clsKalkulation();
            SQL = "";
            string intWert = "";
            // Without both IDs, OK leaves the database untouched and the form stays open.
            if (Kontaktart_ID == "" || Bearbeiter_ID == "")
            {
                return;
            }


            // Removes the profile rows whose PersProfilWertID matches Kontaktart_ID. The statement
            // is built and executed three times with the same text.
            SQL = "DELETE FROM eopdb.tblbearbeiterpersprofil where PersProfilWertID in (";
            SQL = SQL + Kontaktart_ID + ") ";
            U.ExecuteSQL(SQL);

            SQL = "DELETE FROM eopdb.tblbearbeiterpersprofil where PersProfilWertID in (";
            SQL = SQL + Kontaktart_ID + ") ";
            U.ExecuteSQL(SQL);

            SQL = "DELETE FROM eopdb.tblbearbeiterpersprofil where PersProfilWertID in (";
            SQL = SQL + Kontaktart_ID + ") ";
            U.ExecuteSQL(SQL);


            // Also clears every row for Bearbeiter_ID, so the inserts below rebuild the profile
            // from the list contents instead of adding to it.
            SQL = "DELETE FROM eopdb.tblbearbeiterpersprofil where BearbeiterID in (";
            SQL = SQL + Bearbeiter_ID + ") ";
            U.ExecuteSQL(SQL);

            // Items in this list have the form "name, mail, ID" built by fillSearch.
            for (var i = 0; i < SelectedValuesListBox.Items.Count; i++)
            {
                intWert = SelectedValuesListBox.Items[i].ToString();
                // Keeps the text after the last comma. For example, "Foo Bar, mail, 42" gives
                // "42". With no comma, LastIndexOf returns -1, so the whole string is used.
                intWert = intWert.Substring(intWert.LastIndexOf(",") + 1).Trim();

                SQL = "SELECT intWert FROM eopdb.tblbearbeiterpersprofilwert where ID in (";
                SQL += intWert + ")";
                dt = SqlAccessor.GetDataTable(SQL);

                SQL = "INSERT INTO eopdb.tblbearbeiterpersprofil(BearbeiterID, PersProfilWertID) VALUES (";
                SQL = SQL + Kontaktart_ID + " ,";

                // If the lookup returns no row, Rows[0] throws. The deletes and any earlier
                // inserts have already run by then.
                SQL = SQL + dt.Rows[0]["intWert"] + ")";
                U.ExecuteSQL(SQL);
            }

            // Items here are used unchanged as the ID in the lookup, so only plain ID entries
            // resolve to a row.
            for (var i = 0; i < SelectedPersListBox.Items.Count; i++)
            {
                SQL = "SELECT intWert FROM eopdb.tblbearbeiterpersprofilwert where ID=";
                SQL += SelectedPersListBox.Items[i] + "";

                dt = SqlAccessor.GetDataTable(SQL);

                SQL = "INSERT INTO eopdb.tblbearbeiterpersprofil(BearbeiterID, PersProfilWertID) VALUES (";
                SQL = SQL + Kontaktart_ID + " ,";

                SQL = SQL + dt.Rows[0]["intWert"] + ")";
                U.ExecuteSQL(SQL);
            }

            for (var i = 0; i < SelectedExperiencesListBox.Items.Count; i++)
            {
                SQL = "SELECT intWert FROM eopdb.tblbearbeiterpersprofilwert where ID=";
                SQL += SelectedExperiencesListBox.Items[i] + "";

                dt = SqlAccessor.GetDataTable(SQL);

                SQL = "INSERT INTO eopdb.tblbearbeiterpersprofil(BearbeiterID, PersProfilWertID) VALUES (";
                SQL = SQL + Kontaktart_ID + " ,";

                SQL = SQL + dt.Rows[0]["intWert"] + ")";
                U.ExecuteSQL(SQL);
            }

            // Unlike the three loops above, which insert under Kontaktart_ID, the skills rows are
            // inserted under Bearbeiter_ID.
            for (var i = 0; i < SelectedSkillsListBox.Items.Count; i++)
            {
                SQL = "SELECT intWert FROM eopdb.tblbearbeiterpersprofilwert where ID=";
                SQL += SelectedSkillsListBox.Items[i] + "";

                dt = SqlAccessor.GetDataTable(SQL);

                SQL = "INSERT INTO eopdb.tblbearbeiterpersprofil(BearbeiterID, PersProfilWertID) VALUES (";
                SQL = SQL + Bearbeiter_ID + " ,";

                SQL = SQL + dt.Rows[0]["intWert"] + ")";
                U.ExecuteSQL(SQL);
            }
        }

        /// <summary>
        /// Runs on form Load and lists every ID in tblbearbeiter. The name columns are selected but
        /// only the ID is shown, and editorClick later re-queries by that ID.
        /// </summary>
        private void showAllEditors(object a, EventArgs b)
        {
            var SQL = "";
            var U = new clsKalkulation();
            ListBoxKontakterarten.Items.Clear();

            SQL = "SELECT ID ,strName, strVorName FROM eopdb.tblbearbeiter ";
            var dt = SqlAccessor.GetDataTable(SQL);
            var lngCnt = dt.Rows.Count;
            for (var i = 0; i < lngCnt; i++)
            {
                ListBoxKontakterarten.Items.Add(Convert.ToString(dt.Rows[i]["ID"]));
            }
        }

        private void moveFromSelected(object a, EventArgs b)
        {
            for (var i = 0; i < SelectedValuesListBox.SelectedItems.Count; i++)
            {
                ExistingValuesListBox.Items.Add(SelectedValuesListBox.SelectedItems[i]);
            }

            for (var i = 0; i < SelectedValuesListBox.SelectedItems.Count;)
            {
                SelectedValuesListBox.Items.Remove(SelectedValuesListBox.SelectedItems[i]);
            }
        }

        private void movetoFromSelected(object a, EventArgs b)
        {
            for (var i = 0; i < ExistingValuesListBox.SelectedItems.Count; i++)
            {
                SelectedValuesListBox.Items.Add(ExistingValuesListBox.SelectedItems[i]);
            }

            for (var i = 0; i < ExistingValuesListBox.SelectedItems.Count;)
            {
                ExistingValuesListBox.Items.Remove(ExistingValuesListBox.SelectedItems[i]);
            }
        }

        /// <summary>
        /// Runs on every selection change in ListBoxKontakterarten. With the multi-extended
        /// selection mode, SelectedItem is the first highlighted entry.
        /// </summary>
        private void editorClick(object a, EventArgs b)
        {
            new clsKalkulation();
            if (ListBoxKontakterarten.SelectedItem == null)
            {
                return;
            }

            var SQL = "SELECT * FROM eopdb.tblbearbeiter where ID IN (";
            SQL += Convert.ToString(ListBoxKontakterarten.SelectedItem) + ")";
            var dt = SqlAccessor.GetDataTable(SQL);
            // Kontaktart_ID must be set before fillSearch runs, because fillSearch returns at once
            // while it is empty. If the ID no longer exists, Rows[0] throws.
            Kontaktart_ID = Convert.ToString(dt.Rows[0]["ID"]);
            // ListBoxBearbeiter is refilled with the WertID values of tblWert rows whose SammelID
            // equals the chosen ID. Selecting one of them drives editorSStart.
            SQL = "SELECT WertID FROM eopdb.tblWert where SammelID = (";
            SQL = SQL + Kontaktart_ID + ")";

            var dt2 = SqlAccessor.GetDataTable(SQL);
            var lngCnt = dt2.Rows.Count;
            ListBoxBearbeiter.Items.Clear();
            for (var i = 0; i < lngCnt; i++)
            {
                ListBoxBearbeiter.Items.Add(Convert.ToString(dt2.Rows[i]["WertID"]));
            }

            fillSearch();

            // The guides list shows Bezeichnung texts for the profile value whose ID equals
            // Kontaktart_ID.
            SQL = "SELECT Bezeichnung FROM eopdb.tblbearbeiterpersprofilwert where ID in (";
            SQL = SQL + Kontaktart_ID + ") ";

            var dt3 = SqlAccessor.GetDataTable(SQL);

            lngCnt = dt3.Rows.Count;
            SelectedGuidesListBox.Items.Clear();
            for (var i = 0; i < lngCnt; i++)
            {
                SelectedGuidesListBox.Items.Add(Convert.ToString(dt3.Rows[i]["Bezeichnung"]));
            }

            // The persons list and the existing experiences list both come from rows whose
            // PersProfilSammelID matches. One shows their IDs and the other their intWert values.
            SQL = "SELECT ID FROM eopdb.tblbearbeiterpersprofilwert where PersProfilSammelID in (";
            SQL = SQL + Kontaktart_ID + ") ";

            dt3 = SqlAccessor.GetDataTable(SQL);

            lngCnt = dt3.Rows.Count;
            SelectedPersListBox.Items.Clear();
            for (var i = 0; i < lngCnt; i++)
            {
                SelectedPersListBox.Items.Add(Convert.ToString(dt3.Rows[i]["ID"]));
            }

            SQL = "SELECT intWert FROM eopdb.tblbearbeiterpersprofilwert where PersProfilSammelID in (";
            SQL = SQL + Kontaktart_ID + ") ";

            dt3 = SqlAccessor.GetDataTable(SQL);

            lngCnt = dt3.Rows.Count;
            ExistingExperiencesListBox.Items.Clear();
            for (var i = 0; i < lngCnt; i++)
            {
                ExistingExperiencesListBox.Items.Add(Convert.ToString(dt3.Rows[i]["intWert"]));
            }

            // The selected experiences list holds the ID of the profile value whose ID equals
            // Kontaktart_ID, which gives one entry or none.
            SQL = "SELECT ID FROM eopdb.tblbearbeiterpersprofilwert where ID in (";
            SQL = SQL + Kontaktart_ID + ") ";

            dt3 = SqlAccessor.GetDataTable(SQL);

            lngCnt = dt3.Rows.Count;
            SelectedExperiencesListBox.Items.Clear();
            for (var i = 0; i < lngCnt; i++)
            {
                SelectedExperiencesListBox.Items.Add(Convert.ToString(dt3.Rows[i]["ID"]));
            }
        }

        /// <summary>
        /// Runs on selection change in ListBoxBearbeiter and needs an entry selected in both left
        /// lists.
        /// </summary>
        private void editorSStart(object a, EventArgs b)
        {
            var SQL = "";
            new clsKalkulation();
            if (ListBoxKontakterarten.SelectedItem == null || ListBoxBearbeiter.SelectedItem == null)
            {
                return;
            }

            SQL = "SELECT BearbeiterID FROM eopdb.tblbearbeiterpersprofilwert where PersProfilSammelID in (";
            SQL = SQL + Kontaktart_ID + ") ";
            SQL = SQL + " AND BearbeiterID in (";
            SQL = SQL + Convert.ToString(ListBoxBearbeiter.SelectedItem) + ") ";
            var dt = SqlAccessor.GetDataTable(SQL);
            // With no matching row, the method returns and leaves Bearbeiter_ID and the skills
            // lists unchanged.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            Bearbeiter_ID = Convert.ToString(dt.Rows[0]["BearbeiterID"]);

            // The existing skills list shows intWert values of profile values tied to this
            // BearbeiterID. The selected skills list shows the PersProfilWertID values already
            // stored for it.
            SQL = "SELECT intWert FROM eopdb.tblbearbeiterpersprofilwert where BearbeiterID in (";
            SQL = SQL + Bearbeiter_ID + ") ";
            dt = SqlAccessor.GetDataTable(SQL);
            var lngCnt = dt.Rows.Count;
            ExistingSkillsListBox.Items.Clear();
            for (var i = 0; i < lngCnt; i++)
            {
                ExistingSkillsListBox.Items.Add(Convert.ToString(dt.Rows[i]["intWert"]));
            }

            SQL = "SELECT PersProfilWertID FROM eopdb.tblbearbeiterpersprofil where BearbeiterID in (";
            SQL = SQL + Bearbeiter_ID + ") ";
            dt = SqlAccessor.GetDataTable(SQL);
            lngCnt = dt.Rows.Count;
            SelectedSkillsListBox.Items.Clear();
            for (var i = 0; i < lngCnt; i++)
            {
                SelectedSkillsListBox.Items.Add(Convert.ToString(dt.Rows[i]["PersProfilWertID"]));
            }
        }

        /// <summary>
        /// Every key release in textBox1 reruns both fillSearch queries.
        /// </summary>
        private void keyUpSearch(object a, KeyEventArgs b)
        {
            fillSearch();
        }

        /// <summary>
        /// Rebuilds both values lists from the database. Any items the user moved between them are
        /// replaced on every call.
        /// </summary>
        private void fillSearch()
        {
            var SQL = "";

            var U = new clsKalkulation();

            var SearchString = "";

            long lngCnt;
            var SearchResults = "";
            if (Kontaktart_ID == "")
            {
                return;
            }
            // Backslashes are doubled first, then each single quote becomes two. For example,
            // a'b\c becomes a''b\\c inside the LIKE pattern. The % signs on both sides match the
            // text anywhere in "strName strVorName".
            if (textBox1.Text.Trim() != "")
            {
                SearchString =
                    " AND (CONCAT(strName,' ' , strVorName) like '%" + textBox1.Text.Trim().Replace("\\", "\\\\").Replace("'", "''") +
                    "%') ";
            }

            SQL = "SELECT ID ,CONCAT(strName,' ' , strVorName) SearchResults, EMail FROM eopdb.tblbearbeiter where ID IN (";
            SQL = SQL + Kontaktart_ID + ")";
            SQL = SQL + SearchString + " order by SearchResults";

            DataTable db = SqlAccessor.GetDataTable(SQL);

            lngCnt = db.Rows.Count;
            ExistingValuesListBox.Items.Clear();
            for (var k = 0; k < lngCnt; k++)
            {
                // Each entry is "name, mail, ID". btnOK_Click relies on the ID being after the
                // last comma.
                SearchResults = U.sqlStr2(db.Rows[k]["SearchResults"]) + ", " + U.sqlStr2(db.Rows[k]["Email"]) + ", " + U.sqlStr2(db.Rows[k]["ID"]) + "";
                ExistingValuesListBox.Items.Add(SearchResults.Trim());
            }

            // The selected values list comes from Existings rows that share a company ID with the
            // row whose ExistingID equals Kontaktart_ID. The search text does not filter this
            // query.
            SQL =
                "SELECT ExistingID ,CONCAT( ExistingName, ' ' ,   ExistingVorName) SearchResults, ExistingEmail FROM Existings ";
            SQL = SQL + " where ExistingCompanyID=(SELECT ExistingCompanyID from Existings where ExistingID=";
            SQL = SQL + Kontaktart_ID + ")";
            SQL = SQL + " order by SearchResults";

            db = SqlAccessor.GetDataTable(SQL);

            lngCnt = db.Rows.Count;
            SelectedValuesListBox.Items.Clear();
            for (var k = 0; k < lngCnt; k++)
            {
                SearchResults = U.sqlStr2(db.Rows[k]["SearchResults"]) + ", " + U.sqlStr2(db.Rows[k]["ExistingEmail"]) + ", " + U.sqlStr2(db.Rows[k]["ExistingID"]) + "";
                SelectedValuesListBox.Items.Add(SearchResults.Trim());
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the handlers. The value and guide pairs move
        /// items by button or double-click, the experiences and skills pairs only by button, the
        /// two left lists react to selection changes, and Load calls showAllEditors.
        /// </summary>
        private void InitializeComponent()
        {
            btnValuesLeft = new Button();
            btnValuesRight = new Button();
            btnCancel = new Button();
            btnOK = new Button();
            lblSelectedValues = new Label();
            lblKontaktarten = new Label();
            SelectedValuesListBox = new ListBox();
            ListBoxKontakterarten = new ListBox();
            btnGuidesLeft = new Button();
            btnGuidesRight = new Button();
            lblSelectedPers = new Label();
            SelectedPersListBox = new ListBox();
            lblSelectedGuides = new Label();
            SelectedGuidesListBox = new ListBox();
            lblExistingValues = new Label();
            ExistingValuesListBox = new ListBox();
            lblExistingExperiences = new Label();
            ExistingExperiencesListBox = new ListBox();
            btnExperiencesLeft = new Button();
            btnExperiencesRight = new Button();
            lblSelectedExperiences = new Label();
            SelectedExperiencesListBox = new ListBox();
            ListBoxBearbeiter = new ListBox();
            lblExistingSkills = new Label();
            ExistingSkillsListBox = new ListBox();
            btnSkillsLeft = new Button();
            btnSkillsRight = new Button();
            lblSelectedSkills = new Label();
            SelectedSkillsListBox = new ListBox();
            lblBearbeiter = new Label();
            textBox1 = new LannenoTextBox();
            SuspendLayout();
            // 
            // btnValuesLeft
            // 
            btnValuesLeft.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnValuesLeft.Location = new Point(480, 140);
            btnValuesLeft.Name = "btnValuesLeft";
            btnValuesLeft.Size = new Size(61, 24);
            btnValuesLeft.TabIndex = 41;
            btnValuesLeft.Text = "";
            btnValuesLeft.UseVisualStyleBackColor = true;
            btnValuesLeft.Click += new EventHandler(moveTovalues);
            // 
            // btnValuesRight
            // 
            btnValuesRight.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnValuesRight.Location = new Point(480, 110);
            btnValuesRight.Name = "btnValuesRight";
            btnValuesRight.Size = new Size(61, 24);
            btnValuesRight.TabIndex = 40;
            btnValuesRight.Text = "";
            btnValuesRight.UseVisualStyleBackColor = true;
            btnValuesRight.Click += new EventHandler(moveToSelected);
            // 
            // btnCancel
            // 
            btnCancel.Font = new Font("", 8.25f, FontStyle.Bold);
            btnCancel.ImeMode = ImeMode.NoControl;
            btnCancel.Location = new Point(780, 82);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(100, 26);
            btnCancel.TabIndex = 39;
            btnCancel.Text = "";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnOK
            // 
            btnOK.Font = new Font("", 8.25f, FontStyle.Bold);
            btnOK.ImeMode = ImeMode.NoControl;
            btnOK.Location = new Point(780, 49);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(100, 26);
            btnOK.TabIndex = 38;
            btnOK.Text = "";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // lblSelectedValues
            // 
            lblSelectedValues.AutoSize = true;
            lblSelectedValues.Font = new Font("", 8.25f, FontStyle.Bold);
            lblSelectedValues.ImeMode = ImeMode.NoControl;
            lblSelectedValues.Location = new Point(540, 21);
            lblSelectedValues.Name = "lblSelectedValues";
            lblSelectedValues.Size = new Size(79, 14);
            lblSelectedValues.TabIndex = 37;
            lblSelectedValues.Text = "";
            // 
            // lblKontaktarten
            // 
            lblKontaktarten.AutoSize = true;
            lblKontaktarten.Font = new Font("", 8.25f, FontStyle.Bold);
            lblKontaktarten.ImeMode = ImeMode.NoControl;
            lblKontaktarten.Location = new Point(13, 21);
            lblKontaktarten.Name = "lblKontaktarten";
            lblKontaktarten.Size = new Size(80, 14);
            lblKontaktarten.TabIndex = 36;
            lblKontaktarten.Text = "";
            // 
            // SelectedValuesListBox
            // 
            SelectedValuesListBox.Font = new Font("", 8.25f, FontStyle.Bold);
            SelectedValuesListBox.FormattingEnabled = true;
            SelectedValuesListBox.ItemHeight = 14;
            SelectedValuesListBox.Location = new Point(543, 49);
            SelectedValuesListBox.Name = "SelectedValuesListBox";
            SelectedValuesListBox.Size = new Size(219, 158);
            SelectedValuesListBox.TabIndex = 35;
            SelectedValuesListBox.DoubleClick += new EventHandler(moveFromSelected);
            // 
            // ListBoxKontakterarten
            // 
            ListBoxKontakterarten.Font = new Font("", 8.25f, FontStyle.Bold);
            ListBoxKontakterarten.FormattingEnabled = true;
            ListBoxKontakterarten.ItemHeight = 14;
            ListBoxKontakterarten.Location = new Point(12, 49);
            ListBoxKontakterarten.Name = "ListBoxKontakterarten";
            ListBoxKontakterarten.SelectionMode = SelectionMode.MultiExtended;
            ListBoxKontakterarten.Size = new Size(219, 354);
            ListBoxKontakterarten.TabIndex = 34;
            ListBoxKontakterarten.SelectedIndexChanged += new EventHandler(editorClick);
            // 
            // btnGuidesLeft
            // 
            btnGuidesLeft.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGuidesLeft.Location = new Point(480, 333);
            btnGuidesLeft.Name = "btnGuidesLeft";
            btnGuidesLeft.Size = new Size(61, 24);
            btnGuidesLeft.TabIndex = 45;
            btnGuidesLeft.Text = "";
            btnGuidesLeft.UseVisualStyleBackColor = true;
            btnGuidesLeft.Click += new EventHandler(getGuides);
            // 
            // btnGuidesRight
            // 
            btnGuidesRight.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGuidesRight.Location = new Point(480, 303);
            btnGuidesRight.Name = "btnGuidesRight";
            btnGuidesRight.Size = new Size(61, 24);
            btnGuidesRight.TabIndex = 44;
            btnGuidesRight.Text = "";
            btnGuidesRight.UseVisualStyleBackColor = true;
            btnGuidesRight.Click += new EventHandler(moveToSelected2);
            // 
            // lblSelectedPers
            // 
            lblSelectedPers.AutoSize = true;
            lblSelectedPers.Font = new Font("", 8.25f, FontStyle.Bold);
            lblSelectedPers.ImeMode = ImeMode.NoControl;
            lblSelectedPers.Location = new Point(540, 214);
            lblSelectedPers.Name = "lblSelectedPers";
            lblSelectedPers.Size = new Size(79, 14);
            lblSelectedPers.TabIndex = 43;
            lblSelectedPers.Text = "";
            // 
            // SelectedPersListBox
            // 
            SelectedPersListBox.Font = new Font("", 8.25f, FontStyle.Bold);
            SelectedPersListBox.FormattingEnabled = true;
            SelectedPersListBox.ItemHeight = 14;
            SelectedPersListBox.Location = new Point(543, 242);
            SelectedPersListBox.Name = "SelectedPersListBox";
            SelectedPersListBox.Size = new Size(219, 158);
            SelectedPersListBox.TabIndex = 42;
            SelectedPersListBox.DoubleClick += new EventHandler(getGuides2);
            // 
            // lblSelectedGuides
            // 
            lblSelectedGuides.AutoSize = true;
            lblSelectedGuides.Font = new Font("", 8.25f, FontStyle.Bold);
            lblSelectedGuides.ImeMode = ImeMode.NoControl;
            lblSelectedGuides.Location = new Point(252, 214);
            lblSelectedGuides.Name = "lblSelectedGuides";
            lblSelectedGuides.Size = new Size(101, 14);
            lblSelectedGuides.TabIndex = 49;
            lblSelectedGuides.Text = "";
            // 
            // SelectedGuidesListBox
            // 
            SelectedGuidesListBox.Font = new Font("", 8.25f, FontStyle.Bold);
            SelectedGuidesListBox.FormattingEnabled = true;
            SelectedGuidesListBox.ItemHeight = 14;
            SelectedGuidesListBox.Location = new Point(255, 242);
            SelectedGuidesListBox.Name = "SelectedGuidesListBox";
            SelectedGuidesListBox.Size = new Size(219, 158);
            SelectedGuidesListBox.TabIndex = 48;
            SelectedGuidesListBox.DoubleClick += new EventHandler(removeGuides);
            // 
            // lblExistingValues
            // 
            lblExistingValues.AutoSize = true;
            lblExistingValues.Font = new Font("", 8.25f, FontStyle.Bold);
            lblExistingValues.ImeMode = ImeMode.NoControl;
            lblExistingValues.Location = new Point(252, 21);
            lblExistingValues.Name = "lblExistingValues";
            lblExistingValues.Size = new Size(60, 14);
            lblExistingValues.TabIndex = 47;
            lblExistingValues.Text = "";
            // 
            // ExistingValuesListBox
            // 
            ExistingValuesListBox.Font = new Font("", 8.25f, FontStyle.Bold);
            ExistingValuesListBox.FormattingEnabled = true;
            ExistingValuesListBox.ItemHeight = 14;
            ExistingValuesListBox.Location = new Point(255, 49);
            ExistingValuesListBox.Name = "ExistingValuesListBox";
            ExistingValuesListBox.Size = new Size(219, 158);
            ExistingValuesListBox.TabIndex = 46;
            ExistingValuesListBox.DoubleClick += new EventHandler(movetoFromSelected);
            // 
            // lblExistingExperiences
            // 
            lblExistingExperiences.AutoSize = true;
            lblExistingExperiences.Font = new Font("", 8.25f, FontStyle.Bold);
            lblExistingExperiences.ImeMode = ImeMode.NoControl;
            lblExistingExperiences.Location = new Point(252, 403);
            lblExistingExperiences.Name = "lblExistingExperiences";
            lblExistingExperiences.Size = new Size(101, 14);
            lblExistingExperiences.TabIndex = 55;
            lblExistingExperiences.Text = "";
            // 
            // ExistingExperiencesListBox
            // 
            ExistingExperiencesListBox.Font = new Font("", 8.25f, FontStyle.Bold);
            ExistingExperiencesListBox.FormattingEnabled = true;
            ExistingExperiencesListBox.ItemHeight = 14;
            ExistingExperiencesListBox.Location = new Point(255, 427);
            ExistingExperiencesListBox.Name = "ExistingExperiencesListBox";
            ExistingExperiencesListBox.Size = new Size(219, 158);
            ExistingExperiencesListBox.TabIndex = 54;
            // 
            // btnExperiencesLeft
            // 
            btnExperiencesLeft.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnExperiencesLeft.Location = new Point(480, 518);
            btnExperiencesLeft.Name = "btnExperiencesLeft";
            btnExperiencesLeft.Size = new Size(61, 24);
            btnExperiencesLeft.TabIndex = 53;
            btnExperiencesLeft.Text = "";
            btnExperiencesLeft.UseVisualStyleBackColor = true;
            btnExperiencesLeft.Click += new EventHandler(getExperiences);
            // 
            // btnExperiencesRight
            // 
            btnExperiencesRight.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnExperiencesRight.Location = new Point(480, 488);
            btnExperiencesRight.Name = "btnExperiencesRight";
            btnExperiencesRight.Size = new Size(61, 24);
            btnExperiencesRight.TabIndex = 52;
            btnExperiencesRight.Text = "";
            btnExperiencesRight.UseVisualStyleBackColor = true;
            btnExperiencesRight.Click += new EventHandler(moveToSelected3);
            // 
            // lblSelectedExperiences
            // 
            lblSelectedExperiences.AutoSize = true;
            lblSelectedExperiences.Font = new Font("", 8.25f, FontStyle.Bold);
            lblSelectedExperiences.ImeMode = ImeMode.NoControl;
            lblSelectedExperiences.Location = new Point(540, 403);
            lblSelectedExperiences.Name = "lblSelectedExperiences";
            lblSelectedExperiences.Size = new Size(191, 14);
            lblSelectedExperiences.TabIndex = 51;
            lblSelectedExperiences.Text = "";
            // 
            // SelectedExperiencesListBox
            // 
            SelectedExperiencesListBox.Font = new Font("", 8.25f, FontStyle.Bold);
            SelectedExperiencesListBox.FormattingEnabled = true;
            SelectedExperiencesListBox.ItemHeight = 14;
            SelectedExperiencesListBox.Location = new Point(543, 427);
            SelectedExperiencesListBox.Name = "SelectedExperiencesListBox";
            SelectedExperiencesListBox.Size = new Size(219, 158);
            SelectedExperiencesListBox.TabIndex = 50;
            // 
            // ListBoxBearbeiter
            // 
            ListBoxBearbeiter.Font = new Font("", 8.25f, FontStyle.Bold);
            ListBoxBearbeiter.FormattingEnabled = true;
            ListBoxBearbeiter.ItemHeight = 14;
            ListBoxBearbeiter.Location = new Point(16, 425);
            ListBoxBearbeiter.Name = "ListBoxBearbeiter";
            ListBoxBearbeiter.SelectionMode = SelectionMode.MultiExtended;
            ListBoxBearbeiter.Size = new Size(219, 354);
            ListBoxBearbeiter.TabIndex = 56;
            ListBoxBearbeiter.SelectedIndexChanged += new EventHandler(editorSStart);
            // 
            // lblExistingSkills
            // 
            lblExistingSkills.AutoSize = true;
            lblExistingSkills.Font = new Font("", 8.25f, FontStyle.Bold);
            lblExistingSkills.ImeMode = ImeMode.NoControl;
            lblExistingSkills.Location = new Point(252, 596);
            lblExistingSkills.Name = "lblExistingSkills";
            lblExistingSkills.Size = new Size(101, 14);
            lblExistingSkills.TabIndex = 62;
            lblExistingSkills.Text = "";
            // 
            // ExistingSkillsListBox
            // 
            ExistingSkillsListBox.Font = new Font("", 8.25f, FontStyle.Bold);
            ExistingSkillsListBox.FormattingEnabled = true;
            ExistingSkillsListBox.ItemHeight = 14;
            ExistingSkillsListBox.Location = new Point(255, 620);
            ExistingSkillsListBox.Name = "ExistingSkillsListBox";
            ExistingSkillsListBox.Size = new Size(219, 158);
            ExistingSkillsListBox.TabIndex = 61;
            // 
            // btnSkillsLeft
            // 
            btnSkillsLeft.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSkillsLeft.Location = new Point(480, 711);
            btnSkillsLeft.Name = "btnSkillsLeft";
            btnSkillsLeft.Size = new Size(61, 24);
            btnSkillsLeft.TabIndex = 60;
            btnSkillsLeft.Text = "";
            btnSkillsLeft.UseVisualStyleBackColor = true;
            btnSkillsLeft.Click += new EventHandler(getSkills);
            // 
            // btnSkillsRight
            // 
            btnSkillsRight.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSkillsRight.Location = new Point(480, 681);
            btnSkillsRight.Name = "btnSkillsRight";
            btnSkillsRight.Size = new Size(61, 24);
            btnSkillsRight.TabIndex = 59;
            btnSkillsRight.Text = "";
            btnSkillsRight.UseVisualStyleBackColor = true;
            btnSkillsRight.Click += new EventHandler(moveToSelected4);
            // 
            // lblSelectedSkills
            // 
            lblSelectedSkills.AutoSize = true;
            lblSelectedSkills.Font = new Font("", 8.25f, FontStyle.Bold);
            lblSelectedSkills.ImeMode = ImeMode.NoControl;
            lblSelectedSkills.Location = new Point(540, 596);
            lblSelectedSkills.Name = "lblSelectedSkills";
            lblSelectedSkills.Size = new Size(214, 14);
            lblSelectedSkills.TabIndex = 58;
            lblSelectedSkills.Text = "";
            // 
            // SelectedSkillsListBox
            // 
            SelectedSkillsListBox.Font = new Font("", 8.25f, FontStyle.Bold);
            SelectedSkillsListBox.FormattingEnabled = true;
            SelectedSkillsListBox.ItemHeight = 14;
            SelectedSkillsListBox.Location = new Point(543, 620);
            SelectedSkillsListBox.Name = "SelectedSkillsListBox";
            SelectedSkillsListBox.Size = new Size(219, 158);
            SelectedSkillsListBox.TabIndex = 57;
            // 
            // lblBearbeiter
            // 
            lblBearbeiter.AutoSize = true;
            lblBearbeiter.Font = new Font("", 8.25f, FontStyle.Bold);
            lblBearbeiter.ImeMode = ImeMode.NoControl;
            lblBearbeiter.Location = new Point(13, 406);
            lblBearbeiter.Name = "lblBearbeiter";
            lblBearbeiter.Size = new Size(73, 14);
            lblBearbeiter.TabIndex = 63;
            lblBearbeiter.Text = "";
            // 
            // textBox1
            // 
            textBox1.EvaluationType = null;
            textBox1.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            textBox1.Location = new Point(329, 23);
            textBox1.Name = "textBox1";
            textBox1.Required = false;
            textBox1.SetToolTip = "";
            textBox1.Size = new Size(145, 20);
            textBox1.TabIndex = 64;
            textBox1.KeyUp += new KeyEventHandler(keyUpSearch);
            // 
            // frmKontaktartUsers
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(892, 791);
            Controls.Add(textBox1);
            Controls.Add(lblBearbeiter);
            Controls.Add(lblExistingSkills);
            Controls.Add(ExistingSkillsListBox);
            Controls.Add(btnSkillsLeft);
            Controls.Add(btnSkillsRight);
            Controls.Add(lblSelectedSkills);
            Controls.Add(SelectedSkillsListBox);
            Controls.Add(ListBoxBearbeiter);
            Controls.Add(lblExistingExperiences);
            Controls.Add(ExistingExperiencesListBox);
            Controls.Add(btnExperiencesLeft);
            Controls.Add(btnExperiencesRight);
            Controls.Add(lblSelectedExperiences);
            Controls.Add(SelectedExperiencesListBox);
            Controls.Add(lblSelectedGuides);
            Controls.Add(SelectedGuidesListBox);
            Controls.Add(lblExistingValues);
            Controls.Add(ExistingValuesListBox);
            Controls.Add(btnGuidesLeft);
            Controls.Add(btnGuidesRight);
            Controls.Add(lblSelectedPers);
            Controls.Add(SelectedPersListBox);
            Controls.Add(btnValuesLeft);
            Controls.Add(btnValuesRight);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(lblSelectedValues);
            Controls.Add(lblKontaktarten);
            Controls.Add(SelectedValuesListBox);
            Controls.Add(ListBoxKontakterarten);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmKontaktartUsers";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += new EventHandler(showAllEditors);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
