/*
 * Plain data holder with settable properties and no logic; Mitgliedsnummer and VNB_Prognosewert
 * are nullable, and the rest always carry a value.
 */
using System;

namespace lanneno.Data.Services.FirstSale.Views
{
    public class LieferImport
    {
        public long? Mitgliedsnummer { get; set; }
        public long ASID { get; set; }
        public long? VNB_Prognosewert { get; set; }
        public DateTime Lieferanfang { get; set; }
        public DateTime Lieferende { get; set; }
        public int IDVertragsTyp { get; set; }
        public int IDprofil { get; set; }
        public string LastProfil { get; set; }
    }
}
