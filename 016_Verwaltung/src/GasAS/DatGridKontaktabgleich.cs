namespace Verwaltung
{
    /// <summary>
    /// Column names of the contact matching grid.
    /// </summary>
    public static class DatGridKontaktabgleich
    {
        /// <summary>
        /// The lead ID column (the gas form filters the contacts on it by delivery point ID).
        /// </summary>
        public const string Col_LeadID = "LeadID";
    }
}
