/*
 * Bundles an ASID with its yearly consumption records and their validity, plus its Abnahmestelle
 * risk assessments, as a plain data holder.
 */
namespace lanneno.Data.Services.Risikomanagement.Views
{
    using System.Collections.Generic;

    using lanneno.Data.Services.Abnahmestellen.Views;

    public class BerechnungAbnahmestelleInfos
    {
        public long ASID { get; set; }
        public ICollection<AbnahmestelleJahresverbrauchGueltigkeit> Verbraeuche { get; set; }
        public ICollection<Entities.Risikomanagement.RisikoBewertungAbnahmestelle> Bewertungen { get; set; }
    }
}
