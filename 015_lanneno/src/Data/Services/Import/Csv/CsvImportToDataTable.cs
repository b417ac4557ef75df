/*
 * Base for CSV importers that fixes the accepted extension and the file-dialog filter text,
 * leaving Import to subclasses.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace lanneno.Data.Services.Import.Csv
{
    public abstract class CsvImportToDataTable : IFileImportToDataTable
    {
        public abstract DataTable Import(string path);

        public string FileName => ".CSV";

        public ICollection<string> SupportedFileExtensions => new[] { ".csv" };

        public string GetFilterExtensions()
        {
            // Yields ".CSV|*.csv"; each extension gets a leading asterisk, and several would be
            // joined by semicolons.
            return FileName + "|" + string.Join(";", SupportedFileExtensions.Select(x => "*" + x));
        }

        public bool HasFileValidExtension(string path)
        {
            return SupportedFileExtensions.Contains(Path.GetExtension(path), System.StringComparer.InvariantCultureIgnoreCase);
        }
    }
}
