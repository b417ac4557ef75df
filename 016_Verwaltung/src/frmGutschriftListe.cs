/*
 * Shows the credit notes (Gutschriften) for the record id in _vpid and runs actions on the grid's
 * current row: detail view, CSV export, printing, cancellation (Storno), opening related MDI
 * forms, and a note stored per user. InitForm has to run before the form loads. The Load handler
 * reads the note for _strUser, and LoadListe puts _vpid into the stored-procedure call. Most row
 * actions first call Check, which stops them when the grid has no current row. Child forms are
 * created only when the MDI manager returns no open form of that type; otherwise the open form is
 * selected. Each save raised by an edit form opened from btnNeu reloads the list.
 */
using lanneno;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL.SQLHelpers;
using Microsoft.Extensions.Logging;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Daten;
using Verwaltung.Formulare;

namespace Verwaltung
{
    public partial class frmGutschriftListe : LannenoForm
    {
        /// <summary>
        /// Checks the Gutschriften role. Berechtigungen uses it to set button visibility, and the
        /// export and list-print handlers check it again before running.
        /// </summary>
        private readonly lanneno.Rollen.RollenManager _rollenManager;
        public frmGutschriftListe()
        {
            InitializeComponent();

            // Replaces the empty initializer so the list query gets a numeric argument even when
            // InitForm is never called. The value is concatenated unquoted into SQL, so it must
            // stay numeric text.
            _vpid = "-1";

            // GetSelectedID calls Single over the selected rows, which throws when more than one
            // row is selected. Single selection keeps it at most one.
            rgvListe.MultiSelect = false;

            _rollenManager = new lanneno.Rollen.RollenManager();
        }

        private frmUserListe _frmUserListe;
        private string _strUser;
        private string _vpid = "";
        /// <summary>
        /// Snapshot of the grid's current row, taken on each Check call.
        /// </summary>
        private GridViewRowInfo _CurrentRow;

        /// <summary>
        /// Only stores the context for later handlers. The form reference is kept as given, and
        /// nothing is loaded here.
        /// </summary>
        public void InitForm(string pstrVPID, ref frmUserListe pobjForm,
            string pstrUser)
        {
            _vpid = pstrVPID;
            _frmUserListe = pobjForm;
            _strUser = pstrUser;
        }

        /// <summary>
        /// Runs after LoadListe in the Load handler. Storno is made visible only for Mandant 1 or
        /// 13; otherwise it keeps its designer visibility. Export, list print and details are shown
        /// only when the user has the Gutschriften role. New and delete visibility is delegated to
        /// ButtonRight with their codes.
        /// </summary>
        private void Berechtigungen()
        {
            if (modOption.GetMandantNr() == 1 || modOption.GetMandantNr() == 13)
            {
                btnStorno.Visible = true;
            }

            btnListeExportieren.Visible = _rollenManager.HatRolle(lanneno.Rollen.Rolle.Gutschriften, false);
            btnListeDrucken.Visible = _rollenManager.HatRolle(lanneno.Rollen.Rolle.Gutschriften, false);
            btnGutschriftDetails.Visible = _rollenManager.HatRolle(lanneno.Rollen.Rolle.Gutschriften, false);

            modFunctions.ButtonRight(btnNeu, "Edit66");
            modFunctions.ButtonRight(btnLöschen, "Write66");
        }

        private void btnSchließen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static readonly Microsoft.Extensions.Logging.ILogger _logger =
             Microsoft.Extensions.Logging.LoggerFactoryExtensions.CreateLogger<frmGutschriftListe>(ServiceFactory.LoggerFactory);

        private void btnNeu_Click(object sender, EventArgs e)
        {
            // A context user of "Administrator" blocks the action, and the message asks the
            // operator to pick another user first.
            if (_strUser == "Administrator")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte neuen Benutzer wählen!");
                return;
            }

            // After Check passes, the current row's Gutschriftsnr is read and passed to the edit
            // form.
            if (Check() == false) return;

            frmUserGutschriftEdit frmUserGutschriftEdit_ = null;

