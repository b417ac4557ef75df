namespace lanneno.Data.Repositories.Vorlage
{
    /// <summary>
    /// Template metadata. Both lookups may return null for an unknown template.
    /// </summary>
    public interface IVorlageRepository
    {
        /// <summary>
        ///   Ermittelt den hinterlegten Dateinamen für die Vorlage
        /// </summary>
        string? GetDateiname(int idVorlage);

        /// <summary>
        ///   Ermittelt das hinterlegte SortIndex für die Vorlage
        /// </summary>
        int? GetSortIndex(int idVorlage);
    }
}
