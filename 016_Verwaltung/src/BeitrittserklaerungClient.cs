using Verwaltung.Helper;

namespace Verwaltung
{
    /// <summary>
    /// Sends the declarations of accession of frmBeitrittserklaerung through the SOAP proxy
    /// (ServicesClient.WebService).
    /// </summary>
    public class BeitrittserklaerungClient
    {
        public void Beitritt(string idFirma, string smModul, string sofortmitgliedschaft, int idBenutzer)
            => ServicesClient.WebService.Beitritt(idFirma, smModul, sofortmitgliedschaft, idBenutzer);

        public string SMLieferVertrag(string idFirma, string schlagverteiler, int idBenutzer)
            => ServicesClient.WebService.SMLieferVertrag(idFirma, schlagverteiler, idBenutzer);
    }
}
