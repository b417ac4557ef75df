namespace Verwaltung.Controls.RadGridStructure
{
    /// <summary>
    /// Column names of the delivery-point grids; the key column is "ID", as frmStromAS reads it.
    /// </summary>
    public static class DataGridStructureConstants
    {
        public const string COL_ID = "ID";
    }
}
