using lanneno.enums.Kommunikation;

namespace Lanneno.Api.Model.Models.Geschaeftspartner
{
    /// <summary>
    /// A communication value (e.g. the e-mail address) of a business partner; Geloescht marks it for deletion on save.
    /// </summary>
    public class GeschaeftspartnerZuKommunikationsTyp
    {
        public KommunikationsTyp KommunikationsTyp { get; set; }
        public KommunikationsWert KommunikationsWert { get; set; }
        public bool Geloescht { get; set; }
    }
}
