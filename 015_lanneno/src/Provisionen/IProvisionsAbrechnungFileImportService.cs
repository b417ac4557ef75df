using System.Collections.Generic;
using System.Data;

namespace lanneno.Provisionen
{
    public interface IProvisionsAbrechnungFileImportService
    {
        string SupportedFileTypesDialogFilter { get; }

        /// <summary>
        /// Liefert ein Dictionary, das eine DataTable auf den FileType abbildet.
        /// </summary>
        Dictionary<DataTable, string> ConvertFromJson(Dictionary<string, string> dict);

        /// <summary>
        /// Takes tables keyed as ConvertFromJson returns them, mapping each DataTable to its file
        /// type.
        /// </summary>
        ProvisionsabrechnungFileImportResult Import(Dictionary<DataTable, string> fileTables);

        (bool darfAnlegen, string Grund) ImportErlaubt();
    }
}
