/*
 * Exports a DataTable to CSV or XLSX after filtering it through DsgvoMan, sending the file bytes
 * through FileLoggingClient and writing back the bytes it returns. The interactive Export runs
 * dialogs in a fixed order: test-customer question, export reason and format, columns, then save
 * path. Then it wipes data, saves, and offers to open the file. The second Export overload skips
 * all dialogs and builds the path from its arguments. Both return null on success and a German
 * message on failure. The static IsXlsx and WithTheme flags carry the chosen format between the
 * steps.
 */
using ClosedXML.Excel;
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Repositories.Export;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Export;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANNENO.UI.Winforms.Clients.FileLogging;
using Lanneno.Api.Model.Enums.FileLogging;
using Lanneno.Api.Model.Requests.FileLogging;

namespace lanneno.Export
{
    public static class ExportManager
    {
        /// <summary>
        /// Set by GetInputExportInformation or the non-interactive Export; InputSaveFileName and
        /// both Export methods read it, so it must be set before they run.
        /// </summary>
        private static bool IsXlsx { get; set; }
        /// <summary>
        /// Only set by the export dialog; the non-interactive overload reuses the value left by the
        /// last interactive export.
        /// </summary>
        private static bool WithTheme { get; set; }

        public static string Export(DataTable table, string formName, string gridName, long idUser, bool assignedColumnsOnly, string fileName)
        {
            // Works on a copy, so removing test-customer rows never changes the caller's table.
            table = table.Copy();

            #region wenn Testkunde nicht gewünscht, Zeilen entfernen
            if (!InputTestkundeYesNo(table, formName, gridName))
            {
                // Rows are collected into a list first because the row collection cannot be
                // changed while it is being enumerated.
                List<DataRow> removerows = table.Rows
                                                .OfType<DataRow>()
                                                .Where(row => row["KDNR"].ToLongNullableAware() == 100)
                                                .ToList();

                if (removerows.Any())
                {
                    foreach (DataRow removerow in removerows)
                    {
                        table.Rows.Remove(removerow);
                    }
                    // Commits the removals on the copied table.
                    table.AcceptChanges();
                }
            }
            #endregion

            // information to initialize export
            string exportGrund = GetInputExportInformation();
            // Both a cancelled dialog (null) and an empty reason end the export here.
            if (string.IsNullOrEmpty(exportGrund))
            {
                return "Es wurde kein Exportgrund eingegeben.";
            }
            Cursor.Current = Cursors.WaitCursor;

            var exportColumns = InputExportColumns(table, formName, gridName, idUser, assignedColumnsOnly);
            // A cancelled column dialog returns an empty list, which also ends here.
            if (exportColumns == null || !exportColumns.Any())
            {
                return "Es wurden keine Spalten für den Export ausgewählt.";
            }
            Cursor.Current = Cursors.WaitCursor;

            var fileNameToSave = InputSaveFileName(fileName, exportGrund);
            if (string.IsNullOrEmpty(fileNameToSave))
            {
                return "Es wurde kein Zielpfad für die Exportdatei angegeben.";
            }
            Cursor.Current = Cursors.WaitCursor;
            // The wiped table is disposed when saving finishes; the save path and column list come
            // from the dialogs above.
            using (DataTable exportTable = DsgvoMan.WipeData(table, formName, gridName, idUser))
            {
                // save file as xlsx or csv
                if (IsXlsx)
                {
                    // Any false from SaveAsXlsx, including a sheet-creation error, is reported
                    // with this logging message.
                    if (!SaveAsXlsx(exportTable, fileNameToSave, exportGrund, exportColumns))
                    {
                        return "Fehler beim Loggen des Excel-Exportvorgangs.";
                    }
                }
                else
                {
                    string result = DoExport(exportTable, formName, gridName, idUser, exportColumns, fileNameToSave, exportGrund);
                    if (!string.IsNullOrEmpty(result))
                    {
                        return result;
                    }
                }
                // Only the interactive overload offers to open the written file.
                InputOpenFile(fileNameToSave);
            }

            return null;
        }

