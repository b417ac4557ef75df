/*
 * Lets the user paste files from the clipboard into a grid, derives for each file an AS-ID,
 * product type, company ID, contact type, status, keyword and date from its file name, and creates
 * contact records with attached document rows for the selected grid rows. The constructor builds
 * the in-memory table bound to the grid and loads the letter templates and lookup tables. Pasting
 * (Ctrl+V or the button) appends new files, then FillGrid re-derives every row, and inserting
 * saves one contact and one document row per selected grid row. firstSaleDocumentsTable is the
 * state that all handlers read and write, while dataSet collects lookups and new records and is
 * saved through _dataHandler.
 */
using lanneno.Data.Firstsale.FirstSaleAnschreiben;
using lanneno.Data.Kontakt;
using lanneno.Extensions;
using lanneno.Files;
using lanneno.Manager;
using lanneno.User;
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public partial class frmUploadFirstSaleDocuments : Form
    {
        /// <summary>
        /// One row per pasted file; Dokument holds the full source path, and the columns ending in
        /// Calc are filled by FillGrid.
        /// </summary>
        private readonly DataTable firstSaleDocumentsTable;
        /// <summary>
        /// Merges the lookup tables into dataSet and saves new contacts.
        /// </summary>
        private readonly KontaktDataHandler _dataHandler = new KontaktDataHandler();

        public frmUploadFirstSaleDocuments()
        {
            InitializeComponent();

            // The table has to exist and be bound before the grid layout is loaded, and the
            // templates and lookups have to be loaded before FillGrid, which reads both.
            firstSaleDocumentsTable = new DataTable();
            firstSaleDocumentsTable.AddTextColumn("Dokument", "Dokument");
            firstSaleDocumentsTable.AddTextColumn("Verzeichnis", "Verzeichnis");
            firstSaleDocumentsTable.AddTextColumn("Datainame", "Dateiname");
            firstSaleDocumentsTable.AddTextColumn("ProductTypeCalc", "Produkt");
            firstSaleDocumentsTable.AddTextColumn("Verzeichnis", "Pfad");
            firstSaleDocumentsTable.AddTextColumn("Kontaktart", "Kontaktart");
            firstSaleDocumentsTable.AddTextColumn("Status", "Status");
            firstSaleDocumentsTable.AddTextColumn("Stichwort", "Stichwort");
            firstSaleDocumentsTable.AddLongColumn("AsIdCalc", "AS-ID");
            firstSaleDocumentsTable.AddLongColumn("FirmaIDCalc", "Firma-ID");
            firstSaleDocumentsTable.AddColumn(typeof(DateTime), "DatumCalc", "Datum");
            firstSaleDocumentsTable.AddTextColumn("As-Nummer", "AS-Nummer");
            grid.DataSource = firstSaleDocumentsTable;
            this.LoadDgvLayout();

            // Stays disabled until a paste adds rows; EnableInsertButton re-evaluates it after
            // every paste or clear.
            btnInsertFiles.Enabled = false;

            FirstSaleAnschreibenDataHandler handler = new FirstSaleAnschreibenDataHandler();
            // Replaces the empty dataset created in the designer with the loaded templates that
            // FillGrid matches against.
            firstSaleAnschreibenDs = handler.LoadDataSet();

            _dataHandler.MergeLookupTables(dataSet);
            FillGrid();

            grid.Refresh();
        }

        /// <summary>
        /// Ctrl+V does the same as the clipboard button, and Escape closes the form with Cancel;
        /// KeyPreview lets the form see these keys before the grid does.
        /// </summary>
        private void frmManufacturingAppropriationList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                Cursor.Current = Cursors.WaitCursor;
                ReadFiles();
                FillGrid();
                EnableInsertButton();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void btnFromClipboard_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReadFiles();
            FillGrid();
            EnableInsertButton();
        }

        /// <summary>
        /// Re-derives all existing rows without reading the clipboard, so no files are added.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FillGrid();
        }

        private void btnInsertFiles_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            InsertFiles();
        }

        /// <summary>
        /// Clearing the table empties the grid, and the insert button is then disabled because no
        /// rows remain.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            firstSaleDocumentsTable.Clear();
            EnableInsertButton();
        }

        /// <summary>
        /// fileName lists the names already in the table; a path is skipped if it no longer exists
        /// or its bare file name is already present, so the same name from two folders is added
        /// only once. New rows carry only path data until FillGrid runs.
        /// </summary>
        private void AddFilesFromClipboard(StringCollection fileName, StringCollection droplist)
        {
            foreach (string item in droplist)
            {

                FileInfo fileInfo = new FileInfo(item);

                if (File.Exists(fileInfo.FullName) && !fileName.Contains(fileInfo.Name))
                {
                    DataRow newRow = firstSaleDocumentsTable.NewRow();
                    newRow["Dokument"] = item;
                    newRow["Datainame"] = fileInfo.Name;
                    newRow["Verzeichnis"] = fileInfo.Directory.FullName;

                    firstSaleDocumentsTable.Rows.Add(newRow);
                }
            }
        }

        private void FillGrid()
        {
            foreach (DataRow row in firstSaleDocumentsTable.Rows)
            {
                // Templates are matched by the text before the first dash plus the dash, so a name
                // starting with "nepos-123456_" looks up the template whose Datainame is "nepos-".
                // Rows without a matching template are left unchanged.
                string[] file = row["Datainame"].ToString().Split('-');
                var secondPart = firstSaleAnschreibenDs.tblFirstSaleAnschreiben.Where(x => x.Datainame == file[0] + "-");

                if (secondPart.Count() > 0)
                {
                    // When several templates match, only the first is used.
                    FirstSaleAnschreibenDs.tblFirstSaleAnschreibenRow firstSaleAnschreiben = secondPart.First();
                    row["Kontaktart"] = firstSaleAnschreiben.KontaktartStrom;
                    row["Status"] = firstSaleAnschreiben.KontaktStatusStrom;
                    row["Stichwort"] = firstSaleAnschreiben.Stichwort;

                    long asId = GetAsIDFromDatainame(row["Datainame"].ToString());
                    row["AsIdCalc"] = asId;
                    row["ProductTypeCalc"] = GetProductType(asId); ;

                    // Queries the order data once per row, on every run of FillGrid.
                    row["FirmaIDCalc"] = GetFirmaIdFromAsID(asId);

                    // Produces "AS-Nr. <id>  <template keyword><product type>"; because the
                    // keyword is rebuilt from the template each run, repeated validation does not
                    // stack prefixes.
                    row["Stichwort"] = "AS-Nr. " + asId.ToString() + "  " + row["Stichwort"]?.ToString() + row["ProductTypeCalc"]?.ToString();

                    // The date part is taken from after the first underscore that follows the
                    // AS-ID. For "NEAS-1234567_A_B-C_x" this gives "A_B-C_x", which splits into
                    // "A", "B-C" and "x": A must be a yyyyMMdd date, and B-C may be a ddMMyyyy
                    // range. ParseExact throws if A is not an eight-digit date.
                    if (firstSaleAnschreiben.DatumErmitteln)
                    {
                        int i = row["Datainame"].ToString().IndexOf(asId.ToString());
                        i = row["Datainame"].ToString().IndexOf('_', i) + 1;
                        string datestring = row["Datainame"].ToString().Substring(i);

                        string[] datumString = datestring.Split('_');

                        if (datumString.Length >= 2)
                        {
                            DateTime datum = DateTime.ParseExact(datumString[0], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                            row["DatumCalc"] = datum;

                            string[] datumString2 = datumString[1].Split('-');

                            // A parsed range replaces the keyword with "dd.MM.yyyy  dd.MM.yyyy
                            // <product>", which drops the AS-Nr. prefix set above.
                            if (DateTime.TryParseExact(datumString2[0], "ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _))
                            {
                                DateTime d = DateTime.ParseExact(datumString2[0], "ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                                DateTime d2 = DateTime.ParseExact(datumString2[1], "ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                                row["Stichwort"] = d.ToString("dd.MM.yyyy") + "  " + d2.ToString("dd.MM.yyyy");
                                row["Stichwort"] = row["Stichwort"]?.ToString() + "  " + row["ProductTypeCalc"]?.ToString();
                            }
                        }
                    }
                }
            }

            firstSaleDocumentsTable.FillLookupTextColumn("Status", "Status", dataSet.tblStatus, "ID", "Status");
            firstSaleDocumentsTable.FillLookupTextColumn("Kontaktart", "Kontaktart", dataSet.tblKontaktart, "ID", "Kontaktart");

            grid.Refresh();
        }

        private void InsertFiles()
        {
            // Nothing happens without a selection, and nothing is created unless the user confirms
            // the count.
            long userId = UserProviderService.Instance.GetUserId();

            if (this.grid.SelectedRows.Count == 0)
                return;

            if (MessageBoxLanneno.ShowQuestionMessage("Es werden insgesamt " + this.grid.SelectedRows.Count + " Datensätze angelegt. Sind Sie sicher") == DialogResult.Yes)
            {
                foreach (GridViewRowInfo row in this.grid.SelectedRows)
                {
                    var newKontakt = dataSet.tblKontakt.NewtblKontaktRow();

                    // An empty or unparsable cell yields 0, which the zero check below rejects.
                    long.TryParse(row.Cells["FirmaIDCalc"].Value.ToString(), out long firmaID);
                    newKontakt.IDFirma = firmaID;

                    newKontakt.IDBearbeitungsstatus = 2;

                    DateTime now = DateTime.Now;
                    newKontakt.Erstelldatum = now;

                    DateTime datum = DateTime.Now;
                    // A failed TryParse sets datum to DateTime.MinValue and not to now, so an
                    // empty DatumCalc reaches the year-2000 check, which replaces it with the
                    // current time.
                    DateTime.TryParse(row.Cells["DatumCalc"].Value.ToString(), out datum);
                    newKontakt.Datum = datum;

                    if (newKontakt.Datum < new DateTime(2000, 1, 1))
                    {
                        newKontakt.Datum = DateTime.Now;
                    }

                    long.TryParse(row.Cells["Kontaktart"].Value.ToString(), out long kontaktArt);
                    newKontakt.Kontaktart = kontaktArt;

                    long.TryParse(row.Cells["Niederlassung"].Value.ToString(), out long niederlassung);
                    newKontakt.IDNiederlassung = niederlassung;

                    long.TryParse(row.Cells["Status"].Value.ToString(), out long status);
                    newKontakt.Status = status;

                    newKontakt.Strichwort = row.Cells["Stichwort"].Value.ToString();
                    newKontakt.Info = "";
                    newKontakt.AngelegtVon = userId;
                    newKontakt.BearbeitetVon = userId;

                    // A row with any of the four IDs at zero is reported by its document path and
                    // is not added.
                    if (firmaID == 0 || niederlassung == 0 || kontaktArt == 0 || status == 0)
                    {
                        MessageBoxLanneno.ShowExclamationMessage("Kontakt wird nicht angelegt. DokumentId: " + row.Cells["Dokument"].Value?.ToString() + ".");
                        newKontakt.Delete();
                        continue;
                    }

                    // The contact is added before the document is built, so document.KontaktID
                    // reads the contact's ID after the row has joined the table.
                    dataSet.tblKontakt.AddtblKontaktRow(newKontakt);

                    var document = dataSet.tblKontaktDocs.NewtblKontaktDocsRow();
                    document.IDFirma = newKontakt.IDFirma;
                    document.KontaktID = newKontakt.ID;
                    document.Datum = newKontakt.Datum;
                    document.Kontaktart = newKontakt.Kontaktart;
                    document.Dateiname = row.Cells["Datainame"].Value.ToString();
                    // Builds a date folder from today, for example month 3 gives
                    // "NEAS\<year>\03\<day>\", with a trailing backslash.
                    document.Pfad = Path.Combine("NEAS", DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString().PadLeft(2, '0'), DateTime.Now.Day.ToString().PadLeft(2, '0')) + "\\";

                    dataSet.tblKontaktDocs.AddtblKontaktDocsRow(document);

                    FileProvider provider = new FileProvider();
                    FileTransferInfo fileInfo = provider.GetFileTransferInfo("NEAS", row.Cells["Dokument"].Value.ToString(), Destination.Netdrive);
                    // The stored file name is replaced by the name returned for the network-drive
                    // transfer.
                    document.Dateiname = fileInfo.NewFileName;
                    grid.Refresh();
                    Application.DoEvents();
                    // The dataset is saved once per created contact, not once after the loop.
                    _dataHandler.SaveDataSet(dataSet);
                }
            }
        }

        private void ReadFiles()
        {
            // Only file drop lists are read; any other clipboard content is ignored.
            if (Clipboard.ContainsFileDropList())
            {
                var list = Clipboard.GetFileDropList();
                AddFilesFromClipboard(GetFileList(), list);
            }
        }

        /// <summary>
        /// Returns 0 when the product type maps to no code or no order matches; otherwise it
        /// returns the first column of the first order, ordered by VorgangDatum and filtered by
        /// product code and order number.
        /// </summary>
        public long GetFirmaIdFromAsID(long asId)
        {
            //Produktzuordnung ID
            string pzId = GetProductZuordnung(asId);
            TableAdapterAuftraege auftraegeTableAdapter = new TableAdapterAuftraege();

            if (pzId == string.Empty)
            {
                return 0;
            }

            string where = "AND VorgangProduktTyp = '" + pzId + "' AND VorgangAuftragsnummer = '" + asId + "'" + " ORDER BY VorgangDatum";
            DataTable auftraege = auftraegeTableAdapter.GetData(where);

            if (auftraege.Rows.Count > 0)
            {
                long.TryParse(auftraege.Rows[0][0].ToString(), out long firmaId);
                return firmaId;
            }

            return 0;
        }

        /// <summary>
        /// Maps the product type derived from the AS-ID to the code stored in VorgangProduktTyp;
        /// None maps to an empty string, which makes GetFirmaIdFromAsID return 0.
        /// </summary>
        private string GetProductZuordnung(long asId)
        {
            string value = string.Empty;

            switch (GetProductType(asId))
            {
                case enumProduct.nepos:
                    value = "NEP";
                    break;
                case enumProduct.NEAS:
                    value = "NEA";
                    break;
                case enumProduct.EAS:
                    value = "EAS";
                    break;
                default:
                    value = string.Empty;
                    break;
            }

            return value;
        }

        /// <summary>
        /// The ranges are 1–499999 for nepos, 500001–4999999 for NEAS, and 5000001–7999999 or above
        /// 8000000 for EAS. The exact values 500000, 5000000 and 8000000, and anything up to 0,
        /// fall through to None.
        /// </summary>
        private enumProduct GetProductType(long asId)
        {
            enumProduct value = enumProduct.None;
            var number = asId;

            if (0 < number && number < 500000)
            {
                value = enumProduct.nepos;
            }
            else if (500000 < number && number < 5000000)
            {
                value = enumProduct.NEAS;
            }
            else if (5000000 < number && number < 8000000)
            {
                value = enumProduct.EAS;
            }
            else if (8000000 < number)
            {
                value = enumProduct.EAS;
            }
            else
            {
                value = enumProduct.None;
            }

            return value;
        }

        /// <summary>
        /// The offsets 5 and 6 are the lengths of "NEAS-" and "nepos-"; the search is
        /// case-sensitive, and "NEAS-" is tried first. For "nepos-123456_x" the start is 6 and the
        /// underscore is at 12, which gives 123456. A name with neither prefix, or with non-numeric
        /// digits, gives 0.
        /// </summary>
        private static long GetAsIDFromDatainame(string dataname)
        {
            long asId = 0;
            int aufNummerCalcIndex = 5;
            int i = dataname.IndexOf("NEAS-");

            if (i <= -1)
            {
                i = dataname.IndexOf("nepos-");
                aufNummerCalcIndex = 6;
            }

            if (i > -1)
            {
                i = i + aufNummerCalcIndex;
                int j = dataname.IndexOf('_', i);
                long.TryParse(dataname.Substring(i, j - i), out asId);
            }

            return asId;
        }

        /// <summary>
        /// Collects only bare file names, which AddFilesFromClipboard uses for its duplicate check.
        /// </summary>
        private StringCollection GetFileList()
        {
            StringCollection value = new StringCollection();

            foreach (DataRow row in firstSaleDocumentsTable.Rows)
            {
                value.Add(row["Datainame"].ToString());
            }

            return value;
        }

        /// <summary>
        /// Enabled exactly when the grid shows at least one row.
        /// </summary>
        private void EnableInsertButton()
        {
            btnInsertFiles.Enabled = this.grid.Rows.Any();
        }
    }
}
