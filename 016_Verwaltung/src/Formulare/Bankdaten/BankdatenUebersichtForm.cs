using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Verwaltung.Clients.Bank;
using Verwaltung.Clients.FileImport;
using Verwaltung.Clients.Meldung;
using lanneno.Data.Entities.Bankdaten;
using lanneno.enums.Meldung;
using lanneno.Konfiguration;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Import;

namespace Verwaltung.Formulare.Bankdaten
{
    /// <summary>
    /// Übersichtsformular für Bankdaten
    /// </summary>
    public partial class BankdatenUebersichtForm : Form
    {
        #region Felder

        private readonly RollenManager _rollenManager;
        private readonly BankdatenClient _bankdatenClient;

        private string _fehlerMeldungSaldoLeer;
        private string _fehlerMeldungKontonrLeer;
        private string _fehlerMeldungBlzLeer;
        private string _fehlerMeldungBankLeer;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="BankdatenUebersichtForm"/>-Klasse.
        /// </summary>
        public BankdatenUebersichtForm()
        {
            InitializeComponent();
            _rollenManager = new RollenManager();
            _bankdatenClient = new BankdatenClient();
            LadeFehlermeldungen();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Wird aufgerufen, wenn das Formular geladen wird.
        /// </summary>
        /// <param name="sender">Der Absender des Ereignisses.</param>
        /// <param name="e">Die Ereignisdaten.</param>
        private void BankdatenUebersichtForm_Load(object sender, EventArgs e)
        {
            // The wait cursor is set before loading; WinForms resets Cursor.Current once the
            // message loop runs again, so it only covers the synchronous work that follows.
            Cursor.Current = Cursors.WaitCursor;
            StelleRollenShortcutsBereit();
            ReaktualisiereAnsicht();
        }

        /// <summary>
        /// Wird aufgerufen, wenn eine Taste gedrückt wird.
        /// </summary>
        /// <param name="sender">Der Absender des Ereignisses.</param>
        /// <param name="e">Die Ereignisdaten.</param>
        private void BankdatenUebersichtForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult closes the form when it is shown as a dialog; KeyPreview on
                // the form makes Escape arrive here even when the grid has focus.
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn der Import-Button geklickt wird.
        /// </summary>
        /// <param name="sender">Der Absender des Ereignisses.</param>
        /// <param name="e">Die Ereignisdaten.</param>
        private async void ImportButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            await ImportiereDatenAsync();
        }

        /// <summary>
        /// Wird aufgerufen, wenn der RefreshButton geklickt wird.
        /// </summary>
        /// <param name="sender">Der Absender des Ereignisses.</param>
        /// <param name="e">Die Ereignisdaten.</param>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ReaktualisiereAnsicht();
            // Filters are cleared after reloading, so the user sees the complete list again
            // instead of a filtered subset of the new data.
            ResetGridFilter();
        }

