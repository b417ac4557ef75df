using lanneno.Data.Attributes;

namespace lanneno.Data.Repositories.AS
{
    /// <summary>
    /// Column names of the ASMSB table (metering point operator assignments of a company's
    /// electricity supply points) as MSBRepository writes them into its SQL.
    /// </summary>
    [TableName("ASMSB")]
    public class MSbASQueryView
    {
        public const string IdFirma = "Firmenkundennr";
        public const string IdASStrom = "ASID";
        public const string QueryFields = IdFirma + ", " + IdASStrom + ", Eingegeben, Benutzer";
    }

    /// <summary>
    /// Column names of the ASMSBAS table (supply points of an MSB assignment, linked by MSBID and
    /// StromId) as MSBRepository writes them into its SQL.
    /// </summary>
    public class ASMSBQueryViewAS
    {
        /// <summary>
        /// Grid operator of the supply point.
        /// </summary>
        public const string WpNbId = "WpNbId";
    }
}
