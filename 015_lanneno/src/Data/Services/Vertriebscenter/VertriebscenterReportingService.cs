/*
 * Builds per-probability totals of acquisition records for one product and a set of companies.
 * Both methods load the acquisitions from the injected repository and the probability list from
 * WahrscheinlichkeitRepository.Current. Each result is keyed by the probability's designation. A
 * designation with no matching acquisition keeps a null value rather than zero, so callers can
 * tell "no data" apart from a zero sum.
 */
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Data.Repositories.Vertriebscenter;
using lanneno.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Services.Vertriebscenter
{
    public class VertriebscenterReportingService
    {
        private readonly InteressentAkquiseRepository _repository;

        public VertriebscenterReportingService(InteressentAkquiseRepository repository)
        {
            _repository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        public Dictionary<string, long?> GetMengenAuftragswahrscheinlichkeit(int produkt, List<long> firmenIds)
        {
            var reporting = new Dictionary<string, long?>();

            var akquisen = _repository.Get(produkt, firmenIds);

            var wahrscheinlichkeiten = WahrscheinlichkeitRepository.Current.Get();

            foreach (var wahrscheinlichkeit in wahrscheinlichkeiten)
            {
                // Dictionary.Add throws if two probabilities share the same designation. The null
                // seeded here marks "no acquisitions yet" for that designation.
                reporting.Add(wahrscheinlichkeit.WahrscheinlichkeitBezeichnung, null);

                var akquisenForWahrscheinlichkeit =
                    akquisen.Where(akquise => akquise.WahrscheinlichkeitID == wahrscheinlichkeit.WahrscheinlichkeitID);

                foreach (var akquise in akquisenForWahrscheinlichkeit)
                {
                    // The first amount is assigned rather than added because adding to a null
                    // long? yields null. For example, amounts 100 and 250 become 100 and then 350.
                    if (!reporting[wahrscheinlichkeit.WahrscheinlichkeitBezeichnung].HasValue)
                    {
                        reporting[wahrscheinlichkeit.WahrscheinlichkeitBezeichnung] = akquise.Menge;
                        continue;
                    }

                    reporting[wahrscheinlichkeit.WahrscheinlichkeitBezeichnung] =
                        reporting[wahrscheinlichkeit.WahrscheinlichkeitBezeichnung] + akquise.Menge;
                }
            }

            return reporting;
        }

        public Dictionary<string, double?> GetRohertragAuftragswahrscheinlichkeit(int produkt, List<long> firmenIds)
        {
            var reporting = new Dictionary<string, double?>();

            var akquisen = _repository.Get(produkt, firmenIds);

            var wahrscheinlichkeiten = WahrscheinlichkeitRepository.Current.Get();

            foreach (var wahrscheinlichkeit in wahrscheinlichkeiten)
            {
                reporting.Add(wahrscheinlichkeit.WahrscheinlichkeitBezeichnung, null);

                var akquisenForWahrscheinlichkeit =
                    akquisen.Where(akquise => akquise.WahrscheinlichkeitID == wahrscheinlichkeit.WahrscheinlichkeitID);

                foreach (var akquise in akquisenForWahrscheinlichkeit)
                {
                    // Gross profit is the amount times the desired markup, divided by 100. For
                    // example, Menge 1000 with Wunschaufschlag 2.5 gives 2500 / 100 = 25. The
                    // running sum then follows the same null-seeding rule as the amount report.
                    var dRoherTrag = ((decimal)akquise.Menge * akquise.Wunschaufschlag).ToDouble() / 100;
                    if (!reporting[wahrscheinlichkeit.WahrscheinlichkeitBezeichnung].HasValue)
                    {
                        reporting[wahrscheinlichkeit.WahrscheinlichkeitBezeichnung] = dRoherTrag;
                        continue;
                    }

                    reporting[wahrscheinlichkeit.WahrscheinlichkeitBezeichnung] =
                        reporting[wahrscheinlichkeit.WahrscheinlichkeitBezeichnung] + dRoherTrag;
                }
            }

            return reporting;
        }
    }
}
