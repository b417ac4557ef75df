using System.Collections.Generic;
using lanneno.Data.Entities.Bank;
using lanneno.Data.Entities.Bankdaten;

namespace lanneno.Data.Repositories.Bankdaten;

/// <summary>
/// Repository für Bankdaten
/// </summary>
public interface IBankdatenRepository
{
    /// <summary>
    /// All bank data entries.
    /// </summary>
    List<Entities.Bankdaten.Bankdaten> Get();

    /// <summary>
    /// Looks up an entry by bank sort code.
    /// </summary>
    Entities.Bankdaten.Bankdaten Get(int bankleitzahl);

    /// <summary>
    /// Liefert die Bankdaten für die angegebene ID
    /// </summary>
    /// <param name="bankdatenID"></param>
    /// <returns>null, falls kein Eintrag vorhanden ist</returns>
    Entities.Bankdaten.Bankdaten GetBank(int bankdatenID);

    /// <summary>
    /// Saves a bank data entry.
    /// </summary>
    void Save(Entities.Bankdaten.Bankdaten bank);
}

/// <summary>
/// Repository für Bankverbindung
/// </summary>
public interface IBankverbindungRepository
{
    /// <summary>
    /// Bank connection keyed by a long ID.
    /// </summary>
    Bankverbindungen Get(long bankverbindungenID);

    /// <summary>
    /// Saves a bank connection.
    /// </summary>
    void Save(Bankverbindungen bank);
}
