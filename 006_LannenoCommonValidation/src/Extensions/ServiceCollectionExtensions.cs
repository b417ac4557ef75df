using System;
using Lanneno.Common.Standard.Extensions;
using Lanneno.Common.Standard.Helpers;
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;

namespace Lanneno.Common.Validation.Extensions
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Registriert alle Validatoren im Namespace LANNENO* der aufgerufenen Anwendung und der von Ihr abhängigen Assemblies im System.
        /// </summary>
        [Obsolete("Please use RegisterValidation(..) with mainAssembly parameter")]
        public static IServiceCollection RegisterValidation(this IServiceCollection services)
        {
            services.Check4ArgumentNull(nameof(services));

            // Falls back to the entry or executing assembly as the root, which depends on the host
            // that calls it.
            return services.RegisterValidation(AssemblyHelper.GetEntryOrExecutingAssembly());
        }

        /// <summary>
        /// Registriert alle Validatoren im Namespace LANNENO* der aufgerufenen Anwendung und der von Ihr abhängigen Assemblies im System.
        /// </summary>
        public static IServiceCollection RegisterValidation(this IServiceCollection services, System.Reflection.Assembly mainAssembly)
        {
            services.Check4ArgumentNull(nameof(services));

            // Registers validators from the main assembly and the related assemblies whose names
            // match the LANNENO* pattern; assemblies outside the pattern are not scanned.
            services.AddValidatorsFromAssemblies(AssemblyHelper.GetAllAssemblies(mainAssembly, "LANNENO*"));
            return services;
        }
    }
}
