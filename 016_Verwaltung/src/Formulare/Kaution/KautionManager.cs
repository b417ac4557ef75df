using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Kaution;
using lanneno.enums.Kaution;

namespace lanneno.Manager
{
    /// <summary>
    /// Deposit and advance-payment amounts for the delivery points chosen in frmKautionsprozessWizard.
    /// The rules follow the names of the Berechnungsmodus values (how many months of turnover make up
    /// the deposit; RLM points pay an advance instead). Rows billed monthly (Monatsrechnung_RLM_SVK)
    /// count as RLM, all other rows as SLP.
    /// </summary>
    public static class KautionManager
    {
        /// <summary>
        /// Advance payment per ASID from the last RechnenKautionVorauszahlung call.
        /// </summary>
        public static Dictionary<long, decimal> VorauszahlungsListe { get; private set; } = new Dictionary<long, decimal>();

        /// <summary>
        /// Deposit of one (Gesamtkaution1Monatsumsatz) or two (Gesamtkaution2Monatsumsaetze) monthly
        /// turnovers for every row. What the trust-account flag changes is not known; it is not used.
        /// </summary>
        public static List<KautionAbnahmestelleDaten> RechnenZahlungsbetrag(List<KautionAbnahmestelleDaten> liste, bool treuhand, int berechnungsmodus)
        {
            var monate = berechnungsmodus == (int)Berechnungsmodus.Gesamtkaution2Monatsumsaetze ? 2 : 1;
            foreach (var row in liste)
            {
                row.Kautionsbetrag = row.Monatsumsatz * monate;
            }
            return liste;
        }

        /// <summary>
        /// SLP rows get a deposit of <paramref name="monateSlp"/> monthly turnovers (none in mode
        /// RLMVorauszahlung); RLM rows get an advance payment of one monthly turnover.
        /// VorauszahlungsListe is rebuilt from the RLM rows.
        /// </summary>
        public static List<KautionAbnahmestelleDaten> RechnenKautionVorauszahlung(List<KautionAbnahmestelleDaten> liste, int monateSlp, int berechnungsmodus)
        {
            VorauszahlungsListe = new Dictionary<long, decimal>();
            foreach (var row in liste)
            {
                if (row.Rechnungsturnus == (int)enumRechnungsturnus.Monatsrechnung_RLM_SVK)
                {
                    row.Vorauszahlung = row.Monatsumsatz;
                    VorauszahlungsListe[row.ASID] = row.Vorauszahlung;
                }
                else if (berechnungsmodus != (int)Berechnungsmodus.RLMVorauszahlung)
                {
                    row.Kautionsbetrag = row.Monatsumsatz * monateSlp;
                }
            }
            return liste;
        }

        /// <summary>
        /// Sum of the deposits. What the trust-account flag changes is not known; it is not used.
        /// </summary>
        public static decimal GetGesamtsKaution(List<KautionAbnahmestelleDaten> liste, bool treuhand)
        {
            return liste.Sum(row => row.Kautionsbetrag);
        }

        /// <summary>
        /// Sum of the advance payments.
        /// </summary>
        public static decimal GetVorauszahlungenSumme(List<KautionAbnahmestelleDaten> liste)
        {
            return liste.Sum(row => row.Vorauszahlung);
        }
    }
}
