/*
 * Fetches the sales-centre overview as a page of results, and finds which acquisition products are
 * available for each company. Filters are flattened for VerwaltungService: enums become ints,
 * while collections and the structure search object become JSON strings. The responses come back
 * as JSON and are deserialized into PagingData or a dictionary. No state is kept.
 */
using lanneno.Data.Entities.Paging;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Data.Repositories.Vertriebscenter;
using lanneno.enums;
using lanneno.enums.Vertriebscenter;
using System;
using System.Collections.Generic;

namespace Verwaltung.Clients.Vertriebscenter
{
    public class VertriebscenterUebersichtClient
    {
        public VertriebscenterUebersichtClient()
        {
            
        }

        /// <summary>
        /// page and pageSize are passed through without checks, so the paging rules are the
        /// service's.
        /// </summary>
        public PagingData<VertriebscenterUebersichtView> VertriebscenterUebersichtErmitteln(enumProduct akquiseProdukt, AkquiseKategorie akquiseKategorie, AkquiseStatus akquiseStatus, enumKundenStatus kundenStatus
                                                                                                  , DateTime? wiedervorlageVon, DateTime? wiedervorlageBis, IEnumerable<long> kontaktartIDs
                                                                                                  , VertriebsstrukturSuche vertriebsstruktur, long userID, int page, int pageSize)
        {
            // The four enum filters go as ints and the optional dates as null or a value;
            // kontaktartIDs and vertriebsstruktur are serialized to JSON with the same flag as
            // elsewhere.
            string res = ClientServices.Instance.VerwaltungService.VertriebscenterUebersichtErmitteln((int)akquiseProdukt, (int)akquiseKategorie, (int)akquiseStatus, (int)kundenStatus
                                        , wiedervorlageVon, wiedervorlageBis, JsonConverter.SerializeToJson(kontaktartIDs, false), JsonConverter.SerializeToJson(vertriebsstruktur, false), userID, page, pageSize);
            return JsonConverter.DeserializeToObject<PagingData<VertriebscenterUebersichtView>>(res);
        }

        /// <summary>
        /// The IDs are sent as one JSON array; the result maps each long key from the response to
        /// its list of int product values.
        /// </summary>
        public Dictionary<long, List<int>> VerfuegbareAkquiseProdukteProFirmaErmitteln(IEnumerable<long> firmenIds)
        {
            string res = ClientServices.Instance.VerwaltungService.VerfuegbareAkquiseProdukteProFirmaErmitteln(JsonConverter.SerializeToJson(firmenIds, false));
            return JsonConverter.DeserializeToObject<Dictionary<long, List<int>>>(res);
        }

    }
}
