using lanneno.Data.Attributes;
using System;

namespace lanneno.Provisionen
{
    /// <summary>
    /// One commission settlement of a delivery point (AS): the share (0 to 1) settled on a date,
    /// with who created, edited and cancelled it.
    /// </summary>
    [TableName(nameof(Provisionsabrechnung))]
    public class Provisionsabrechnung
    {
        [PrimaryKeyAutoIncrement]
        public long ProvisionsabrechnungID { get; set; }

        public int ASID { get; set; }

        public DateTime Abrechnungsdatum { get; set; }

        public decimal AbrechnungshoeheProzent { get; set; }

        public DateTime AngelegtAm { get; set; }

        public long AngelegtVon { get; set; }

        public DateTime BearbeitetAm { get; set; }

        public long BearbeitetVon { get; set; }

        public DateTime? StorniertAm { get; set; }

        public long? StorniertVon { get; set; }
    }
}
