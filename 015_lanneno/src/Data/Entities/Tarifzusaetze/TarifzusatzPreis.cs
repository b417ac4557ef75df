/*
 * Holds a dated price for a tariff add-on, with a validity range, an inactive flag and created and
 * edited stamps, plus three DisplayOnly strings.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using System;

namespace lanneno.Data.Entities.Tarifzusaetze
{
    /// <summary>
    /// Entspricht der Tabelle <see cref="tblTarifzusatzPreis" cref="tblTarifzusatzPreis"/>.
    /// </summary>
    [TableName("tblTarifzusatzPreis")]
    public class TarifzusatzPreis : IAenderungsInformation, IGueltigkeitsInformationMitInaktiv
    {
        /// <summary>
        /// The three DisplayOnly properties are marked apart from the columns below them.
        /// </summary>
        [DisplayOnly] 
        public string Tarifzusatz { get; set; }

        [DisplayOnly] 
        public string AngelegtBenutzer { get; set; }

        [DisplayOnly] 
        public string BearbeitetBenutzer { get; set; }

        /// <summary>
        /// The key is a long, while TarifzusatzID is an int.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public long TarifzusatzPreisID { get; set; }

        public int TarifzusatzID { get; set; }
        public decimal Preis { get; set; }
        public string FirstSaleZusatzTarif { get; set; }

        public DateTime AngelegtAm { get; set; }
        /// <summary>
        /// AngelegtVon and BearbeitetVon are long values, paired by name with the DisplayOnly
        /// AngelegtBenutzer and BearbeitetBenutzer strings.
        /// </summary>
        public long AngelegtVon { get; set; }
        public DateTime BearbeitetAm { get; set; }
        public long BearbeitetVon { get; set; }

        /// <summary>
        /// GueltigVon and GueltigBis are non-nullable, so every row holds both bounds of its range.
        /// </summary>
        public DateTime GueltigVon { get; set; }
        public DateTime GueltigBis { get; set; }

        public bool Inaktiv { get; set; }
    }
}
