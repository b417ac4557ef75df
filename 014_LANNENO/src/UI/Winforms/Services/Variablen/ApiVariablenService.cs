/*
 * Reads configuration values by name from the REST client's variable endpoint and converts the
 * returned string to the requested type or to a Uri.
 */
namespace LANNENO.UI.Winforms.Services.Variablen
{
    using System;
    using System.IO;

    using Lanneno.Api.Rest.Client;

    using lanneno.Konfiguration;

    public class ApiVariablenService : IKonfigurationService
    {
        private readonly Func<IMelnorioClient> getMelnorioClientFunc;

        public ApiVariablenService(Func<IMelnorioClient> getMelnorioClientFunc)
        {
            this.getMelnorioClientFunc = getMelnorioClientFunc ?? throw new ArgumentNullException(nameof(getMelnorioClientFunc));
        }

        public T GetValue<T>(string name)
        {
            return GetValueIntern<T>(name);
        }

        public T GetValue<T>(string name, bool throwException)
        {
            return GetValueIntern<T>(name);
        }

        public Uri GetLink(string name)
        {
            return GetLinkIntern(name);
        }

        /// <summary>
        /// Calls the factory on every lookup; a null client raises InvalidDataException.
        /// </summary>
        private string GetVariablenWert(string name)
        {
            return (getMelnorioClientFunc.Invoke() ?? throw new InvalidDataException(nameof(getMelnorioClientFunc))).VariableWert_GetVariableWert(name).Wert;
        }

        /// <summary>
        /// A null value yields default(T). Nullable targets convert to their underlying type: for T
        /// int? and the value "42", t becomes int and the result is 42. Convert.ChangeType uses the
        /// current culture.
        /// </summary>
        private T GetValueIntern<T>(string name)
        {
            var data = GetVariablenWert(name);
            if (data == null)
            {
                return default(T);
            }

            var t = typeof(T);
            t = Nullable.GetUnderlyingType(t) ?? t;

            return (T)Convert.ChangeType(data, t);
        }


        /// <summary>
        /// A null value gives null. Any other value must be an absolute URI, because new Uri throws
        /// otherwise.
        /// </summary>
        private Uri GetLinkIntern(string name)
        {
            var data = GetVariablenWert(name);
            if (data == null)
            {
                return null;
            }

            return new Uri(data);
        }
    }
}
