/*
 * Data row tagged tblFirmaProdukt that pairs IDFirma with IDProdukt plus Erstelldatum; every
 * property is nullable.
 */
using lanneno.Data.Attributes;

using System;

namespace lanneno.Data.Entities.Kunden
{
    [TableName("tblFirmaProdukt")]
    public class FirmaProdukt
    {
        public DateTime? Erstelldatum { get; set; }
        public int? IDFirma { get; set; }
        public int? IDProdukt { get; set; }
    }
}
