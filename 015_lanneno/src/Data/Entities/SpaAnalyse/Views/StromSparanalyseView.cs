/*
 * Extends StromAVRPreis and implements ISparanalyseView with the same ASID, Verbrauch, IDProfile,
 * GV_Tarif, PLZ, BearbeitungspauschaleID, Rechnungsnummer and EmaFreitext members as the Gas view.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.SpaAnalyse.Views
{
    public class StromSparanalyseView : StromAVRPreis, ISparanalyseView
    {
        #region ISparanalyseView

        /// <summary>
        /// Branche is the only member here marked DisplayOnly. This view declares no
        /// LeistungsspitzeInkW or IDBranche.
        /// </summary>
        [DisplayOnly]
        public string Branche { get; set; }
        public long ASID { get; set; }
        public decimal? Verbrauch { get; set; }
        public int? IDProfile { get; set; }
        public bool? GV_Tarif { get; set; }
        public string PLZ { get; set; }
        public int BearbeitungspauschaleID { get; set; }
        public string Rechnungsnummer { get; set; }
        public string EmaFreitext { get; set; }

        #endregion ISparanalyseView
    }
}
