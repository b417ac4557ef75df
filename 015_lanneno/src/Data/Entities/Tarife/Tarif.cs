using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Tarife
{
    /// <summary>
    /// Entspricht der Tabelle <see cref="tblTarif" cref="tblTarif"/>.
    /// </summary>
    [TableName("tblTarif")]
    public class Tarif : ITarif
    {
        public string Export_Name { get; set; }
        public string FS_Tarif { get; set; }
        /// <summary>
        /// Intern and VP are nullable, so a tariff may leave either flag unset.
        /// </summary>
        public bool? Intern { get; set; }
        public bool? VP { get; set; }
        public string Beschreibung { get; set; }
        /// <summary>
        /// Explicit ITarif member backed by Export_Name, so the column name stays Export_Name.
        /// </summary>
        string ITarif.ExportName { get => Export_Name; set => Export_Name = value; }

        public decimal? ExtraKosten { get; set; }

        /// <summary>
        /// ID is not generated here; set it before insert.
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
