/*
 * Three optional filters, each nullable and left null when the caller does not set it.
 */
using System;

namespace Lanneno.Api.Model.Requests.RisikoKonfiguration
{
    public class GetVersicherungsbetragRundungRequest
    {
        public DateTime? GueltigAb { get; set; }

        public bool? Inaktiv { get; set; }

        public bool? HistorieAnzeigen { get; set; }
    }
}
