/*
 * Shape for a termination status row with a string AID, non-nullable KUENDIGUNGSDATUM and
 * KUENDIGUNGSEINGANG dates, and strings for the reason and the new supplier's code and name.
 */
using System;

namespace lanneno.Data.Entities.FirstSale.Kündigungen
{
    public class Kündigungsstatus
    {
        #region Getter/Setter

        public string AID { get; set; }

        public DateTime KUENDIGUNGSDATUM { get; set; }

        public DateTime KUENDIGUNGSEINGANG { get; set; }

        public string KUENDIGUNGSGRUND { get; set; }

        public string LIEFERANT_NEU_CODE { get; set; }

        public string LIEFERANT_NEU_NAME { get; set; }

        #endregion Getter/Setter
    }
}
