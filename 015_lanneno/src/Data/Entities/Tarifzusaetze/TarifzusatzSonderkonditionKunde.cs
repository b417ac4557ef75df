/*
 * Combines SonderkonditionKundeID, AbrechnungsartID, ProduktID and TarifzusatzID in one row under
 * its own key marked PrimaryKeyAutoIncrement.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Tarifzusaetze
{
    /// <summary>
    /// Entspricht der Tabelle <see cref="tblTarifzusatzSonderkonditionKunde" cref="tblTarifzusatzSonderkonditionKunde"/>.
    /// </summary>
    [TableName("tblTarifzusatzSonderkonditionKunde")]
    public class TarifzusatzSonderkonditionKunde
    {
        /// <summary>
        /// All four link IDs are non-nullable int, so each row sets every one of them, with 0 if
        /// left unassigned.
        /// </summary>
        public int AbrechnungsartID { get; set; }
        public int ProduktID { get; set; }
        public int SonderkonditionKundeID { get; set; }
        public int TarifzusatzID { get; set; }

        [PrimaryKeyAutoIncrement]
        public int TarifzusatzSonderkonditionKundeID { get; set; }
    }
}
