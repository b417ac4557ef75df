/*
 * Deposit calculation modes 1–5, combining one or two monthly turnovers with or without RLM
 * prepayment.
 */
namespace lanneno.enums.Kaution
{
    public enum Berechnungsmodus
    {
        Gesamtkaution1Monatsumsatz = 1,
        Gesamtkaution2Monatsumsaetze = 2,
        SLP1MonatsumsatzRLMVorauszahlung = 3,
        SLP2MonatsumsaetzeRLM1MonatsumsatzVorauszahlung = 4,
        RLMVorauszahlung = 5
    }
}
