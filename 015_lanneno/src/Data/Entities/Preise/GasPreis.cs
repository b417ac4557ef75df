using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Preise {
    /// <summary>
    /// This class describes an entry of the table tblGasPreise.
    /// </summary>
    [TableName("tblGasPreise")]
    public class GasPreis {
        /// <summary>
        /// If true, this object has been changed
        /// </summary>
        [DisplayOnly]
        public bool Changed { get; set; }

        /// <summary>
        /// Gets or sets Marktgebiet.
        /// </summary>
        [DisplayOnly]
        public string Marktgebiet { get; set; }

        /// <summary>
        /// Gets or sets Gassorte.
        /// </summary>
        [DisplayOnly]
        public string Gassorte { get; set; }

        /// <summary>
        /// Gets or sets Aktiv.
        /// </summary>
        public bool? Aktiv { get; set; }

        /// <summary>
        /// Gets or sets Ek.
        /// </summary>
        public decimal? Ek { get; set; }

        /// <summary>
        /// Gets or sets GasPreisID.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int GasPreisID { get; set; }

        /// <summary>
        /// Gets or sets Gebiet.
        /// </summary>
        public int? Gebiet { get; set; }

        /// <summary>
        /// Gets or sets Jahr.
        /// </summary>
        public int? Jahr { get; set; }

        /// <summary>
        /// Gets or sets Monat.
        /// </summary>
        public int? Monat { get; set; }

        /// <summary>
        /// Gets or sets Sorte.
        /// </summary>
        public int? Sorte { get; set; }
    }
}
