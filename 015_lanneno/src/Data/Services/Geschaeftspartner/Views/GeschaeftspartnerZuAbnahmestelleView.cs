/*
 * Read model that extends LannenoGeschaeftspartnerZuAbnahmestelle with display fields for the
 * business partner (Mitgliedsnr, KundenStatus, name, Firma) and for the Abnahmestelle (status,
 * JahresverbrauchInKwh, meter fields, address). It is exposed through IGeschaeftspartnerView and
 * IZuordnungView.
 */
using lanneno.Data.Entities.Geschaeftspartner;

namespace lanneno.Data.Services.Geschaeftspartner.Views
{
    public class GeschaeftspartnerZuAbnahmestelleView : LannenoGeschaeftspartnerZuAbnahmestelle, IGeschaeftspartnerView, IZuordnungView
    {
        public long IDFirma { get; set; }
        public int? Mitgliedsnr { get; set; }
        public string KundenStatus { get; set; }
        public string AbnahmestellenStatus { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string Firma { get; set; }
        public long? JahresverbrauchInKwh { get; set; }
        public string Zaehlernummer { get; set; }
        public string Zaehlpunkt { get; set; }
        public bool Geloescht { get; set; }
        public string Strasse { get; set; }
        public string Hausnr { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
    }
}
