/*
 * Pairs one TarifzusatzID with one ASID per row, under its own key marked PrimaryKeyAutoIncrement,
 * so several rows can join an add-on to several ASID values.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Tarifzusaetze
{
    /// <summary>
    /// Entspricht der Tabelle <see cref="tblTarifzusatzAbnahmestelle" cref="tblTarifzusatzAbnahmestelle"/>.
    /// </summary>
    [TableName("tblTarifzusatzAbnahmestelle")]
    public class TarifzusatzAbnahmestelle
    {
        /// <summary>
        /// ASID is a long, while both other IDs here are int.
        /// </summary>
        public long ASID { get; set; }

        [PrimaryKeyAutoIncrement]
        public int TarifzusatzAbnahmestelleID { get; set; }
        public int TarifzusatzID { get; set; }
    }
}
