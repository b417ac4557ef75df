/*
 * A file dialog filter in description|pattern form that shows only *.csv files.
 */
namespace lanneno.Konstanten
{
    public static class OpenFileDialogFilters
    {
        public const string CsvFilter = "CSV-Dateien (*.csv)|*.csv";
    }
}
