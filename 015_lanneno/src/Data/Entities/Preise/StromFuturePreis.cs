using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Preise.Interfaces;

namespace lanneno.Data.Entities.Preise {
    /// <summary>
    /// This class describes one entry of the table tblStromFuturePreis.
    /// </summary>
    [TableName("tblStromFuturePreis")]
    public class StromFuturePreis : IFuturePreis {
        /// <summary>
        /// Gets or sets Changed.
        /// </summary>
        [DisplayOnly]
        public bool Changed { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no spot purchase price; readers must handle null rather
        /// than treating it as zero.
        /// </summary>
        public decimal? EK_Spot { get; set; }

        public decimal? EK_Spot_dynamisch { get; set; }

        public decimal? EK_Termin { get; set; }

        /// <summary>
        /// Assigned by the database on insert, so leave it unset when creating a new row.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int ID { get; set; }

        public int? IDSpaModus { get; set; }

        /// <summary>
        /// Nullable; an unset value means no update time was stored.
        /// </summary>
        public DateTime? LetzteUpdate { get; set; }

        public int? Jahr { get; set; }
    }
}
