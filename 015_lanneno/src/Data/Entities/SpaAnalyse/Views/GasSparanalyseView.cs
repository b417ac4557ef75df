/*
 * Extends GasAVRPreis and implements ISparanalyseView. It carries ASID, Verbrauch, IDProfile,
 * GV_Tarif, PLZ, BearbeitungspauschaleID, Rechnungsnummer and EmaFreitext. Unlike the Strom view,
 * it also declares LeistungsspitzeInkW and IDBranche.
 */
namespace lanneno.Data.Entities.SpaAnalyse.Views
{
    public class GasSparanalyseView : GasAVRPreis, ISparanalyseView
    {
        #region ISparanalyseView

        public long ASID { get; set; }
        public decimal? Verbrauch { get; set; }
        public int? IDProfile { get; set; }
        public decimal? LeistungsspitzeInkW { get; set; }
        public long? IDBranche { get; set; }
        public bool? GV_Tarif { get; set; }
        public string PLZ { get; set; }
        public int BearbeitungspauschaleID { get; set; }
        public string Rechnungsnummer { get; set; }
        public string EmaFreitext { get; set; }

        #endregion ISparanalyseView
    }
}
