/*
 * Shape for a price-sheet row with a string AID, non-nullable assignment and contract date ranges,
 * a decimal PREISGKLASSEID, and strings for group, name, status, tariff and contract version.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.FirstSale.Preisblätter
{
    public class Preisblatt
    {
        #region Getter/Setter

        public string AID { get; set; }

        public DateTime PB_ZUORDNUNG_BIS { get; set; }

        public DateTime PB_ZUORDNUNG_VON { get; set; }

        public string PREISBLATT_GRUPPE { get; set; }

        public string PREISBLATT_NAME { get; set; }

        public decimal PREISGKLASSEID { get; set; }

        public string STATUS { get; set; }

        public string TARIF { get; set; }

        public DateTime VERTRAGSBEGINN { get; set; }

        public DateTime VERTRAGSENDE { get; set; }

        public string VERTRAGSVERSION { get; set; }

        #endregion Getter/Setter
    }
}
