namespace Lanneno.Api.Model.Enums.FileLogging
{
    /// <summary>
    /// Type of a logged export file. The callers use both spellings (CSV/Csv, Excel/Xlsx), so each
    /// pair is one value; 0 is no type and fails the FileLoggingValidator.
    /// </summary>
    public enum FileLoggingType
    {
        CSV = 1,
        Excel = 2,
        Csv = CSV,
        Xlsx = Excel
    }
}
