using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Entities.Kontakt.Filter;
using lanneno.Services;
using System.Collections.Generic;


namespace Verwaltung.Clients.Kontakt
{
    public class KontaktClient
    {
        /// <summary>
        /// Verlegt Kontakte an einen neuen Mitarbeiter. <br/>
        /// I.d.R bei Ausscheiden des ursprünglichen Mitarbeiters.
        /// </summary>
        /// <param name="neuerMitarbeiterID">Neuer Mitarbeiter der Kontakte erhalten soll</param>
        /// <param name="kontakte">Betroffene Kontakte</param>
        public bool KontakteMitarbeiterUmschreiben(long neuerMitarbeiterID, IEnumerable<long> kontakte)
        {
            // The contact IDs are sent to the service as JSON; the bool result comes straight from
            // the service.
            return LannenoApplication.Instance.GeschaeftslogikService.KontakteMitarbeiterUmschreiben(neuerMitarbeiterID, JsonConverter.SerializeToJson(kontakte, false));
        }

        /// <summary>
        /// Verlegt Kontakte an einen Extern Teilnehmer. <br/>
        /// I.d.R bei Ausscheiden des ursprünglichen Externen Teilnehmers.
        /// </summary>
        /// <param name="alterTeilnehmerID">Alter zu wechselnder Externer Teilnehmer</param>
        /// <param name="neuerTeilnehmerID">Neuer Externer Teilnehmer der Kontakte erhalten soll</param>
        /// <param name="kontakte">Betroffene Kontakte</param>
        public bool KontakteExterneTeilnehmerUmschreiben(long alterTeilnehmerID, long neuerTeilnehmerID, IEnumerable<long> kontakte)
        {
            // Both the old and the new external participant are passed, so only contacts of the
            // old one are rewritten.
            return LannenoApplication.Instance.GeschaeftslogikService.KontakteExterneTeilnehmerUmschreiben(alterTeilnehmerID, neuerTeilnehmerID, JsonConverter.SerializeToJson(kontakte, false));
        }

        /// <summary>
        /// Ruft Kontakte über den Kontaktview aus der Datenbank ab
        /// </summary>
        /// <param name="filter">Der Filter für den Kontaktview</param>
        /// <returns>Kontaktview</returns>
        public List<KontaktView> GetKontakte(IKontaktViewFilter filter)
        {
            // The filter is sent as JSON and the result is deserialized from JSON.
            return JsonConverter.DeserializeToObject<List<KontaktView>>(LannenoApplication.Instance.GeschaeftslogikService.GetKontakte(JsonConverter.SerializeToJson(filter, false)));
        }

        public lanneno.Data.Entities.Kontakt.Kontakt GetKontakt(long kontaktID)
        {
            // The fully qualified name avoids a clash with the Verwaltung.Clients.Kontakt
            // namespace.
            return JsonConverter.DeserializeToObject<lanneno.Data.Entities.Kontakt.Kontakt>(LannenoApplication.Instance.GeschaeftslogikService.GetKontakt(kontaktID));
        }
    }

    public class KontaktStatusClient
    {
        /// <summary>
        /// Ruft den ausgewählten Status aus der Datenbank ab
        /// </summary>
        /// <param name="statusID">StatusID des ausgewählten Status</param>
        /// <returns>Kontaktstatus</returns>
        public lanneno.Data.Entities.Status.Status GetKontaktStatus(long statusID)
        {
            // Fully qualified for the same reason; the status arrives as JSON.
            return JsonConverter.DeserializeToObject<lanneno.Data.Entities.Status.Status>(LannenoApplication.Instance.GeschaeftslogikService.GetKontaktStatus(statusID));
        }
    }
}
