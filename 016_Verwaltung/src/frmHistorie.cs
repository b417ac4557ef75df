/*
 * Filters a read-only history grid and opens a detail form for a chosen row. On load, the form
 * fills the count and process-type combos and then runs the first search. The search adds each
 * non-empty filter as an AND condition and caps the row count with TOP unless "Alle" is chosen. It
 * queries dbo.dvw_Historie newest first, drops rows whose TAB_NAME contains "Arbeitsort", binds
 * the rest and sets the column widths. Both InitForm overloads must be called before the form
 * loads to affect the combo fill and the first search.
 */
using Telerik.WinControls.UI;
using Verwaltung.Classes.LannenoControls;
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using LogLevel = Microsoft.Extensions.Logging.LogLevel;

namespace Verwaltung
{
    public partial class frmHistorie : Form
    {
        public const string AnzahlAlle = "Alle";
        /// <summary>
        /// Passed to PopulateComboBoxen during Load, so a value set by InitForm(herkunft, objectID)
        /// after Load changes nothing until the form is loaded again.
        /// </summary>
        String HerkunftForm;

        private static readonly ILogger Logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmHistorie>();

        public frmHistorie()
        {
            InitializeComponent();

            HerkunftForm = "Vorgang";
        }
        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnTreffer_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The button is disabled while the query runs and re-enabled in finally, so it comes
            // back even when the search throws.
            try
            {
                btnTreffer.Enabled = false;
                frmHistorie_Suche();
            }
            finally
            {
                btnTreffer.Enabled = true;
            }
        }
        private void btnZurueck_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            txtJahr.Text = null;
            txtFirma.Text = null;
            // "0" is the value the search treats as no process-type filter.
            EcbVorgang.SelectedValue = "0";
            txtVorgangID.Text = null;
            txtBearbeiter.Text = null;
            // Matches the default chosen in Load; resetting does not rerun the search.
            cboAnzahl.SelectedItem = 1000;
        }
        private void frmHistorie_Load(object sender, EventArgs e)
        {
            // "Alle" drops the TOP clause; any number n becomes "Top n" in the search.
            cboAnzahl.Items.Add("Alle");
            cboAnzahl.Items.Add(10);
            cboAnzahl.Items.Add(100);
            cboAnzahl.Items.Add(1000);
            cboAnzahl.Items.Add(5000);
            cboAnzahl.SelectedItem = 1000;

            // Fills EcbVorgang from the Vorgangsarten table, with "LANNENO_BH_GUID" as the value
            // and "VEA_BEZEICHNUNG" as the shown text.
            new Comboboxen().PopulateComboBoxen(
                HerkunftForm,
                "LANNENO_BH_GUID",                                                  // ID
                "VEA_BEZEICHNUNG",                                              // Wert
                "Vorgangsarten",                                                // TabellenName
                "LANNENO_UserVarchar2",
                ref EcbVorgang,
                "LANNENO_Mandant = 'lanneno'",
                "0",
                "");

            // Runs immediately, so a Vorgang-ID or Firma set through InitForm before Load already
            // narrows the first result.
            frmHistorie_Suche();
        }
        private void rgvHistorie_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            GridViewRowInfo ri = rgvHistorie.CurrentRow;
            rgvHistorie.Enabled = true;
            
            // Only one detail form is kept open; if one exists it is brought forward and keeps
            // showing its earlier position, not the clicked row.
            frmHistorieMemo oneForm = (frmHistorieMemo)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmHistorieMemo));
            if (oneForm == null)
            {
                oneForm = new frmHistorieMemo();
                oneForm.InitForm((ri.Cells["ID_Position"].Value).ToString());
                oneForm.Show();
            }
            else
            {
                oneForm.Select();
            }
        }

        public void InitForm(string firma)
        {
            // A non-empty firma locks the Firma filter to that value; null or empty leaves it
            // editable.
            txtFirma.Enabled = String.IsNullOrEmpty(firma);
            txtFirma.Text = firma;
        }

        public void InitForm(string herkunft, string objectID)
        {
            try
            {
                txtVorgangID.Text = objectID;
                HerkunftForm = herkunft;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex,"{method} {message}", MethodBase.GetCurrentMethod().Name, ex.Message);
            }
        }

        private void frmHistorie_Suche()
        {
            // Each filter adds " AND " only when nebensatz already has content. For example, Firma
            // "Ab" and Bearbeiter "K" give "VMA_FIRMA Like 'Ab%'  AND ER_NACHNAME Like 'K%' ".
            String nebensatz = "";
            String select_top = "";

            if (txtJahr.Text.Trim() != "")
            {
                if (nebensatz != "")
                {
                    nebensatz = nebensatz + " AND ";
                }
                // Single quotes are doubled so the value stays inside the SQL literal: a'b becomes
                // a''b.
                nebensatz = nebensatz + "L_JAHR  = '" + txtJahr.Text.Trim().Replace("'", "''") + "' ";
            }

            if (txtFirma.Text.Trim() != "")
            {
                if (nebensatz != "")
                {
                    nebensatz = nebensatz + " AND ";
                }
                // The trailing % makes this a prefix match on the company name.
                nebensatz = nebensatz + "VMA_FIRMA Like '" + txtFirma.Text.Trim().Replace("'", "''") + "%' ";
            }

            if (txtBearbeiter.Text.Trim() != "")
            {
                if (nebensatz != "")
                {
                    nebensatz = nebensatz + " AND ";
                }
                nebensatz = nebensatz + "ER_NACHNAME Like '" + txtBearbeiter.Text.Replace("'", "''") + "%' ";
            }

            if (!EcbVorgang.SelectedValue.ToString().Equals("0"))
            {
                if (nebensatz != "")
                {
                    nebensatz = nebensatz + " AND ";
                }
                nebensatz = nebensatz + "VP_ART  = '" + EcbVorgang.SelectedValue?.ToString().Replace("'", "''") + "' ";
            }

            if (txtVorgangID.Text.Trim() != "")
            {
                if (nebensatz != "")
                {
                    nebensatz = nebensatz + " AND ";
                }
                nebensatz = nebensatz + "ID_Position  = '" + txtVorgangID.Text.Trim().Replace("'", "''") + "' ";
            }

            if (nebensatz != "")
            {
                // The leading " AND " attaches the conditions to the fixed "Where 1=1".
                nebensatz = " AND " + nebensatz;
            }

            if (this.cboAnzahl.Text == "Alle")
            {
                select_top = "";
            }
            else
            {
                // "100" gives " Top 100 "; a non-numeric or non-positive entry falls back to 1000.
                select_top = " Top " + (int.TryParse(this.cboAnzahl.Text, out int anzahl) && anzahl > 0 ? anzahl.ToString() : "1000") + " ";
            }

            string sql = "Select " + select_top + "* From dbo.dvw_Historie Where 1=1 " + nebensatz + " Order by wd_datum desc";

            DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(sql); 

            // Deleted rows are only marked and then removed by AcceptChanges. The TOP limit
            // applies before this step, so the grid can show fewer rows than the chosen count.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                if (dt.Rows[i]["TAB_NAME"].ToString().Contains("Arbeitsort"))
                {
                    dt.Rows[i].Delete();
                }
            }
            dt.AcceptChanges();


            rgvHistorie.DataSource = dt;

            // Counts the rows left after the Arbeitsort rows are removed.
            lblInsgesamt.Text = rgvHistorie.RowCount.ToString() + " Datensätze";
            // Widths are set after binding because the columns come from the bound table.
            rgvHistorie.Columns["INSERT_DATE"].Width = 100;
            rgvHistorie.Columns["UPDT_DATE"].Width = 100;
            rgvHistorie.Columns["WD_DATUM"].Width = 150;
            rgvHistorie.Columns["HI_TEXT"].Width = 390;
            rgvHistorie.Columns["AF_ANZ"].Width = 60;
            rgvHistorie.Columns["VP_STATUS"].Width = 100;
            rgvHistorie.Columns["GM"].Width = 60;
        }
    }
}
