using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Manager;
using Lanneno.Api.Model.Responses.Allgemein;

namespace Verwaltung.Formulare.Geschaeftspartner
{
    /// <summary>
    /// Judges the server's deletion check of business partners (one response per partner).
    /// </summary>
    public static class ValidierungsHelper
    {
        /// <summary>
        /// True when every check passed. When a check failed, its messages are shown: without
        /// the right to delete anyway the answer is false; with it the user decides (Yes = true).
        /// </summary>
        public static bool ValidierungPruefen(IDictionary<string, ValidationResponse> validations, bool loeschenErlaubt, IWin32Window owner)
        {
            var fehler = validations.Where(x => !x.Value.Success).ToList();
            if (fehler.Count == 0)
            {
                return true;
            }

            var meldungen = fehler.SelectMany(x => (x.Value.ErrorMessages ?? new List<string>()).Select(m => x.Key + ": " + m)).ToList();
            if (!loeschenErlaubt)
            {
                MessageBoxLanneno.ShowFlexibleErrorMessage(owner, meldungen);
                return false;
            }

            meldungen.Add("Trotzdem löschen?");
            return MessageBoxLanneno.ShowFlexibleWarningMessage(owner, string.Join("\n", meldungen), MessageBoxButtons.YesNo) == DialogResult.Yes;
        }
    }
}
