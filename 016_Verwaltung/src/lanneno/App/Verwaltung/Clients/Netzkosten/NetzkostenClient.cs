/*
 * Wraps a single asynchronous read of service charges. The caller supplies the client instance,
 * and the constructor rejects null once.
 */
using Lanneno.Api.Model.Models.Sonderkonditionen;
using Lanneno.Api.Model.Requests.Sonderkonditionen;
using Lanneno.Api.Rest.Client;
using lanneno.Operations;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace lanneno.App.Verwaltung.Clients.Netzkosten
{
    /// <summary>
    /// Reads the service charges asynchronously through the injected MelnorioClient.
    /// </summary>
    internal class NetzkostenClient
    {
        private readonly IMelnorioClient _melnorioClient;

        internal NetzkostenClient(IMelnorioClient melnorioClient)
        {
            SystemStartup.Perform();
            // A null client throws ArgumentNullException here, so GetLeistungsentgelteAsync can
            // rely on the field being set.
            _melnorioClient = melnorioClient ?? throw new ArgumentNullException(nameof(melnorioClient));
        }

        /// <summary>
        /// The task is returned without awaiting, so no continuation is added here and the caller
        /// awaits the collection.
        /// </summary>
        internal Task<ICollection<Leistungsentgelt>> GetLeistungsentgelteAsync()
    => _melnorioClient.Leistungsentgelt_LeistungsentgelteAsync();
    }
}