        public static string Export(DataTable table, string formName, string gridName, long idUser, bool assignedColumnsOnly, string fileName, string exportGrundVorbelegen, bool csv, string path)
        {
            table = table.Copy();

            // Takes every valid column without asking the user; an empty result ends the export.
            List<string> exportColumns = DsgvoMan.GetValidColumns(table, formName, gridName, idUser, assignedColumnsOnly)
                                                  .Select(col => col.ColumnName).ToList();

            if (!exportColumns.Any())
            {
                return "Keine Spalten zum Exportieren verfügbar.";
            }

            FileInfo fileInfo = new FileInfo(fileName);
            string fileEnding = csv ? ".csv" : ".xlsx";
            // For a base name Kunden, reason Audit, path C:\Exp and csv true, this yields
            // C:\Exp\Kunden_Audit.csv.
            string fileNameToSave = path + "\\" + fileInfo.GetFileNameWithoutExtension() + "_" + exportGrundVorbelegen + fileEnding;

            // Sets the shared format flag that the save branch below reads.
            IsXlsx = !csv;

            using (DataTable exportTable = DsgvoMan.WipeData(table, formName, gridName, idUser))
            {
                // save file as xlsx or csv
                if (IsXlsx)
                {
                    // The result of SaveAsXlsx is not checked here; its failures are shown as
                    // warnings inside it.
                    SaveAsXlsx(exportTable, fileNameToSave, exportGrundVorbelegen, exportColumns);
                }
                else
                {
                    string result = DoExport(exportTable, formName, gridName, idUser, exportColumns, fileNameToSave, exportGrundVorbelegen);
                    if (!string.IsNullOrEmpty(result))
                    {
                        return result;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Both callers pass the export reason as fileName, so the reason becomes the logged file
        /// name and the ExportVorgang entry.
        /// </summary>
        private static string DoExport(DataTable table, string formName, string gridName, long idUser, List<string> exportColumns, string saveFilePath, string fileName)
        {
            // Writes only the selected columns, separated by semicolons.
            byte[] bytes = lanneno.Tools.WriteDataTableToByteArray(table, exportColumns, ";");

            (bool success, byte[] fileBytes) = FileLoggingClient.LogFile(new FileLog { DateiName = fileName, DateiBytes = bytes, DateiLoggingType = FileLoggingType.CSV });
            if (success == false)
            {
                return "Ein Fehler ist aufgetreten";
            }

            LogExport(formName, gridName, idUser, fileName);
            // The bytes returned by the logging service are written, not the locally built ones,
            // and the export is logged before the file is written.
            File.WriteAllBytes(saveFilePath, fileBytes);
            return null;
        }

        private static List<string> InputExportColumns(DataTable table, string formName, string gridName, long userID, bool assignedColumnsOnly)
        {
            using (frmSelection<string> frm = new frmSelection<string>(true))
            {
                // Offers only the columns DsgvoMan allows for this form, grid and user.
                frm.Items = DsgvoMan.GetValidColumns(table, formName, gridName, userID, assignedColumnsOnly).Select(col => col.ColumnName).ToList();
                frm.ItemDescription = "Spalten";
                return frm.ShowDialog() != DialogResult.OK ? new List<string>() : frm.SelectedItems;
            }
        }

        private static string GetInputExportInformation()
        {
            using (ExportDataInput inputBox = new ExportDataInput())
            {
                // Accepts the reason when the dialog returns OK or the title is not blank, and
                // copies the format choices into the static flags.
                if (inputBox.ShowDialog() == DialogResult.OK || inputBox.Titel.Trim() != String.Empty)
                {
                    IsXlsx = inputBox.IsXlsx;
                    WithTheme = inputBox.WithTheme;
                    return inputBox.Titel.Trim();
                }
                // Cancel yields null and any other close yields an empty string; Export treats
                // both as no reason.
                return inputBox.DialogResult == DialogResult.Cancel ? null : String.Empty;
            }
        }

        private static void InputOpenFile(string fileName)
        {
            // Opens the file with its associated program only when the user says yes and the file
            // exists.
            if (MessageBoxLanneno.ShowQuestionMessage($"Datei wurde nach\r\n {fileName}\r\n exportiert. Möchten Sie diese öffnen?") == DialogResult.Yes
                && File.Exists(fileName))
            {
                Process.Start(fileName);
            }
        }

        private static string InputSaveFileName(string fileName, string exportgrund)
        {
            using (SaveFileDialog saveFile = new SaveFileDialog())
            {
                FileInfo fileInfo = new FileInfo(fileName);
                saveFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // Suggests the base name plus the reason on the desktop; the filter follows
                // IsXlsx, so the format must already be chosen.
                saveFile.FileName = $"{fileInfo.GetFileNameWithoutExtension()}_{exportgrund}";
                saveFile.Filter = IsXlsx ? "XLSX-Dateien | *.xlsx" : "CSV-Dateien | *.csv";

                // Returns null on cancel, which Export reports as a missing target path.
                return saveFile.ShowDialog() == DialogResult.OK ? saveFile.FileName : null;
            }
        }

        /// <summary>
        /// Returns true to keep KDNR 100 rows. This happens when there is no KDNR column, no KDNR
        /// 100 row, or no test-customer definition for this form and grid. Only otherwise is the
        /// user asked.
        /// </summary>
        private static bool InputTestkundeYesNo(DataTable table, string formName, string gridName)
        {
            // wenn KDNR == 100 und Export > nach Abfrage
            if (!table.Columns.OfType<DataColumn>().Any(col => col.ColumnName == "KDNR"))
            {
                return true;
            }
            bool kdnr100 = table.Rows.OfType<DataRow>().Any(row => row["KDNR"].ToLongNullableAware() == 100);

            if (!ExportRepository.Current.GetTestkundeAbfrageDefinitionen().Any(item => item.FormName == formName && item.GridName == gridName)
                || !kdnr100)
            {
                return true;
            }

            return MessageBoxLanneno.ShowQuestionMessage("Daten vom Testkunden ebenfalls exportieren?") == DialogResult.Yes;
        }


        private static void LogExport(string formName, string gridName, long userID, string fileName)
        {
            formName.Check4ArgumentNull(nameof(formName));
            gridName.Check4ArgumentNull(nameof(gridName));
            fileName.Check4ArgumentNull(nameof(fileName));
            // Inserts an ExportVorgang entry stamped with the local time into CRMExport.
            SqlAccessor.Insert(new ExportVorgang(DateTime.Now, userID, formName, gridName, fileName), "CRMExport");
        }

        private static bool SaveAsXlsx(DataTable exportTable, string pfad, string sheetName, List<string> exportColumns)
        {
            using (XLWorkbook wb = new XLWorkbook())
            {
                DataTable exportDataTable = exportTable.Copy();
                // Iterates the original's columns while removing from the copy, so the loop's
                // collection is never changed.
                foreach (DataColumn col in exportTable.Columns)
                {
                    if (!exportColumns.Contains(col.ColumnName))
                    {
                        exportDataTable.Columns.Remove(col.ColumnName);
                    }
                }
                
                // Excel sheet names are limited to 31 characters; a reason of 31 or more
                // characters is cut to its first 30.
                if (sheetName.Length >= 31)
                {
                    sheetName = sheetName.Substring(0, 30);
                }

                try
                {
                    // With WithTheme the table is added through Worksheets.Add; otherwise it is
                    // inserted at the first cell of a new sheet with InsertTable and false.
                    if (WithTheme) { wb.Worksheets.Add(exportDataTable, sheetName); }
                    else { wb.Worksheets.Add(sheetName).FirstCell().InsertTable(exportDataTable, false); }
                }
                catch (Exception ex)
                {
                    // Errors here, such as an invalid sheet name, are shown as a warning and
                    // nothing is written.
                    MessageBoxLanneno.ShowWarningMessage(ex.Message);
                    return false;
                }

                var excelFile = SerializeWorkbookToByteArray(wb);
                
                try
                {
                    (bool isLogSuccessful, byte[] fileBytes) = FileLoggingClient.LogFile(new FileLog { DateiName = sheetName, DateiBytes = excelFile, DateiLoggingType = FileLoggingType.Excel });


                    // An empty byte array from the logging service is treated as a failure, just
                    // like an unsuccessful log.
                    if (isLogSuccessful == false || fileBytes.Length == 0)
                    {
                        MessageBoxLanneno.ShowWarningMessage("Das Loggen der Datei ist fehlgeschlagen. Die Datei kann nicht gespeichert werden");
                        return false;
                    }

                    File.WriteAllBytes(pfad, fileBytes);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBoxLanneno.ShowWarningMessage(ex.Message);
                    return false;
                }
            }
        }

        public static byte[] SerializeWorkbookToByteArray(XLWorkbook workbook)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // ToArray returns the whole stream contents, so the caller gets the complete XLSX
                // file.
                workbook.SaveAs(memoryStream);
                memoryStream.Position = 0;
                return memoryStream.ToArray();
            }
        }
    }
}
