/*
 * Maps each Geschaeftspartner ID to its list of risk calculation error messages.
 */
using System.Collections.Generic;

namespace Lanneno.Api.Model.Responses.Risiko
{
    public class RisikoBerechnungFehler
    {
        public Dictionary<int, List<string>> FehlermeldungenProGeschaeftspartner { get; set; }
    }
}
