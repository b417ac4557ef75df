/*
 * Resolves a grid operator number for an address and date through the web proxy, but first turns
 * the voltage level from an id into its short description.
 */
using lanneno.Operations;
using lanneno.Data.Services.AS.Netztyp;
using System;

namespace Verwaltung.Clients.Netzbetreiber
{
    public class NetzbetreiberClient
    {
        public NetzbetreiberClient()
        {
            SystemStartup.Perform();
        }

        public int GetNB(string plz, string ort, string strasse, string hausnr, string datum, string spannung)
        {
            // spannung must hold an integer id: Convert.ToInt32 throws FormatException on text
            // such as "abc" and turns null into 0, while "3" sends GetByID(3).KurzBeschreibung.
            SpannungsebeneService spannungsebeneService = new SpannungsebeneService(lanneno.Data.Repositories.AS.Netztyp.SpannungsebeneRepository.Current);

            return LANNENOProxy.CurrentProxy.Web.GetNB(plz, ort, strasse, hausnr, datum, spannungsebeneService.GetByID(Convert.ToInt32(spannung)).KurzBeschreibung);
        }
    }
}
