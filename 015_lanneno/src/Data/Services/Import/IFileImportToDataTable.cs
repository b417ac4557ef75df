using System.Collections.Generic;
namespace lanneno.Data.Services.Import
{
    using System.Data;

    /// <summary>
    /// Reads a file into a DataTable. Supported formats are given by SupportedFileExtensions.
    /// </summary>
    public interface IFileImportToDataTable
    {
        string FileName { get; }

        ICollection<string> SupportedFileExtensions { get; }

        /// <summary>
        /// Datei in eine DataTable einlesen
        /// </summary>
        /// <param name="path">Dateipfad</param>
        /// <returns>DataTable</returns>
        DataTable Import(string path);

        /// <summary>
        /// Prüft, ob das Dateiformat von dem Import unterstützt wird.
        /// </summary>
        /// <param name="path">Dateipfad</param>
        bool HasFileValidExtension(string path);

        /// <summary>
        /// Builds a file-dialog filter string from the supported extensions.
        /// </summary>
        string GetFilterExtensions();
    }
}