        /// <summary>
        /// Wird aufgerufen, wenn der HandbuchButton geklickt wird.
        /// </summary>
        /// <param name="sender">Der Absender des Ereignisses.</param>
        /// <param name="e">Die Ereignisdaten.</param>
        private void HandbuchButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ZeigeHandbuch();
        }

        /// <summary>
        /// Wird aufgerufen, wenn ein Tooltip benötigt wird.
        /// </summary>
        /// <param name="sender">Der Absender des Ereignisses.</param>
        /// <param name="e">Die Ereignisdaten für den Tooltip.</param>
        private void UebersichtGrid_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            if (sender is Telerik.WinControls.UI.GridHeaderCellElement headerCell)
            {
                // The header cell's column index is mapped to its field name, so tooltips follow
                // the column even after the user reorders columns.
                string columnFieldName = ((Telerik.WinControls.UI.GridViewDataColumn)headerCell.MasterTemplate.MasterViewInfo.ViewTemplate.Columns[(sender as Telerik.WinControls.UI.GridHeaderCellElement).ColumnIndex]).FieldName;

                switch (columnFieldName)
                {
                    case BankdatenConstants.ColumnKeyBankkontostand:
                        e.ToolTipText = _fehlerMeldungSaldoLeer;
                        break;

                    case BankdatenConstants.ColumnKeyKontonr:
                        e.ToolTipText = _fehlerMeldungKontonrLeer;
                        break;

                    case BankdatenConstants.ColumnKeyBlz:
                        e.ToolTipText = _fehlerMeldungBlzLeer;
                        break;

                    case BankdatenConstants.ColumnKeyBank:
                        e.ToolTipText = _fehlerMeldungBankLeer;
                        break;

                    // Other header cells get an empty tooltip, so only the four columns that can
                    // be empty show an explanation.
                    default:
                        e.ToolTipText = string.Empty;
                        break;
                }
            }
        }

        /// <summary>
        /// Aktualisiert die Ansicht für eine Bankdatenliste.
        /// </summary>
        private void ReaktualisiereAnsicht()
        {
            // The selected entity's ID is remembered before the data source is replaced, because
            // rebinding discards the current selection.
            int? currentBankdatenID = null;

            if (UebersichtGrid.SelectedRows.Count > 0)
            {
                currentBankdatenID = UebersichtGrid.GetSelectedEntityOfType<lanneno.Data.Entities.Bankdaten.Bankdaten>().BankdatenID;
            }

            UebersichtGrid.DataSource = _bankdatenClient.GetBankdaten();

            if (!currentBankdatenID.HasValue)
            {
                return;
            }

            // Rows are matched by BankdatenID against the fresh list; if the entry no longer
            // exists, the grid keeps its default current row. SingleOrDefault throws if two rows
            // share the same ID.
            Telerik.WinControls.UI.GridViewRowInfo correctRow =
                UebersichtGrid.Rows.OfType<Telerik.WinControls.UI.GridViewRowInfo>()
                    .SingleOrDefault(row => ((lanneno.Data.Entities.Bankdaten.Bankdaten)row.DataBoundItem).BankdatenID == currentBankdatenID.Value);

            if (correctRow != null)
            {
                UebersichtGrid.CurrentRow = correctRow;
            }
        }

        /// <summary>
        /// Setzt die Rollen für Shortcuts.
        /// </summary>
        private void StelleRollenShortcutsBereit()
        {
            // The Import button stays hidden for users without the role, so the import can only be
            // started by users who hold it.
            ImportButton.Visible = _rollenManager.HatRolle(Rolle.BankdatenImportierenErlaubt, false);
        }

        /// <summary>
        /// Importiert Daten asynchron.
        /// </summary>
        /// <returns>Die Aufgabe, die die Datenimportierung ausführt.</returns>
        private async Task ImportiereDatenAsync()
        {
            using FileImportForm importForm = new(
                new[]
                {
                    new CsvImportClient()
                },
                excludeEmptyColumns: true,
                removeWhiteSpaces: true
            );

            // Dialog results are ignored unless the user confirmed and at least one column was
            // selected; a cancelled dialog or an empty selection leaves the list untouched.
            if (importForm.ShowDialog(this) == DialogResult.OK && importForm.SelectedColumnData is { Columns.Count: > 0 })
            {
                try
                {
                    // Import and Refresh are disabled while the wait indicator runs, so a second
                    // import or a reload cannot start during the write.
                    Invoke(new Action(ZeigeWarteBalkenAn));

                    await WriteData(importForm.SelectedColumnData);
                }
                finally
                {
                    // Runs even if WriteData throws, so the wait indicator is stopped and Import
                    // and Refresh are enabled again in every case; the list is reloaded afterwards
                    // to show whatever was saved.
                    Invoke(new Action(StoppeWarteBalkenAnzeige));

                    ReaktualisiereAnsicht();
                }
            }
        }

        /// <summary>
        /// Schreibt die Daten.
        /// </summary>
        /// <param name="dataTable">Die DataTable.</param>
        /// <returns>Die Aufgabe, die die Daten schreibt.</returns>
        private async Task WriteData(DataTable dataTable)
        {
            // Conversion and saving run on a thread-pool thread, so the form stays responsive
            // while the wait indicator spins; the message box inside is therefore shown from that
            // background thread.
            await Task.Run(() =>
            {
                List<lanneno.Data.Entities.Bankdaten.Bankdaten> bankdaten = _bankdatenClient.ConvertDataTableToBankdaten(dataTable);

                // A null or empty conversion result is reported as an import error and nothing is
                // saved, so an unreadable file never reaches SaveBankdaten.
                if (bankdaten == null || !bankdaten.Any())
                {
                    MessageBoxLanneno.ShowExclamationMessage("Beim Import von Bankdaten ist ein Fehler aufgetreten.");

                    return Task.CompletedTask;
                }

                _bankdatenClient.SaveBankdaten(bankdaten);

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Zeigt einen Wartebalken an.
        /// </summary>
        private void ZeigeWarteBalkenAn()
        {
            WaitBar.Visible = true;
            WaitBar.AssociatedControl = UebersichtGrid;
            WaitBar.Text = "Bitte warten...";
            WaitBar.StartWaiting();

            ImportButton.Enabled = false;
            RefreshButton.Enabled = false;
        }

        /// <summary>
        /// Stoppt die Anzeige des Wartebalkens.
        /// </summary>
        private void StoppeWarteBalkenAnzeige()
        {
            WaitBar.StopWaiting();
            WaitBar.Text = null;
            WaitBar.AssociatedControl = null;
            WaitBar.Visible = false;

            ImportButton.Enabled = true;
            RefreshButton.Enabled = true;
        }

        /// <summary>
        /// Zeigt das Handbuch an.
        /// </summary>
        private void ZeigeHandbuch()
        {
            string handbuchString = KonfigurationService.Instance.GetValue<string>(ErpKonfigurationSchluessel.ErpHandbuch_Schluessel);

            if (!string.IsNullOrWhiteSpace(handbuchString))
            {
                // The configured value is handed to the shell, so it may be a file path or a link
                // opened by the associated program; only a blank value leads to the "not
                // available" message.
                Process.Start(handbuchString);

                return;
            }

            MessageBoxLanneno.ShowExclamationMessage("Das Handbuch existiert noch nicht.");
        }

        /// <summary>
        /// Setzt die Filter des Übersichtsgrids zurück.
        /// </summary>
        private void ResetGridFilter()
        {
            UebersichtGrid.FilterDescriptors.Clear();
        }

        /// <summary>
        /// Lädt die Fehlermeldungen.
        /// </summary>
        private void LadeFehlermeldungen()
        {
            // The tooltip texts are loaded once at construction and reused on every hover, so
            // changes to the messages appear only after the form is reopened.
            MeldungClient meldungClient = new();

            _fehlerMeldungSaldoLeer = meldungClient.GetMeldung(Meldung.Bankdaten_Kontostand_leer);
            _fehlerMeldungKontonrLeer = meldungClient.GetMeldung(Meldung.Bankdaten_Knr_leer);
            _fehlerMeldungBlzLeer = meldungClient.GetMeldung(Meldung.Bankdaten_Blz_leer);
            _fehlerMeldungBankLeer = meldungClient.GetMeldung(Meldung.Bankdaten_Bank_leer);
        }

        #endregion
    }
}
