namespace lanneno.Data.Repositories.Kooperationen
{
    using global::lanneno.Data.Entities.Provision.Sonderkondition;

    /// <summary>
    /// Access to bank mappings, keyed by an int mapping ID.
    /// </summary>
    public interface IBankMappingRepository
    {
        void Delete(int mappingID);

        /// <summary>
        ///   Liefert das aktuell gültige Bank-Mapping zu der ID.
        ///   Liefert <code>null</code> falls die ID nicht existiert.
        /// </summary>
        /// <param name="mappingID">
        ///   ID auf dem gesucht werden soll.
        /// </param>
        IBankMapping? Get(int mappingID);
    }
}