            // When a form of this type is already open, it is only brought to front. It is not
            // re-initialized with the current row, and no Saved handler is attached to it again.
            if ((frmUserGutschriftEdit_ = (frmUserGutschriftEdit)LANNENO.UI.Winforms.Manager.
                MdiManager.IsFormAlreadyOpen(typeof(frmUserGutschriftEdit))) == null)
            {
                frmUserGutschriftEdit_ = new frmUserGutschriftEdit { MdiParent = MdiParent };
                frmUserGutschriftEdit_.InitForm(_vpid, _strUser, rgvListe.CurrentRow.Cells["Gutschriftsnr"].Value.ToString());
                // Lets a save in the edit form refresh this list through LoadListe.
                frmUserGutschriftEdit_.Saved += new System.EventHandler<System.EventArgs>(this.frmUserGutschriftEdit__Saved);
                frmUserGutschriftEdit_.Show();
            }
            else
                frmUserGutschriftEdit_.Select();
        }

        private void btnListeExportieren_Click(object sender, System.EventArgs e)
        {
            // The role is checked again here, not only through button visibility.
            if (_rollenManager.HatRolle(lanneno.Rollen.Rolle.Gutschriften, false) == false)
            {
                MessageBoxLanneno.ShowExclamationMessage("Der Benutzer hat keine Berechtigung für diese Aktion.");
                return;
            }

            if (Check() == false)
            {
                return;
            }

            // The converted number goes unquoted into the query below.
            long gutschriften = rgvListe.CurrentRow.Cells["Gutschriftsnr"].Value.ToInt();
            // The month name comes from adding the month number to date -1, which SQL Server reads
            // as 1899-12-31. For month 3 that gives 1900-03-31, so DATENAME returns the name of
            // March in the session language.
            string strSQL = $@"SELECT UPPER(StatusTxt) AS '_Status'
                ,Anrede
                ,(Vorname + ' ' + Name1) AS _Name
                ,Notiz
                ,round(Gebühr, 2) AS Laufzeit
                ,Notiz2 AS Anlage2
                ,ID
                ,DATENAME(MONTH, DATEADD(MONTH, MONTH(Gutschriftsdatum), - 1)) AS Monat
                ,DATEPART(YEAR, Gutschriftsdatum) AS _Jahr
            FROM Gutschriften WITH (NOLOCK)
            WHERE GutschriftsNr = {gutschriften}";
            DataTable tb = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
            // The writer gets the result table and asks for the target file through a dialog.
            var csvwriter = new lanneno.FileWriter.CsvWriter();
            csvwriter.DataTable = tb;
            csvwriter.GenerateCsvByDialog();
        }

        private void btnGutschriftDetails_Click(object sender, System.EventArgs e)
        {
            if (Check() == false)
            {
                return;
            }

            frmGutschriftDetails frmGutschriftDetails_ = null;

            if ((frmGutschriftDetails_ = (frmGutschriftDetails)LANNENO.UI.Winforms.Manager.
                MdiManager.IsFormAlreadyOpen(typeof(frmGutschriftDetails))) == null)
            {
                frmGutschriftDetails_ = new frmGutschriftDetails { MdiParent = MdiParent };
                // ID, VPID, Monat and Jahr are read from the current list row and converted with
                // the clsConvertor helpers before the details form is initialized.
                frmGutschriftDetails_.InitForm(clsConvertor.ADOLong(rgvListe.CurrentRow.Cells["ID"].Value),
                    clsConvertor.ADOInt(rgvListe.CurrentRow.Cells["VPID"].Value),
                    clsConvertor.ADOInt(rgvListe.CurrentRow.Cells["Monat"].Value),
                    clsConvertor.ADOInt(rgvListe.CurrentRow.Cells["Jahr"].Value));
                frmGutschriftDetails_.Show();
            }
            else
                frmGutschriftDetails_.Select();
        }

