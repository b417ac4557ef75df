namespace lanneno.Data
{
    /// <summary>
    /// Table and column names used when building SQL or reading data rows.
    /// </summary>
    public static class Tabelle
    {
        /// <summary>
        /// Columns of the roles table (entity Berechtigungen.Rollen.Rolle).
        /// </summary>
        public static class Roles
        {
            public const string id = "ID";
            public const string beschreibung = "Beschreibung";
            public const string langbeschreibung = "LangBeschreibung";
        }

        public static class VPKundenZugriff
        {
            public const string name = "tBl_VPKundenZugriff";
        }
    }
}
