using Newtonsoft.Json;
using lanneno.LadeAS;
using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;

namespace Verwaltung
{
    /// <summary>
    /// Creates a document of a charging-station order on the server (offer, order confirmation,
    /// invoice; the template says which) and returns the Angebot with the PDF file name and the
    /// download result. frmLadeAs reaches it under three names: AngebotService, LadeAsApi and
    /// WebserviceClientGenerarte.
    /// </summary>
    public class AngebotService
    {
        public Angebot LS_Angebot_Erstellen(long idBestellung, string vpid, int gueltigkeitTage, long idUser, DocumentTemplate vorlage, string zusatz)
        {
            string json = ServerConnection.MELNORIOProxy.LS_Angebot_Erstellen(idBestellung, vpid, gueltigkeitTage, idUser, vorlage, zusatz);
            return string.IsNullOrEmpty(json) ? new Angebot() : JsonConvert.DeserializeObject<Angebot>(json) ?? new Angebot();
        }
    }

    /// <inheritdoc cref="AngebotService"/>
    public class LadeAsApi : AngebotService
    {
    }

    /// <inheritdoc cref="AngebotService"/>
    public class WebserviceClientGenerarte : AngebotService
    {
    }
}
