/*
 * Lists document templates for charging-hardware offers, terms, confirmations and invoices,
 * numbered from 1.
 */
namespace lanneno.Data.Enums;

public enum DocumentTemplate
{
    LadeTechnik_Angebot = 1,
    AGB_E_Ladestationen = 2,
    LadeAS_Angebotsbestaetigung = 3,
    LadeAS_Rechnung = 4,
}
