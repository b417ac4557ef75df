/*
 * Fetches planned readings from the FirstSale API for a window of days and returns them grouped by
 * the metering point string of each entry. The logger passed to the constructor is used only to
 * report a response that carries no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using lanneno.Data.Services.FirstSale.Views;
using Lanneno.FirstSale.Api.Client;
using Lanneno.FirstSale.Api.Model.Models;
using Lanneno.FirstSale.Api.Model.RequestBodies;
using Microsoft.Extensions.Logging;

namespace lanneno.Data.Services.FirstSale
{
    public class GeplanteAblesungService
    {
        private readonly ILogger _logger;

        public GeplanteAblesungService(ILogger logger)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public async Task<Dictionary<string, List<GeplanteAblesungImport>>> Get(
            FirstSaleApiClient firstSaleApiClient,
            int numberOfDaysFilter
        )
        {
            var response = await firstSaleApiClient.Abnahmestelle_GetGeplanteAblesungAsync(
                new ZeitraumRequestBody { NumberOfDaysFilter = numberOfDaysFilter }
            );
            // A response without data is logged and yields an empty dictionary, so callers never
            // receive null.
            if (response.Data is null)
            {
                _logger.LogWarning("Es konnte keine geplanten Ablesungen vom API geholt werden");
                return new Dictionary<string, List<GeplanteAblesungImport>>();
            }

            // Entries sharing a metering point collect into one list; for example, three readings
            // for the same point give one key with three items.
            return response.Data
                .Select(info =>
                    new GeplanteAblesungImport
                    {
                        ZaehlpunktMarktlokation = info.ZaehlpunktMarktlokation,
                        GeplanteAblesung = info.GeplanteAblesung
                    })
                .GroupBy(x => x.ZaehlpunktMarktlokation)
                .ToDictionary(x => x.Key, x => x.ToList());
        }
    }
}
