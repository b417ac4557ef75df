/*
 * Lists the states of a delivery point as explicit integers, from creation and submission through
 * supply to offer, appointment and order steps.
 */
namespace lanneno.Data.Enums;

public enum AbnahmestellenStatus
{
    /// <summary>
    /// Each member has an explicit number, so reordering members changes no value; 0 is also the
    /// default of an unset field of this type.
    /// </summary>
    NeuAngelegt = 0,
    Einzureichen = 1,
    NichtEinreichen = 2,
    Eingereicht = 3,
    Abgemeldet = 4,
    Clearing = 5,
    ErneutEinzureichen = 6,
    Beistellungskunden = 7,
    UnterlagenEingereicht = 8,
    InBelieferungInBetrieb = 9,
    RuhenLassen = 10,
    VertragNichtUmgesetzt = 11,
    VorgemerktZurBelieferungInstallationsterminVereinbart = 12,
    AngebotErstellt = 13,
    ZweitbesichtigungVereinbart = 14,
    ZweitangebotErstellt = 15,
    InteressentLehntAb = 16,
    Angebotsannahme = 17,
    LieferterminBestaetigt = 18,
    AufbauterminBestaetigt = 19,
    AuftragAbgeschlossen = 20,
    AbgelehntNachTichten = 21,
    // Added for callers in 014/016; the number is the next free one, not taken from the database.
    Aktiv = 22,
    Angebot = 23,
    Aufschiebende_Wirkung = 24,
    Beauftragung = 25,
    Garantie = 26,
    Grundversorgung = 27,
    Inaktiv = 28,
    Keine_LANNENO_Rechnung = 29,
    Kuendigung_Lieferant = 30,
    MeldefristabgelaufenAnVKU = 31,
    Nachfaserung = 32,
    SLP = 33,
}
