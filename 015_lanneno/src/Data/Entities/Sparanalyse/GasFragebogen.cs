/*
 * Carries nullable decimal values, each with a _Cent suffix, plus a nullable long IDAS, under the
 * TableName attribute; it holds no logic, and any unset value stays null.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Sparanalyse
{
    [TableName("tblGasFragebogen")]
    public class GasFragebogen
    {
        public long? IDAS { get; set; }
        public decimal? NE_Cent { get; set; }
        public decimal? KA_Cent { get; set; }
        public decimal? MSB_Cent { get; set; }
        public decimal? MDL_Cent { get; set; }
        public decimal? Umlage_Cent { get; set; }
        public decimal? EK_Cent { get; set; }
        public decimal? Steuer_Cent { get; set; }
        public decimal? GG_Cent { get; set; }
        public decimal? BEHG_Cent { get; set; }
    }
}
