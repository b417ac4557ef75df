/*
 * Collects error messages from a risk calculation, keyed by business partner ID.
 */
using System.Collections.Generic;

namespace lanneno.Data.Services.Risikomanagement.Views
{
    public class RisikoBerechnungFehler
    {
        public Dictionary<int , List<string>> FehlermeldungenProGeschaeftspartner { get; set; }
    }
}
