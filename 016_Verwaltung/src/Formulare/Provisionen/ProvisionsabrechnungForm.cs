/*
 * Shows commission settlements in a grid and lets the user edit, cancel, create and import them.
 * On load, a background worker fetches the records and a user-ID-to-name map and stores them in
 * m_dataSource. The grid is then bound to that data. Later operations read or change the same
 * BindingList, so they rely on that load having finished. Each long operation runs on its own
 * BackgroundWorker. Its DoWork marshals waiting-bar updates to the UI thread, and its completion
 * handler rethrows errors and updates the list. Cell edits remember the old percentage in
 * CellBeginEdit, so the save worker can restore it if validation fails.
 */
using lanneno.Data.Repositories.Provisionen;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Provisionen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Provisionen
{
    /// <summary>
    /// Formular zum importieren und bearbeiten von Provisionsabrechnungen.
    /// </summary>
    public partial class ProvisionsabrechnungForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Checks permissions and loads, validates, saves and cancels settlements; every worker
        /// except the file import goes through it.
        /// </summary>
        private readonly IProvisionsabrechnungsService m_service;
        /// <summary>
        /// Used only for the import permission check and the file-dialog filter; the import itself
        /// goes through a separate client in the import worker.
        /// </summary>
        private readonly IProvisionsAbrechnungFileImportService m_importService;

        /// <summary>
        /// These must match the Name of combo-box columns in the grid, or grid setup throws.
        /// </summary>
        private readonly string[] m_comboBoxColumns =
            new string[] { "StorniertVon", "AngelegtVon", "BearbeitetVon" };


        /// <summary>
        /// Set only when the load worker completes; holds the list the grid is bound to, so every
        /// handler that adds or replaces rows needs it non-null.
        /// </summary>
        private SourceData m_dataSource;

        //zum setzen der Abrechnunghöhe falls diese nicht korrekt eingegeben wurde
        private decimal m_alteAbrechnunghoeheProzent;

        /// <summary>
        /// Formular zum importieren und bearbeiten von Provisionsabrechnungen.
        /// </summary>
        public ProvisionsabrechnungForm()
        {
            this.InitializeComponent();

            // Both repositories are taken from their shared Current instances; the import service
            // below wraps this same service instance.
            m_service = new ProvisionsabrechnungsService(
                ProvisionsabrechnungRepository.Current,
                lanneno.Data.Repositories.AS.ASRepository.Current);

            // The culture is looked up by the name stored in the import reference tables and
            // handed to the import service.
            m_importService = new ProvisionsabrechnungExcelFileImportService(
                m_service,
                System.Globalization.CultureInfo.
                GetCultureInfo(Clients.ProvisionsImport.ReferenceTables.CultureInfo));
        }

        #region Events

        /// <summary>
        /// Runs the "display allowed" check synchronously; only when it passes does loading start
        /// in the background.
        /// </summary>
        private void ProvisionsabrechnungForm_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            (bool erlaubt, string meldung) =
                m_service.ProvisionsabrechnungErmittelnErlaubt();

            if (!erlaubt)
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    "Provisionsabrechnungen können nicht angezeigt werden." +
                    Environment.NewLine + meldung);

                // Closing here means the load worker is never started, so m_dataSource stays null.
                this.Close();
            }
            else
            {
                m_worker_LoadProvisionsabrechnungen.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Closing is refused while any of the four workers runs, because their completion handlers
        /// touch the grid, the waiting bar and m_dataSource.
        /// </summary>
        private void ProvisionsabrechnungForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (m_worker_LoadProvisionsabrechnungen.IsBusy ||
                m_worker_SpeichereProvisionsabrechnung.IsBusy ||
                m_worker_ImportProvisionsabrechnungFile.IsBusy ||
                m_worker_ProvisionsabrechnungenStornieren.IsBusy
                )
            {
                e.Cancel = true;
                MessageBoxLanneno.ShowExclamationMessage(
                    "Sie können das Fenster nicht schließen solange auf der Oberfläche ein Vorgang stattfindet.");
            }
        }

        /// <summary>
        /// Checks the import permission first; only a confirmed file selection starts the import
        /// worker, and cancelling the dialog just shows a message.
        /// </summary>
        private void m_buttonImportFile_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            (bool erlaubt, string meldung) =
                m_importService.ImportErlaubt();

            if (!erlaubt)
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    "Die Importdatei kann nicht verarbeitet werden." +
                    Environment.NewLine + meldung);
            }
            else
            {
                using (var ofDialog = new System.Windows.Forms.OpenFileDialog())
                {
                    // The filter string comes from the import service, so the allowed file types
                    // are defined there.
                    ofDialog.Filter = m_importService.SupportedFileTypesDialogFilter;

                    if (ofDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // The selected paths are copied into a string array, which the import
                        // worker reads back from e.Argument.
                        m_worker_ImportProvisionsabrechnungFile.RunWorkerAsync(ofDialog.FileNames.ToArray());
                    }
                    else
                    {
                        MessageBoxLanneno.ShowExclamationMessage("Es wurde keine zu importierende Datei ausgewählt.");
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before checking the permission, so a "No" returns without ever
        /// calling the service.
        /// </summary>
        private void m_buttonAbrechnungenStornieren_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (MessageBoxLanneno.ShowQuestionMessage("Möchten Sie fortfahren?") == System.Windows.Forms.DialogResult.No)
                return;

            (bool erlaubt, string meldung) =
                m_service.ProvisionsabrechnungStornierenErlaubt();

            if (!erlaubt)
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    "Die Provisionsabrechnungen können nicht storniert werden." +
                    Environment.NewLine + meldung);
            }
            else
            {
                // Selected rows take precedence; with no selection only the current row is
                // cancelled.
                var stornierungsRows = m_gridProvisionsabrechnungen.SelectedRows.Any() ?
                    m_gridProvisionsabrechnungen.SelectedRows.ToArray() :
                    new GridViewRowInfo[] { m_gridProvisionsabrechnungen.CurrentRow };

                // Rows without a bound item are dropped, and each remaining row is unwrapped to
                // its underlying record for the worker.
                var abrechnungen = stornierungsRows
                    .Where(row => row.DataBoundItem != null)
                    .Select(row => (row.DataBoundItem as ProvisionsabrechnungViewModel).Provisionsabrechnung);

                // The array is materialised here so the worker receives a fixed set and does not
                // re-run the query on its thread.
                m_worker_ProvisionsabrechnungenStornieren.RunWorkerAsync(abrechnungen.ToArray());
            }
        }

        /// <summary>
        /// Gatekeeper for every grid edit; cancelling e prevents the cell editor from opening.
        /// </summary>
        private void m_gridProvisionsabrechnungen_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // Typing into the filtering row is always allowed and skips the save and permission
            // checks.
            if (m_gridProvisionsabrechnungen.CurrentRow is GridViewFilteringRowInfo)
            { return; }

            // Only one save can run at a time, because the worker cannot be started again while it
            // is busy.
            if (m_worker_SpeichereProvisionsabrechnung.IsBusy)
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    "Die Provisionsabrechnung wird noch gespeichert. Bitte warten.");

                e.Cancel = true;
                return;
            }

            (bool erlaubt, string meldung) =
                m_service.ProvisionsabrechnungBearbeitenErlaubt();

            if (!erlaubt)
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    "Die Provisionsabrechnung kann nicht geändert werden:" +
                    Environment.NewLine + meldung);

                e.Cancel = true;
            }
            else
            {
                // The old value is stored as the grid shows it, e.g. 5 for a stored 0.05, so the
                // save worker can write it back through the same view-model property.
                var abrechnung = e.Row.DataBoundItem as ProvisionsabrechnungViewModel;

                //abbruch wert merken falls editiert wird und falsch ist
                this.m_alteAbrechnunghoeheProzent = abrechnung.AbrechnungshoeheProzent;
            }
            
        }

        /// <summary>
        /// Fires after a cell value is committed and hands the row's view model to the save worker.
        /// </summary>
        private void m_gridProvisionsabrechnungen_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Events with a row index of -1 are ignored, so only data rows start a save.
            if (e.RowIndex == -1)
            { return; }

            // Commits a pending edit first when the bound item implements IEditableObject.
            var viewModelEditObject = e.Row.DataBoundItem as System.ComponentModel.IEditableObject;

            if (viewModelEditObject != null)
            { viewModelEditObject.EndEdit(); }

            var viewModel = e.Row.DataBoundItem as ProvisionsabrechnungViewModel;

            // Every committed cell change starts a save; editing is refused in CellBeginEdit
            // while a save is still running.
            m_worker_SpeichereProvisionsabrechnung.RunWorkerAsync(viewModel);
        }

        /// <summary>
        /// The new record is created inside the dialog; this form only adds the returned record to
        /// the bound list, and no reload follows.
        /// </summary>
        private void m_buttonAbrechnungAnlegen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            (bool erlaubt, string meldung) =
                m_service.ProvisionsabrechnungAnlegenErlaubt();

            if (!erlaubt)
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    "Die Provisionsabrechnung kann nicht angelegt werden." +
                    Environment.NewLine + meldung);
            }
            else
            {
                using (var form = new ProvisionsabrechnungAnlegenForm())
                {
                    // Both an OK result and a non-null record are required; otherwise nothing is
                    // added.
                    if (form.ShowDialog(this) == System.Windows.Forms.DialogResult.OK &&
                        form.AngelegteProvisionsabrechnung != null)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        //Abrechnung dem Grid hinzufügen
                        m_dataSource.ProvisionsabrechnnungenViewModels.Add(new ProvisionsabrechnungViewModel(form.AngelegteProvisionsabrechnung));
                    }
                }
            }
        }

        #endregion

        #region DataLoadWorker

        /// <summary>
        /// Runs on a worker thread, so waiting-bar changes go through Invoke, and the data is
        /// returned through e.Result instead of touching the grid.
        /// </summary>
        private void m_worker_LoadProvisionsabrechnungen_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke(new Action(() =>
            {
                this.radWaitingBar1.Text = "Provisionsabrechnungen werden geladen. Bitte warten...";
                this.radWaitingBar1.StartWaiting();
            }));

            // A BindingList lets the grid pick up later Add and Replace calls on the same list
            // without rebinding.
            e.Result = new SourceData()
            {
                ProvisionsabrechnnungenViewModels = new BindingList<ProvisionsabrechnungViewModel>(
                    m_service.ProvisionsabrechnungenErmitteln().
                    Select(abrechnung => new ProvisionsabrechnungViewModel(abrechnung)).ToList()),
                UserFullNamens = lanneno.Data.Repositories.User.UserRepository.Current.GetUserIdFullNameMapping()
            };
        }

        /// <summary>
        /// Runs on the UI thread; the waiting bar is stopped in finally, whether the load was
        /// cancelled, failed or succeeded.
        /// </summary>
        private void m_worker_LoadProvisionsabrechnungen_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (e.Cancelled)
                { return; }

                // Rethrows the worker's exception on the UI thread, so load failures surface here
                // instead of being swallowed.
                if (e.Error != null)
                { throw e.Error; }

                var result = e.Result as SourceData;

                // From here on, the other handlers can use m_dataSource.
                m_dataSource = result;

                //erst Grid einrichten und danach die Datenquelle an das Grid binden
                this.InitializeProvisionsabrechnungenGrid(m_dataSource.UserFullNamens);
                this.m_gridProvisionsabrechnungen.DataSource = m_dataSource.ProvisionsabrechnnungenViewModels;

            }
            finally
            {
                this.radWaitingBar1.StopWaiting();
                this.radWaitingBar1.Text = null;
            }
        }

        /// <summary>
        /// Validates the edited record, restores the old percentage if it fails, and otherwise
        /// saves it through the service.
        /// </summary>
        private void m_worker_SpeichereProvisionsabrechnung_DoWork(object sender, DoWorkEventArgs e)
        {
            var viewModel = e.Argument as ProvisionsabrechnungViewModel;

            // A row whose bound item is not a view model cancels the save instead of failing.
            if (viewModel == null)
            {
                e.Cancel = true;
                return;
            }

            (bool ok, List<string> errors) =
                m_service.ProvisionsabrechnungValidieren(viewModel.Provisionsabrechnung);

            //wenn die validierung fehlschlägt den wert wiederherstellen
            if (!ok)
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    "Die Provisionsabrechnung kann nicht geändert werden:" + Environment.NewLine +
                    String.Join(Environment.NewLine, errors));

                // Writes back the value remembered in CellBeginEdit; setting e.Cancel makes the
                // completion handler skip replacing the row.
                viewModel.AbrechnungshoeheProzent = m_alteAbrechnunghoeheProzent;
                e.Cancel = true;
                return;
            }

            // A local function keeps the waiting-bar update in one place so it can be marshalled
            // with Invoke.
            void UpdateWaitingBar()
            {
                this.radWaitingBar1.Text = "Provisionsabrechnung wird gespeichert. Bitte warten...";
                this.radWaitingBar1.StartWaiting();
            }

            this.Invoke(new Action(UpdateWaitingBar));

            // The service returns the saved record, and it is wrapped in a new view model so the
            // completion handler can swap it into the list.
            e.Result = new ProvisionsabrechnungViewModel
                (
                    m_service.ProvisionsabrechnungBearbeiten(viewModel.Provisionsabrechnung)
                );
        }

        /// <summary>
        /// Replaces the row whose settlement ID matches the saved record, so values set by the
        /// service become visible in the grid.
        /// </summary>
        private void m_worker_SpeichereProvisionsabrechnung_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (e.Cancelled)
                { return; }

                if (e.Error != null)
                { throw e.Error; }

                var provisionsabrechnung = e.Result as ProvisionsabrechnungViewModel;

                // The predicate compares ProvisionsabrechnungID, so the list entry with the same
                // ID is targeted.
                m_dataSource.ProvisionsabrechnnungenViewModels.Replace(
                    abrechnung =>
                    abrechnung.Provisionsabrechnung.ProvisionsabrechnungID ==
                    provisionsabrechnung.Provisionsabrechnung.ProvisionsabrechnungID,
                    provisionsabrechnung);


            }
            finally
            {
                this.radWaitingBar1.StopWaiting();
                this.radWaitingBar1.Text = null;
            }
        }

        /// <summary>
        /// Converts each chosen spreadsheet to JSON and sends all of them to the import client in
        /// one call.
        /// </summary>
        private void m_worker_ImportProvisionsabrechnungFile_DoWork(object sender, DoWorkEventArgs e)
        {
            var fileNames = e.Argument as string[];

            void UpdateWaitingBar()
            {
                this.radWaitingBar1.Text = "Importdateien werden verarbeitet. Bitte warten...";
                this.radWaitingBar1.StartWaiting();
            }

            this.Invoke(new Action(UpdateWaitingBar));

            var converter = new lanneno.Data.Services.Import.Excel.ExcelConvertService();

            // Each file's sheet, converted to a table and serialised to JSON, becomes a dictionary
            // key with the file path as the value, as the import service expects; two files with
            // the same content would throw.
            var jsons = fileNames
                .ToDictionary(path =>
                    JsonConverter.SerializeToJson(converter.ConvertExcelToDataTable(path, true), false));

            // The import goes through this client, not through m_importService.
            var importClient = new Clients.ProvisionsImport.ProvisionsImportClient();

            // The client's result is passed to the completion handler, which casts it to
            // ProvisionsabrechnungFileImportResult.
            e.Result = importClient.ProvisionsImportStarten(jsons);
        }

        /// <summary>
        /// Adds the records created by the import, writes the import report into the log box, and
        /// then reloads the whole list.
        /// </summary>
        private void m_worker_ImportProvisionsabrechnungFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (e.Cancelled)
                { return; }

                if (e.Error != null)
                { throw e.Error; }

                var result = e.Result as ProvisionsabrechnungFileImportResult;

                try
                {
                    // List-change events are paused during the bulk add so the grid is not
                    // notified once per record; finally turns them back on even if an add throws.
                    m_dataSource.ProvisionsabrechnnungenViewModels.RaiseListChangedEvents = false;

                    foreach (var provisionsabrechnung in result.AngelegteProvisionsabrechnungen)
                    {
                        m_dataSource.ProvisionsabrechnnungenViewModels.Add
                            (new ProvisionsabrechnungViewModel(provisionsabrechnung));
                    }
                }
                finally
                {
                    m_dataSource.ProvisionsabrechnnungenViewModels.RaiseListChangedEvents = true;
                }

                // The log box is cleared first, then filled with the report lines, one per line.
                this.m_textBoxFileImportLog.Clear();
                this.m_textBoxFileImportLog.Text = String.Join(Environment.NewLine, result.ReportLog);
            }
            finally
            {
                // Runs in finally, so the list is reloaded from the service even after a failed or
                // cancelled import; the load replaces m_dataSource with a fresh list.
                m_worker_LoadProvisionsabrechnungen.RunWorkerAsync();
                this.radWaitingBar1.StopWaiting();
                this.radWaitingBar1.Text = null;
            }
        }

        /// <summary>
        /// Sends only the IDs of the chosen records to the service and wraps each record it returns
        /// in a view model.
        /// </summary>
        private void m_worker_ProvisionsabrechnungenStornieren_DoWork(object sender, DoWorkEventArgs e)
        {
            var provisionsabrechnungen = e.Argument as Provisionsabrechnung[];

            void UpdateWaitingBar()
            {
                // Picks the singular text for exactly one record; for example, 3 records show "3
                // Provisionsabrechnungen werden storniert. Bitte warten...".
                this.radWaitingBar1.Text = provisionsabrechnungen.Length == 1 ?
                    String.Format("{0} Provisionsabrechnung wird storniert. Bitte warten...", 1) :
                    String.Format("{0} Provisionsabrechnungen werden storniert. Bitte warten...", provisionsabrechnungen.Length);
                this.radWaitingBar1.StartWaiting();
            }

            this.Invoke(new Action(UpdateWaitingBar));

            // ToArray runs the service call and the wrapping here on the worker thread, not later
            // on the UI thread.
            e.Result = m_service.ProvisionsabrechnungenStornieren(
                provisionsabrechnungen.Select(abrechnung => abrechnung.ProvisionsabrechnungID)).
                Select(abrechnung => new ProvisionsabrechnungViewModel(abrechnung)).
                ToArray();
        }

        /// <summary>
        /// Replaces each cancelled record in the list by matching ID, so its "cancelled on/by"
        /// values appear in the grid.
        /// </summary>
        private void m_worker_ProvisionsabrechnungenStornieren_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (e.Cancelled)
                { return; }

                if (e.Error != null)
                { throw e.Error; }

                var stornierteAbrechnungen = e.Result as ProvisionsabrechnungViewModel[];

                // One Replace per returned record; records the service did not return stay
                // unchanged in the grid.
                for (int i = 0; i < stornierteAbrechnungen.Length; i++)
                {
                    var stornierteAbrechnung = stornierteAbrechnungen[i];

                    m_dataSource.ProvisionsabrechnnungenViewModels.Replace(
                        abrechnung =>
                        abrechnung.Provisionsabrechnung.ProvisionsabrechnungID ==
                        stornierteAbrechnung.Provisionsabrechnung.ProvisionsabrechnungID,
                        stornierteAbrechnung);
                }
            }
            finally
            {
                this.radWaitingBar1.StopWaiting();
                this.radWaitingBar1.Text = null;
            }
        }

        #endregion

        #region GridEinrichten

        /// <summary>
        /// Benutzer IDs werden in den Gridspalten durch Namen ersetzt
        /// </summary>
        /// <param name="userIdMapping"></param>
        private void InitializeProvisionsabrechnungenGrid(IDictionary<long, string> userIdMapping)
        {
            // Each user column keeps the numeric ID as its cell value and shows the mapped full
            // name.
            foreach (var columnName in this.m_comboBoxColumns)
            {
                var column = this.m_gridProvisionsabrechnungen.Columns[columnName] as GridViewComboBoxColumn;

                // A missing column, or a column of another type, fails here instead of silently
                // showing raw IDs.
                if (column == null)
                { throw new InvalidOperationException("Spalte nicht definiert: " + columnName); }

                // Key and Value are the property names of the dictionary's KeyValuePair entries:
                // the user ID and the name.
                column.ValueMember = "Key";
                column.DisplayMember = "Value";

                column.DataSource = userIdMapping;
            }
        }

        #endregion

        #region HilfsTypen

        /// <summary>
        /// Carries both results of the load worker through the single e.Result object.
        /// </summary>
        internal class SourceData
        {
            public System.ComponentModel.BindingList<ProvisionsabrechnungViewModel>
                ProvisionsabrechnnungenViewModels
            {
                get;
                set;
            }

            public IDictionary<long, string> UserFullNamens
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Hilfsklasse die im Grid einzelne Werte der Provisionsabrechnung
        /// anpasst und den originalwert der Provisionsabrechnung updatet
        /// </summary>
        internal class ProvisionsabrechnungViewModel
        {
            /// <summary>
            /// Every property below reads and writes this record directly, so grid edits change the
            /// record that is validated and saved.
            /// </summary>
            Provisionsabrechnung m_provisionsabrechnung;

            public ProvisionsabrechnungViewModel(Provisionsabrechnung abrechnung)
            {
                this.m_provisionsabrechnung = abrechnung;
            }

            #region Eigenschaften

            /// <summary>
            /// Converts between the stored fraction and the percentage shown in the grid: a stored
            /// 0.05 reads as 5, and entering 7.5 stores 0.075.
            /// </summary>
            public decimal AbrechnungshoeheProzent
            {
                get
                {
                    return this.Provisionsabrechnung.AbrechnungshoeheProzent * 100;
                }
                set
                {
                    this.Provisionsabrechnung.AbrechnungshoeheProzent = value / 100;
                }
            }
            public int ASID
            {
                get
                {
                    return this.Provisionsabrechnung.ASID;
                }
                set
                {
                    this.Provisionsabrechnung.ASID = value;
                }
            }
            public DateTime Abrechnungsdatum
            {
                get
                {
                    return this.Provisionsabrechnung.Abrechnungsdatum;
                }
                set
                {
                    this.Provisionsabrechnung.Abrechnungsdatum = value;
                }
            }
            public DateTime? StorniertAm
            {
                get
                {
                    return this.Provisionsabrechnung.StorniertAm;
                }
                set
                {
                    this.Provisionsabrechnung.StorniertAm = value;
                }
            }
            public long? StorniertVon
            {
                get
                {
                    return this.Provisionsabrechnung.StorniertVon;
                }
                set
                {
                    this.Provisionsabrechnung.StorniertVon = value;
                }
            }
            public DateTime AngelegtAm
            {
                get
                {
                    return this.Provisionsabrechnung.AngelegtAm;
                }
                set
                {
                    this.Provisionsabrechnung.AngelegtAm = value;
                }
            }
            public long AngelegtVon
            {
                get
                {
                    return this.Provisionsabrechnung.AngelegtVon;
                }
                set
                {
                    this.Provisionsabrechnung.AngelegtVon = value;
                }
            }
            public DateTime BearbeitetAm
            {
                get
                {
                    return this.Provisionsabrechnung.BearbeitetAm;
                }
                set
                {
                    this.Provisionsabrechnung.BearbeitetAm = value;
                }
            }
            public long BearbeitetVon
            {
                get
                {
                    return this.Provisionsabrechnung.BearbeitetVon;
                }
                set
                {
                    this.Provisionsabrechnung.BearbeitetVon = value;
                }
            }
            #endregion

            #region Accessoren
            /// <summary>
            /// The record passed to the service for validation, saving and cancellation; replacing
            /// it changes what every property reads.
            /// </summary>
            public Provisionsabrechnung Provisionsabrechnung
            {
                get
                {
                    return m_provisionsabrechnung;
                }
                set
                {
                    m_provisionsabrechnung = value;
                }
            }
            #endregion

        }

        #endregion

    }
}
