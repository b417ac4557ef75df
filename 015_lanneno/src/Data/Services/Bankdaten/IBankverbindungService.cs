namespace lanneno.Data.Services.Bankdaten
{
    using lanneno.Data.Entities.Bank;
    using lanneno.Data.Entities.Provision.Sonderkondition;

    /// <summary>
    /// Bank connections for special conditions, and bank mappings.
    /// </summary>
    public interface IBankverbindungService
    {
        /// <summary>
        /// Liefert die für eine Sonderkondition hinterlegte Bankverbindung
        /// </summary>
        Bankverbindungen Get(int sonderkonditionId);

        /// <summary>
        /// Liefert das Mapping einer Bank in die LANNENO Datenbank
        /// </summary>
        T? GetMappingBank<T>(int mappingId) where T : IBankMapping;
    }
}
