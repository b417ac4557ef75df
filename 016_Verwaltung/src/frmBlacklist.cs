/*
 * Loads the blacklist entries from the database into a grid and narrows the visible rows as the
 * user types. LoadListe queries the table, binds it to the grid, sets column widths and headers,
 * shows the entry count and then reapplies the current filter text. ApplyFilter turns that text
 * into a RowFilter on the loaded table's DefaultView. blacklistTable stays null until LoadListe
 * has run, so ApplyFilter relies on a load having happened first.
 */
using System;
using System.Windows.Forms;


namespace Verwaltung
{
    public partial class frmBlacklist : Form
    {
        private System.Data.DataTable blacklistTable;
        public frmBlacklist()
        {
            InitializeComponent();
        }

        private void ApplyFilter()
        {
            // Empty or all-space text gives no parts, so sFilter stays empty and the assigned
            // RowFilter shows every row.
            string[] SearchParts = txtFilter.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            string sFilter = "";
            foreach (var SearchPart in SearchParts)
            {
                if (sFilter != "")
                {
                    sFilter += " AND ";
                }

                string escapedPart = EscapeLikeValue(SearchPart);
                // A word may match in any of the listed columns (under the names LoadListe gives
                // them), and every word must match somewhere. For example, "a b" gives "(...a...) AND (...b...)".
                sFilter = sFilter + "([eMail adresse] like '%" + escapedPart + "%' OR [Begründung intern] like '%" + escapedPart + "%' OR [Blockierung bis] like '%" + escapedPart + "%' OR Aktiv like '%" + escapedPart + "%')";
            }

            blacklistTable.DefaultView.RowFilter = sFilter;
        }

        /// <summary>
        /// Makes one word literal inside a LIKE pattern. A quote is doubled so it cannot end the
        /// string literal, and [, ], * and % are wrapped in brackets so they match themselves
        /// instead of acting as wildcards. For example, 50% becomes 50[%].
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\'':
                        sb.Append("''");
                        break;
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        private void btnClearFilter_Click(object sender, EventArgs e)
        {
            txtFilter.Text = "";
            // Setting the text already raises TextChanged and clears the filter; this call also
            // fetches the data fresh from the database.
            LoadListe();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmBlacklist_Load(object sender, EventArgs e)
        {
            LoadListe();
        }
        private void LoadListe()
        {
            string sSQL = "";
            Verwaltung.SqlFunktionen data = new Verwaltung.SqlFunktionen();

            Cursor = Cursors.WaitCursor;

            sSQL = @"SELECT [EMail] as ""eMail adresse"", [längeGültig] as ""Blockierung bis"", [ergaenzung1] as ""Begründung intern"", [datum] as ""Datum"", [aktiv] as ""Aktiv""
                from tblBlacklist";

            // Each load replaces the table, so any RowFilter set on the previous one is lost until
            // ApplyFilter runs again.
            blacklistTable = data.GetDataTable(sSQL);

            gridBlacklist.DataSource = blacklistTable;

            // These indexes follow the SELECT column order (mail, blocked-until, reason, date,
            // active). If that order changes, the widths and headers land on the wrong columns.
            gridBlacklist.Columns[0].Width = 100;
            gridBlacklist.Columns[1].Width = 80;
            gridBlacklist.Columns[2].Width = 150;
            gridBlacklist.Columns[3].Width = 200;
            gridBlacklist.Columns[4].Width = 50;

            gridBlacklist.Columns[0].HeaderText = "eMail";
            gridBlacklist.Columns[1].HeaderText = "Blockiert bis";
            gridBlacklist.Columns[2].HeaderText = "Begründung";
            gridBlacklist.Columns[3].HeaderText = "Akt.Datum";
            gridBlacklist.Columns[4].HeaderText = "Aktiv";



            // Counts all loaded rows, not just the rows left after filtering.
            grpEntries.Text = "Einträge: " + blacklistTable.Rows.Count.ToString();

            // The new table starts unfiltered, so any text still in the box is applied again here.
            ApplyFilter();

            Cursor = Cursors.Default;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }
    }
}
