/*
 * Data row with an auto-increment key recording GestartetAm, GestartetVon, BeendetAm and
 * Fehlermeldung.
 */
using lanneno.Data.Attributes;

using System;

namespace lanneno.Data.Entities.Kunden
{
    [TableName("tblFirmaVertriebsstempelHistorieStatus")]
    public class FirmaVertriebsstempelHistorieStatus
    {
        [PrimaryKeyAutoIncrement]
        public int FirmaVertriebsstempelHistorieStatusID { get; set; }
        public DateTime GestartetAm { get; set; }
        public long GestartetVon { get; set; }
        /// <summary>
        /// BeendetAm is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime BeendetAm { get; set; }
        public string Fehlermeldung { get; set; }
    }
}
