namespace lanneno.Data.Firma.Database
{
    /// <summary>
    /// The SQL texts FirmaDbHandler runs; written from their use there (the .resx was not shipped).
    /// </summary>
    internal static class Resources
    {
        internal static class SQL
        {
            /// <summary>
            /// The caller fills {0} with the company ID.
            /// </summary>
            internal static string firmaSelectById => "SELECT * FROM TFirmen WHERE ID = {0}";

            /// <summary>
            /// The caller appends the quoted hash and " WHERE ID = " and the company ID.
            /// </summary>
            internal static string firmaUpdatePass => "UPDATE TFirmen SET KennwortHash = ";
        }
    }
}
