/*
 * Imports a consumption-range matrix from an Excel sheet: the inherited converter turns the file
 * into a DataTable, the required columns are checked, and then each row is validated and saved as
 * an SMBranche record. A row needs four integer cells. An optional ID makes it an update of an
 * existing record instead of a new one. BrancheID and PaketID must exist in the cached lookup
 * lists, the range must lie within configured limits, and it must not overlap another entry of the
 * same Branche. Every failure adds a German message with a 1-based row number to one shared error
 * list and skips only that row, so valid rows are saved even when others fail. Import returns true
 * only if the list is empty at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using lanneno.Data.Entities.Branche;
using lanneno.Data.Entities.Smartmeter;
using lanneno.Data.Repositories.Branche;
using lanneno.Data.Repositories.Smartmeter;
using lanneno.Data.Services.Import.Excel;
using lanneno.Extensions;
using lanneno.Helpers;
using lanneno.Konfiguration;
using lanneno.SQL;

namespace lanneno.Branchenmatrix.Import
{
    public class BranchenmatrixExcelImportManager : ExcelConvertService
    {
        /// <summary>
        /// Shared by every validation helper, each of which appends to it. ImportTable clears it
        /// before a table is processed, and Errors hands out an array copy.
        /// </summary>
        private readonly List<string> errors = new List<string>();

        private readonly string[] requiredImportColumns = new string[5] { "ID", "Verbrauch_Von", "Verbrauch_Bis", "BrancheID", "PaketID" };

        private List<Branche> branchen;

        private List<SMPakettyp> pakettypen;

        /// <summary>
        /// Loaded from the repository on first access and then cached for the lifetime of this
        /// instance, so every row validates against the same list.
        /// </summary>
        public List<Branche> Branchen => branchen ?? (branchen = BrancheRepository.Current.Get());

        public string[] Errors => errors.ToArray();

        public List<SMPakettyp> Pakettypen => pakettypen ?? (pakettypen = SMPakettypRepository.Current.Get());

        public bool Import(string fileName)
        {
            try
            {
                // Exceptions other than IOException from reading or importing propagate to the
                // caller.
                DataTable table = ConvertExcelToDataTable(fileName, true);
                return ImportTable(table);
            }
            catch (IOException)
            {
                // Every IOException gets this file-in-use message, whatever its actual cause.
                errors.Add("Die Datei '" + fileName + "' ist durch ein anderes Programm in Verwendung und kann deshalb nicht geöffnet werden. Bitte schließen Sie die Datei.");
                return false;
            }
        }

        private bool ImportTable(DataTable table)
        {
            // Cleared here so that the column check and the final result see only this table's
            // messages.
            errors.Clear();
            if (!ValidateTableColumns(table))
            {
                return false;
            }

            // Kept by hand and incremented before every continue, because GetCellValue reads cells
            // by this index and messages report rowIndex + 1.
            int rowIndex = 0;
            foreach (DataRow row in table.Rows)
            {
                SMBranche emptyRow;
                (bool, int) verbrauchVon = GetCellValue<int>(table, "Verbrauch_Von", rowIndex);
                (bool, int) verbrauchBis = GetCellValue<int>(table, "Verbrauch_Bis", rowIndex);
                (bool, int) brancheId = GetCellValue<int>(table, "BrancheID", rowIndex);
                (bool, int) paketId = GetCellValue<int>(table, "PaketID", rowIndex);
                // All four cells are read before this check, so each empty or unconvertible cell
                // of the row gets its own message.
                if (!verbrauchVon.Item1 || !verbrauchBis.Item1 || !brancheId.Item1 || !paketId.Item1)
                {
                    rowIndex++;
                    continue;
                }

                emptyRow = new SMBranche();
                // With no ID, the row becomes a new record. With an ID, the stored record is
                // loaded and overwritten, and an unknown ID skips the row.
                int? id = row["ID"].ToIntNullableAware();
                if (id.HasValue)
                {
                    emptyRow = SMBrancheRepository.Current.Get(id.Value);
                    if (emptyRow == null)
                    {
                        errors.Add(string.Format("Zeile {0}: Ein Datensatz mit der {1} {2} wurde nicht gefunden.", rowIndex + 1, "ID", id.Value));
                        rowIndex++;
                        continue;
                    }
                }

                // Both IDs are validated before the check so that both messages can appear for one
                // row. The valid-ID lists are projected again for each row from the cached lists.
                bool brancheValid = ValidateID(brancheId.Item2, Branchen.Select((Branche b) => Convert.ToInt32(b.ID)).ToList(), rowIndex, "BrancheID");
                bool paketValid = ValidateID(paketId.Item2, Pakettypen.Select((SMPakettyp p) => p.ID.Value).ToList(), rowIndex, "PaketID");
                if (!brancheValid || !paketValid)
                {
                    rowIndex++;
                    continue;
                }

                if (!CheckVerbrauch(verbrauchVon.Item2, verbrauchBis.Item2, rowIndex))
                {
                    rowIndex++;
                    continue;
                }

                // Compares against the stored entries of the same Branche. A record whose
                // SMBrancheID matches the one being updated is ignored, so re-importing a row with
                // its own unchanged range does not conflict with itself.
                if (SMBrancheRepository.Current.GetVorhandeneNachBranche(brancheId.Item2).Any((SMBranche v) => NumberHelper.ValuesOverlap((long)v.Verbrauch_Von.Value, v.Verbrauch_Bis.Value, verbrauchVon.Item2, verbrauchBis.Item2, true) && v.SMBrancheID != emptyRow.SMBrancheID))
                {
                    errors.Add(string.Format("Zeile {0}: Der definierte Verbrauchsbereich existiert bereits. Pro Branche können nicht mehrere Einträge mit demselben Bereich hinterlegt werden.", rowIndex + 1));
                    rowIndex++;
                    continue;
                }

                emptyRow.Verbrauch_Von = verbrauchVon.Item2;
                emptyRow.Verbrauch_Bis = verbrauchBis.Item2;
                emptyRow.IDBranche = brancheId.Item2;
                emptyRow.SMPaketID = paketId.Item2;
                // Each valid row is saved at once, so rows before a failing row stay saved.
                SqlAccessor.Save(emptyRow);
                rowIndex++;
            }

            return !errors.Any();
        }

        /// <summary>
        /// Limits are read from configuration on every call. Checks stop at the first failure, so a
        /// row gets at most one range message. Example: with a minimum of 0 and a maximum of
        /// 100000, Von 5000 and Bis 5000 pass all bound checks but fail the last one, because equal
        /// bounds count as an empty range.
        /// </summary>
        private bool CheckVerbrauch(int verbrauchVon, int verbrauchBis, int rowIndex)
        {
            int minVerbrauch = KonfigurationService.Instance.GetValue<int>("SLP_MinVerbrauchKWh");
            int maxVerbrauch = KonfigurationService.Instance.GetValue<int>("SLP_MaxVerbrauchKWh");
            if (verbrauchVon < minVerbrauch)
            {
                errors.Add(string.Format("Zeile {0}: {1} darf nicht unter {2} liegen.", rowIndex + 1, "Verbrauch_Von", minVerbrauch));
                return false;
            }

            if (verbrauchVon > maxVerbrauch)
            {
                errors.Add(string.Format("Zeile {0}: {1} darf nicht über {2} liegen.", rowIndex + 1, "Verbrauch_Von", maxVerbrauch));
                return false;
            }

            if (verbrauchBis < minVerbrauch)
            {
                errors.Add(string.Format("Zeile {0}: {1} darf nicht unter {2} liegen.", rowIndex + 1, "Verbrauch_Bis", minVerbrauch));
                return false;
            }

            if (verbrauchBis > maxVerbrauch)
            {
                errors.Add(string.Format("Zeile {0}: {1} darf nicht über {2} liegen.", rowIndex + 1, "Verbrauch_Bis", maxVerbrauch));
                return false;
            }

            if (verbrauchVon >= verbrauchBis)
            {
                errors.Add(string.Format("Zeile {0}: Der Endverbrauch darf nicht vor dem Startverbrauch liegen", rowIndex + 1));
                return false;
            }

            return true;
        }

        /// <summary>
        /// An empty or DBNull cell gives an "empty" message. Otherwise TryConvertTo decides whether
        /// Convert.ChangeType is attempted. Either failure returns (false, default) after logging,
        /// so callers only need to test success.
        /// </summary>
        private (bool success, T Value) GetCellValue<T>(DataTable table, string columnName, int rowIndex)
        {
            object cellValue = table.Rows[rowIndex][columnName];
            if (cellValue == null || cellValue == DBNull.Value)
            {
                errors.Add(string.Format("Zeile {0}: Der Wert in Spalte {1} darf nicht leer sein.", rowIndex + 1, columnName));
                return (success: false, default(T));
            }

            bool canConvert = cellValue.TryConvertTo<T>();
            Type targetType = typeof(T);
            T Value;
            if (canConvert)
            {
                Value = (T)Convert.ChangeType(cellValue, targetType);
                return (success: true, Value);
            }

            string typeName = targetType.Name;
            errors.Add(string.Format("Zeile {0}: Ungültiger Wert in Spalte {1}. Kann nicht in {2} konvertiert werden.", rowIndex + 1, columnName, typeName));
            return (success: false, default(T));
        }

        private bool ValidateID(int id, IEnumerable<int> validIDs, int rowIndex, string columnName)
        {
            if (!validIDs.Contains(id))
            {
                errors.Add(string.Format("Zeile {0}: Der Wert '{1}' ist kein gültiger Wert für {2}.", rowIndex + 1, id, columnName));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reports every missing column, not just the first. Names are compared case-sensitively
        /// with exact matching, so "id" does not satisfy "ID". The result relies on the list having
        /// been cleared just before.
        /// </summary>
        private bool ValidateTableColumns(DataTable table)
        {
            string[] columnNames = table.Columns.OfType<DataColumn>().Select((DataColumn col) => col.ColumnName)
                .ToArray();
            string[] requiredColumns = requiredImportColumns;
            foreach (string item in requiredColumns)
            {
                if (!columnNames.Contains(item))
                {
                    errors.Add("Die Spalte '" + item + "' wurde erwartet, existiert jedoch nicht.");
                }
            }

            return !errors.Any();
        }
    }
}
