using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Tarife
{
    /// <summary>
    /// Entspricht der Tabelle <see cref="tblGasTarif" cref="tblGasTarif"/>.
    /// </summary>
    [TableName("tblGasTarif")]
    public class GasTarif : ITarif
    {
        public string Export_Name { get; set; }
        public string Beschreibung { get; set; }
        /// <summary>
        /// ITarif sees ExportName, which maps to the Export_Name column; both names read and write
        /// the same value.
        /// </summary>
        string ITarif.ExportName { get => Export_Name; set => Export_Name = value; }

        public decimal? ExtraKosten { get; set; }

        /// <summary>
        /// Plain PrimaryKey, not auto-increment, so ID must be assigned before insert.
        /// </summary>
        [PrimaryKey]
        public int ID { get; set; }
        public int KundenTypID { get; set; }

        /// <summary>
        /// Enthält die Rollen-ID des VP, welchem der Tarif ursprünglich zugewiesen war (z.B. von einer Umstellung).
        /// </summary>
        public int? RollenID { get; set; }
    }
}
