using System;
using lanneno.Data.Repositories.Variablen;
using lanneno.Exceptions.Variablen;
using lanneno.Manager.Variablen;

namespace lanneno.Konfiguration
{
    public class VariablenService : IKonfigurationService
    {
        private readonly IVariablenWertRepository _variablenWertRepository;

        public VariablenService(IVariablenWertRepository variablenWertRepository)
        {
            _variablenWertRepository = variablenWertRepository ?? throw new ArgumentNullException(nameof(variablenWertRepository));
        }

        public T GetValue<T>(string name)
        {
            return GetValueFromVariableDefinition<T>(name);
        }

        public T GetValue<T>(string name, bool throwException)
        {
            return GetValueFromVariableDefinition<T>(name);
        }

        public Uri GetLink(string name)
        {
            return ReadLink(name);
        }

        /// <summary>
        /// Throws MissingVariableException when no current value exists, as the repository does for
        /// a missing variable, so the composite lookup moves on to the next source (default(T) would
        /// be 0 or false for value types, which the composite takes as the value).
        /// </summary>
        private T GetValueFromVariableDefinition<T>(string name)
        {
            var json = _variablenWertRepository.GetWertAktuell(name);

            if (json == null)
            {
                throw new MissingVariableException($@"Die Variable ""{name}"" hat keinen aktuellen Wert");
            }

            var view = VariablenParser.JsonToView(json);
            var value = view.Wert;

            var targetType = typeof(T);
            // Nullable targets such as int? are converted via their underlying type, because
            // Convert.ChangeType cannot target Nullable<T> directly.
            targetType = Nullable.GetUnderlyingType(targetType) ?? targetType;
            return (T)Convert.ChangeType(value, targetType);
        }

        private Uri ReadLink(string name)
        {
            var json = _variablenWertRepository.GetWertAktuell(name);

            if (json == null)
            {
                return null;
            }

            var view = VariablenParser.JsonToView(json);
            // Throws UriFormatException for a non-absolute or malformed value, which the composite
            // lookup does not swallow.
            return new Uri(view.Wert.ToString());
        }
    }
}