        private void btnDrucken_Click(object sender, EventArgs e)
        {
            if (Check() == false)
                return;

            clsDatenbank lclsDatenbank = new Verwaltung.Daten.clsDatenbank();
            string strSQL = "";
            try
            {
                // The button stays disabled while both documents are filled. It is enabled again
                // on success and in the catch block.
                btnDrucken.Enabled = false;
                strSQL = "EXECUTE Gutschriften_LoadPDFInfo " + rgvListe.CurrentRow.Cells["GutschriftsNr"].Value?.ToString();
                DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);

                clsDrucken lclsDrucken = new clsDrucken();
                // The storno template is filled first and the regular template second, both from
                // the same first result row.
                string strFile = Verwaltung.Properties.Settings.Default.Dokumente + modOption.DokumentenordnerSchutz() + "\\StornoGutschriftVorlage.dot";
                // When the procedure returns no rows, Rows[0] throws. The catch block only logs
                // the error and enables the button again.
                lclsDrucken.GutschriftVorlage(strFile, lclsDatenbank.NullToString(dt.Rows[0]["Anrede"]),
                   _strUser,
                   lclsDatenbank.NullToString(dt.Rows[0]["Nachname"]),
                   lclsDatenbank.NullToString(dt.Rows[0]["Vorname"]),
                   lclsDatenbank.NullToString(dt.Rows[0]["Strasse"]), false);

                strFile = Verwaltung.Properties.Settings.Default.Dokumente + modOption.DokumentenordnerSchutz() + "\\GutschriftVorlage.dot";
                lclsDrucken.GutschriftVorlage(strFile, lclsDatenbank.NullToString(dt.Rows[0]["Anrede"]),
                   _strUser,
                   lclsDatenbank.NullToString(dt.Rows[0]["Nachname"]),
                   lclsDatenbank.NullToString(dt.Rows[0]["Vorname"]),
                   lclsDatenbank.NullToString(dt.Rows[0]["Strasse"]), false);

                btnDrucken.Enabled = true;
            }
            catch (Exception ex)
            {
                // Errors are only logged; the user gets no message.
                _logger.LogError(ex, "{Methode}: {Message}", "btnDrucken_Click", ex.Message);
                btnDrucken.Enabled = true;
            }
        }

        private void btnVPDokumente_Click(object sender, System.EventArgs e)
        {
            if (_strUser == "Administrator")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte neuer Benutzer wählen!");
                return;
            }

            if (Check() == false)
            {
                return;
            }

            frmVPDokumente frmVPDokumente_ = null;

            if ((frmVPDokumente_ = (frmVPDokumente)LANNENO.UI.Winforms.Manager.
                MdiManager.IsFormAlreadyOpen(typeof(frmVPDokumente))) == null)
            {
                frmVPDokumente_ = new frmVPDokumente { MdiParent = MdiParent };
                // The current row's BenutzerID is passed together with the fixed context
                // "Benutzer".
                frmVPDokumente_.InitForm(_vpid, _strUser, "Benutzer",rgvListe.CurrentRow.Cells["BenutzerID"].Value.ToString());
                frmVPDokumente_.Show();
            }
            else
                frmVPDokumente_.Select();
        }

        /// <summary>
        /// Opens the same document form as btnVPDokumente without a row: no Check is made and an
        /// empty string replaces the BenutzerID.
        /// </summary>
        private void btnBenutzerVP_Click(object sender, System.EventArgs e)
        {
            if (_strUser == "Administrator")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte neuer Benutzer wählen!");
                return;
            }

            frmVPDokumente frmVPDokumente_ = null;

            if ((frmVPDokumente_ = (frmVPDokumente)LANNENO.UI.Winforms.Manager.
                MdiManager.IsFormAlreadyOpen(typeof(frmVPDokumente))) == null)
            {
                frmVPDokumente_ = new frmVPDokumente { MdiParent = MdiParent };
                frmVPDokumente_.InitForm(_vpid, _strUser, "Benutzer", "");
                frmVPDokumente_.Show();
            }
            else
                frmVPDokumente_.Select();
        }

        /// <summary>
        /// Opens the edit form with "-1" in place of a credit number, so no current row is needed.
        /// No Saved handler is attached here.
        /// </summary>
        private void btnBearbeiten_Click(object sender, System.EventArgs e)
        {
            if (_strUser == "Administrator")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte neuer Benutzer wählen!");
                return;
            }

            frmUserGutschriftEdit frmUserGutschriftEdit_;

            if ((frmUserGutschriftEdit_ = (frmUserGutschriftEdit)LANNENO.UI.Winforms.Manager.
                MdiManager.IsFormAlreadyOpen(typeof(frmUserGutschriftEdit))) == null)
            {
                frmUserGutschriftEdit_ = new frmUserGutschriftEdit { MdiParent = MdiParent };
                frmUserGutschriftEdit_.InitForm(_vpid, _strUser, "-1");
                frmUserGutschriftEdit_.Show();
            }
            else
                frmUserGutschriftEdit_.Select();
        }

        private void btnDetail_Click(object sender, System.EventArgs e)
        {
            Detail();
        }

        /// <summary>
        /// Reloads the list. LoadListe restores the selected row by its ID.
        /// </summary>
        private void frmUserGutschriftEdit__Saved(object sender, EventArgs e)
        {
            LoadListe();
        }

        /// <summary>
        /// Saves the note text for the current user. The note is not tied to any grid row. Both
        /// values go through SqlText before being concatenated into the call.
        /// </summary>
        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            string strSQL = "";
            clsDatenbank lclsDatenbank = new Verwaltung.Daten.clsDatenbank();
            strSQL = "";

            try
            {
                cmdSpeichern.Enabled = false;

                strSQL = "EXECUTE Gutschriften_SaveNote " + lclsDatenbank.SqlText(txtNote.Text) + "," + lclsDatenbank.SqlText(_strUser);


                lclsDatenbank.ExecuteSQL(strSQL);

                cmdSpeichern.Enabled = true;

            }
            catch (Exception ex)
            {
                // The log entry uses the method name "cmdSpeichern_Click".
                _logger.LogError(ex, "{Methode}: {Message}", "cmdSpeichern_Click", ex.Message);
                cmdSpeichern.Enabled = true;
            }

        }

        /// <summary>
        /// Cancels the credit note in the current row and then reloads the list so the new state
        /// shows.
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e)
        {
            string strSQL = "";
            clsDatenbank lclsDatenbank = new Verwaltung.Daten.clsDatenbank();
            strSQL = "";

            if (Check() == false)
            {
                return;
            }

            try
            {
                // Disabled during the call. It is enabled again on both success and failure.
                btnStorno.Enabled = false;
                strSQL = "EXECUTE Gutschriften_Storno " + rgvListe.CurrentRow.Cells["GutschriftsNr"].Value?.ToString();


                lclsDatenbank.ExecuteSQL(strSQL);

                LoadListe();

                btnStorno.Enabled = true;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "{Methode}: {Message}", "btnStorno_Click", ex.Message);
                btnStorno.Enabled = true;
            }
        }

        /// <summary>
        /// The note is fetched first, then the list is loaded, then button visibility is set. Only
        /// the first returned row's Notiz is used. An empty result leaves the text box as it is.
        /// </summary>
        private void frmAgenturEdit_Load(object sender, EventArgs e)
        {
            string strSQL;
            clsDatenbank lclsDatenbank = new clsDatenbank();

            // Notiz holen
            strSQL = "EXECUTE Gutschriften_GetNote " + lclsDatenbank.SqlText(_strUser);

            var query = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
            if (query.Rows.Count > 0)
            {
                txtNote.Text = lclsDatenbank.NullToString(query.Rows[0]["Notiz"]);
            }

            LoadListe();
            Berechtigungen();
        }

        /// <summary>
        /// Returns null when there is no current row or it is not data-bound. Otherwise it reads ID
        /// from the single selected row, and the cast requires the ID column to hold Int64 values.
        /// </summary>
        private System.Nullable<Int64> GetSelectedID()
        {
            var currentRow = rgvListe.CurrentRow;
            if (currentRow == null ||
                currentRow.DataBoundItem == null)
                return null;

            var Id = (Int64)((DataRowView)rgvListe.Rows.OfType<GridViewRowInfo>()
                .Single(item => item.IsSelected).DataBoundItem)["ID"];

            return Id;
        }

        /// <summary>
        /// Remembers the selected ID, reloads and filters the list, then moves the current row back
        /// to the row with that ID.
        /// </summary>
        private void LoadListe()
        {
            Int64? rowId = null;
            if (rgvListe.SelectedRows.Count > 0)
                rowId = GetSelectedID();

            string strSQL = "";
            string strWhere = "";
            clsDatenbank lclsDatenbank = new Verwaltung.Daten.clsDatenbank();

            if (txt_vorname.Text.Trim() != "")
            {
                // Doubled quotes keep the DataView filter valid: O'Neil becomes 'O''Neil'. The
                // match is exact, not LIKE, and the first-name and last-name filters combine with
                // AND.
                strWhere = " AND Vorname = '" + txt_vorname.Text.Trim().Replace("'", "''") + @"' ";
            }
            if (txt_nachname.Text.Trim() != "")
            {
                strWhere = strWhere + @" AND Name1 = '" + txt_nachname.Text.Trim().Replace("'", "''") + "'";
            }

            strSQL = @"EXECUTE Gutschriften_LoadListe " + _vpid +
                     @", -1";

            // The procedure takes no condition: the name filter is applied to the rows it returns.
            DataTable liste = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
            // The "1 = 1" prefix lets each optional " AND ..." clause be appended without a
            // leading operator. With both boxes empty the filter stays "1 = 1", so all rows show.
            liste.DefaultView.RowFilter = "1 = 1" + strWhere;
            rgvListe.DataSource = liste;

            if (!rowId.HasValue)
                return;

            // SingleOrDefault gives null when the remembered ID is filtered out or no longer
            // returned. The current row then stays where the grid put it after rebinding.
            var row = rgvListe.Rows.OfType<GridViewRowInfo>()
                .SingleOrDefault(gridRow => (Int64)((DataRowView)
                gridRow.DataBoundItem)["ID"] == rowId.Value);

            if (row != null)
                rgvListe.CurrentRow = row;
        }

        /// <summary>
        /// Loads the current row's entry by its ID into the detail grid. The detail button and a
        /// double click on the list both call it.
        /// </summary>
        private void Detail()
        {
            string strSQL = "";
            clsDatenbank lclsDatenbank = new Verwaltung.Daten.clsDatenbank();
            strSQL = "";

            if (Check() == false)
            {
                return;
            }

            strSQL = "EXECUTE Gutschriften_Load " + rgvListe.CurrentRow.Cells["ID"].Value?.ToString() + ", -1, -1";

            DataTable dtDetail = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
            rgvDetail.DataSource = dtDetail;
        }

        private void btn_suche_Click(object sender, EventArgs e)
        {
            LoadListe();
        }

        private void rgvListe___DoubleClick(object sender, System.EventArgs e)
        {
            Detail();
        }

        private void btnListeDrucken_Click(object sender, System.EventArgs e)
        {
            if (_rollenManager.HatRolle(lanneno.Rollen.Rolle.Gutschriften, false) == false)
            {
                MessageBoxLanneno.ShowExclamationMessage("Der Benutzer hat keine Berechtigung für diese Aktion.");
                return;
            }
            if (Check() == false)
            {
                return;
            }

            long gutschriftsNr = rgvListe.CurrentRow.Cells["Gutschriftsnr"].Value.ToInt();
            // The credit number from the current row is interpolated unquoted. The result goes to
            // a CSV file, just as in the list export.
            string strSQL = string.Format($@"EXECUTE Gutschriften_LoadGutschein {gutschriftsNr}");
            DataTable tb = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
            var csvwriter = new lanneno.FileWriter.CsvWriter
            {
                DataTable = tb
            };
            csvwriter.GenerateCsvByDialog();
        }

        /// <summary>
        /// Records the current row. When none exists, it shows a message and returns false so the
        /// caller stops.
        /// </summary>
        private bool Check()
        {
            var cr = rgvListe.CurrentRow;
            _CurrentRow = cr;
            if (cr == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Kein Eintrag ausgewählt!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Disposes the designer components first, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
