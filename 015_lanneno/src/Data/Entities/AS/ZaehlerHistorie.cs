/*
 * Row type for tblZaehlerHistorie that ties a Zaehlernummer and Zaehlpunkt to an ASID over a
 * Von–Bis range.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.AS
{
    [TableName("tblZaehlerHistorie")]
    public class ZaehlerHistorie
    {
        [PrimaryKeyAutoIncrement]
        public int ZaehlerHistorieID { get; set; }
        /// <summary>
        /// Every column except the key is nullable, so a row may lack ASID, dates, IDProdukt or
        /// Aktiv.
        /// </summary>
        public long? ASID { get; set; }
        public string Zaehlernummer { get; set; }
        public string Zaehlpunkt { get; set; }
        public DateTime? Von { get; set; }
        public DateTime? Bis { get; set; }
        public int? IDProdukt { get; set; }
        public bool? Aktiv { get; set; }
    }
}
