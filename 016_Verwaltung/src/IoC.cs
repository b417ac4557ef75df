using System;
using Microsoft.Extensions.DependencyInjection;

namespace Verwaltung
{
    /// <summary>
    /// Service container for forms; loggers come from the logger factory Program.Main set up.
    /// </summary>
    internal static class IoC
    {
        private static IServiceProvider _container;

        internal static IServiceProvider Container =>
            _container ??= new ServiceCollection()
                .AddSingleton(lanneno.ServiceFactory.LoggerFactory)
                .AddLogging()
                .AddSingleton<lanneno.Data.Repositories.Display.DisplayRepository>()
                .AddSingleton<IRollenManager, RollenManagerService>()
                .BuildServiceProvider();
    }

    /// <summary>
    /// The service container under the name the contact form uses (IoC.Container).
    /// </summary>
    internal static class Core
    {
        internal static IServiceProvider GetServiceProvider() => IoC.Container;
    }
}
