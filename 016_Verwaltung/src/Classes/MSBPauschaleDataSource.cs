using lanneno.SQL;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// The metering packages of frmSMErsparnisseAlle: the packages whose yearly prices
    /// clsMessKosten.getPaketKosten reads (tblMessAbrechnungStufe, by iID). Their names are not
    /// in the code, so each package is shown by its number.
    /// </summary>
    public static class MSBPauschaleDataSource
    {
        public static void Laden(ref LannenoComboBox combo)
        {
            var pakete = SqlAccessor.GetDataTable("SELECT DISTINCT messPaket.iID AS ID, CAST(messPaket.iID AS varchar(10)) AS Bezeichnung FROM [eopmbrl].[dbo].[tblMessAbrechnungStufe] messPaket ORDER BY messPaket.iID");
            combo.Bind(pakete, "Bezeichnung", "ID");
        }
    }
}
