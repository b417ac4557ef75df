/*
 * Fetches a RechnungsNr for a file name through the FirstSale API client held by
 * HttpClientProvider, logs any failure and falls back to an empty string.
 */
using lanneno.Provider;
using Lanneno.FirstSale.Api.Model.RequestBodies;
using Microsoft.Extensions.Logging;
using System;

namespace lanneno.Data.Services.FirstSale
{
    public class DokumenteService
    {
        private readonly ILogger _logger;

        public DokumenteService(ILogger logger)
        {
            // A logger is required because the catch block in GetRechnungsNr always writes to it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public string GetRechnungsNr(string fileName)
        {
            try
            {
                var requestBody = new RechnungsNrRequestBody()
                {
                    FileName = fileName
                };

                return HttpClientProvider.FirstSaleApiClient.Dokumente_RechnungsNr(requestBody).RechnungsNr;
            }
            catch (Exception x)
            {
                _logger.LogError(x, $"DokumenteService > GetRechnungsNr, Fehler:{x.Message}");
                return string.Empty;
            }
        }
    }
}
