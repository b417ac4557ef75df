namespace Verwaltung.Formulare.Bankdaten
{
    /// <summary>
    /// Field names of the overview grid's columns whose header shows why a value may be empty
    /// (BankdatenUebersichtForm). The grid shows Bankdaten; bank code and bank name are its
    /// properties, account number and balance have no property there, so those two keys hold
    /// their own names.
    /// </summary>
    internal static class BankdatenConstants
    {
        internal const string ColumnKeyBankkontostand = "Bankkontostand";

        internal const string ColumnKeyKontonr = "Kontonr";

        internal const string ColumnKeyBlz = nameof(lanneno.Data.Entities.Bankdaten.Bankdaten.Bankleitzahl);

        internal const string ColumnKeyBank = nameof(lanneno.Data.Entities.Bankdaten.Bankdaten.Bezeichnung);
    }
}
