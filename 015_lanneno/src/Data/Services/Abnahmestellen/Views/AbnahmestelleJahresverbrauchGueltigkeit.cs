/*
 * A flat record with settable properties and no logic, holding one annual consumption value in kWh
 * together with its validity range and delivery dates for one Abnahmestelle.
 */
using System;
using System.Linq.Expressions;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.AS.Views;
using lanneno.Data.Services.History;

namespace lanneno.Data.Services.Abnahmestellen.Views
{
    /// <summary>
    /// Klasse für die Arbeit mit Gueltigkeit.
    /// </summary>
    public class AbnahmestelleJahresverbrauchGueltigkeit
    {
        /// <summary>
        /// ID der AS
        /// </summary>
        public long ASID { get; set; }

        /// <summary>
        /// ASStatus der AS
        /// </summary>
        public int ASStatusID { get; set; }

        public int IDProfile { get; set; }

        public int IDKundenTyp { get; set; }

        public int ProduktID { get; set; }

        public long JahresverbrauchInKwh { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }

        /// <summary>
        /// Liefertermin and Lieferende are nullable, so a row may lack delivery dates. GueltigVon
        /// and GueltigBis always hold some DateTime, which is DateTime.MinValue if they are never
        /// set.
        /// </summary>
        public DateTime? Liefertermin { get; set; }

        public DateTime? Lieferende { get; set; }

        public int GeschaeftspartnerZuAbnahmestelleID { get; set; }

        public string Quelle { get; set; }
    }
}
