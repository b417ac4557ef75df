/*
 * Read model that extends LannenoGeschaeftspartnerZuFirma with the partner's Mitgliedsnr,
 * KundenStatus, name, Firma, deletion flag and address, exposed through IGeschaeftspartnerView and
 * IZuordnungView.
 */
using lanneno.Data.Entities.Geschaeftspartner;

namespace lanneno.Data.Services.Geschaeftspartner.Views
{
    public class GeschaeftspartnerZuFirmaView : LannenoGeschaeftspartnerZuFirma, IGeschaeftspartnerView, IZuordnungView
    {
        public int? Mitgliedsnr { get; set; }
        public string KundenStatus { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string Firma { get; set; }
        public bool Geloescht { get; set; }
        public string Strasse { get; set; }
        public string Hausnr { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
    }
}
