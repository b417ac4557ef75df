using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Lanneno.Api.Model.Models.Sonderkonditionen;
using Lanneno.Api.Rest.Client;
using lanneno.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Verwaltung
{
    /// <summary>
    /// Frame-contract data the mass change reads: the list of service-fee kinds (Leistungsentgelte),
    /// through the REST client the service provider holds, else the application's shared client.
    /// </summary>
    internal class RahmenvertragService
    {
        private readonly IMelnorioClient _melnorioClient;

        internal RahmenvertragService(IServiceProvider serviceProvider)
        {
            _melnorioClient = serviceProvider?.GetService<IMelnorioClient>() ?? LannenoApplication.Instance.MelnorioClient;
        }

        internal Task<ICollection<Leistungsentgelt>> GetLeistungsentgelteAsync()
        {
            return _melnorioClient.Leistungsentgelt_LeistungsentgelteAsync();
        }
    }

    /// <summary>
    /// The application's service provider for code that asks for it by this name (twin of IoC.Container).
    /// </summary>
    internal static class AppEnvironment
    {
        internal static IServiceProvider ServiceProvider => IoC.Container;

        internal static long GetIDUser() => Verwaltung.Session.SessionManager.GetIDUser();
    }
}
