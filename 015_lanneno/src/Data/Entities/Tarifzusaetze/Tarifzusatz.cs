/*
 * Maps one tariff add-on row with a description, an active flag and a key marked
 * PrimaryKeyAutoIncrement.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Tarifzusaetze
{
    /// <summary>
    /// Entspricht der Tabelle <see cref="tblTarifzusaetze" cref="tblTarifzusaetze"/>.
    /// </summary>
    [TableName("tblTarifzusaetze")]
    public class Tarifzusatz
    {
        public string Beschreibung { get; set; }

        /// <summary>
        /// The add-on, price and special-condition link entities in this namespace carry this value
        /// in a field of the same name.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int TarifzusatzID { get; set; }
        public bool Aktiv { get; set; }
    }
}
