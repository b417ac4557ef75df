/*
 * A composite configuration lookup that queries a list of IKonfigurationService sources in order
 * and returns the first non-null answer. A MissingVariableException or ArgumentNullException from
 * a source means "not here", so the search moves on and later sources act as fallbacks. Other
 * exceptions propagate, except in GetValue with throwException false, where they are swallowed and
 * the loop continues. The settable static Instance gives callers shared access to one configured
 * service.
 */
using System;
using System.Collections.Generic;
using lanneno.Exceptions.Variablen;
using lanneno.Helpers;

namespace lanneno.Konfiguration
{
    public class KonfigurationService : IKonfigurationService
    {
        private readonly List<IKonfigurationService> _konfigurationServices;
        /// <summary>
        /// This is a plain settable property: it is null until something assigns it.
        /// </summary>
        public static IKonfigurationService Instance { get; set; }

        public KonfigurationService(List<IKonfigurationService> konfigurationServices)
        {
            _konfigurationServices = konfigurationServices;
        }

        [Obsolete("Signatur mit zusätzlichem boolean-Flag verwenden.")]
        public T GetValue<T>(string name) => GetValue<T>(name, true);
        
        public T GetValue<T>(string name, bool throwException)
        {
            foreach (var konfigurationService in _konfigurationServices)
            {
                try
                {
                    // Each source is called through its one-argument overload. A value-type result
                    // such as 0 or false is never null, so it ends the search.
                    var result = konfigurationService.GetValue<T>(name);
                    if (result != null)
                    {
                        return result;
                    }
                }
                catch (Exception exception)
                {
                    // ermöglicht das nachladen der Legacy-Variablen
                    if (!(exception is MissingVariableException || exception is ArgumentNullException))
                    {
                        if (throwException)
                        {
                            throw;
                        }                        
                    }
                }
            }

            // When no source answered, the flag chooses between ArgumentNullException and
            // default(T), for example 0 for int or null for string.
            if (throwException)
            {
                throw new ArgumentNullException("Variable mit name = " + name + " nicht gefunden");
            }

            return default(T);
        }

        public Uri GetLink(string name)
        {
            foreach (var konfigurationService in _konfigurationServices)
            {
                try
                {
                    var result = konfigurationService.GetLink(name);
                    if (result != null)
                    {
                        return result;
                    }
                }
                catch (Exception exception)
                {
                    // ermöglicht das nachladen der Legacy-Variablen
                    if (!(exception is MissingVariableException || exception is ArgumentNullException))
                    {
                        throw;
                    }
                }
            }

            // GetLink has no non-throwing mode: a name that no source resolves always ends here
            // with ArgumentNullException.
            throw new ArgumentNullException("Variable mit name = " + name + " nicht gefunden");
        }
    }
}
