/*
 * Fetches all cooperation categories from the REST API client and returns them as a list, without
 * filtering or error handling.
 */
using Lanneno.Api.Model.Models.Sonderkonditionen;
using lanneno.Services;
using System.Collections.Generic;
using System.Linq;


namespace Verwaltung.Clients.Kooperationen.KooperationenKategorien
{
    public class KooperationenKategorieClient
    {
        public List<KooperationenKategorie> GetKooperationenKategorien()
        {
            return LannenoApplication.Instance.MelnorioClient.Kooperationsvertraege_GetKooperationenKategorien().ToList();
        }
    }
}
