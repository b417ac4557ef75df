/*
 * Base for Excel importers that fixes the accepted workbook extensions and the file-dialog filter,
 * leaving Import to subclasses.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace lanneno.Data.Services.Import.Excel
{
    public abstract class ExcelImportToDataTable : IFileImportToDataTable
    {
        public abstract DataTable Import(string path);

        public string FileName => ".XLSX";

        public ICollection<string> SupportedFileExtensions => new[] { ".xlsx", ".xlsm", ".xltx" };

        public bool HasFileValidExtension(string path)
        {
            // The extension comparison ignores case, so "Book.XLSM" is accepted.
            return SupportedFileExtensions.Contains(Path.GetExtension(path), System.StringComparer.InvariantCultureIgnoreCase);
        }

        public string GetFilterExtensions()
        {
            // Gives ".XLSX|*.xlsx;*.xlsm;*.xltx".
            return FileName + "|" + string.Join(";", SupportedFileExtensions.Select(x => "*" + x));
        }
    }
}
