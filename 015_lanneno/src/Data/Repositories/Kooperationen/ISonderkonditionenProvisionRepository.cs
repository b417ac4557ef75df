namespace lanneno.Data.Repositories.Kooperationen
{
    using lanneno.Data.Entities.Provision.Sonderkondition;
    using global::lanneno.Data.Entities.Provision.Sonderkondition;

    /// <summary>
    /// Access to special commission conditions, keyed by an int ID. Get returns null when the ID is
    /// unknown.
    /// </summary>
    public interface ISonderkonditionenProvisionRepository
    {
        void Delete(int sonderkonditionId);

        /// <summary>
        /// Liefert die Sonderkondition, falls eine Sonderkondition unter der ID existiert, ansonsten <code>null</code>
        /// </summary>
        SonderkonditionenProvision? Get(int sonderkonditionId);
    }
}
