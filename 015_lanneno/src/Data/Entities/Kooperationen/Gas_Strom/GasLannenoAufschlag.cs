/*
 * Holds one surcharge row for a gas special-conditions product, mapped to tblGasLannenoAufschlag,
 * with a kWh range, a category and several optional surcharge and commission amounts. The
 * ILannenoAufschlag members are aliases over the gas-specific key and product link, so code
 * written against the interface can handle this row without gas-specific names.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Kooperationen.Interfaces;

namespace lanneno.Data.Entities.Kooperationen.Gas_Strom
{
    [TableName("tblGasLannenoAufschlag")]
    public class GasLannenoAufschlag : ILannenoAufschlag
    {
        /// <summary>
        /// Interface-facing alias for GasLannenoAufschlagID; both names read and write the same
        /// value, so setting either changes the key.
        /// </summary>
        [DisplayOnly]
        public int LannenoAufschlagID { get => GasLannenoAufschlagID; set => GasLannenoAufschlagID = value; }
        /// <summary>
        /// Alias over SonderkonditionenGasID, so writing it changes which SonderkonditionenGas row
        /// this surcharge points to.
        /// </summary>
        [DisplayOnly]
        public int SonderkonditionenProduktID { get => SonderkonditionenGasID; set => SonderkonditionenGasID = value; }
        [PrimaryKeyAutoIncrement]
        public int GasLannenoAufschlagID { get; set; }
        public int SonderkonditionenGasID { get; set; }
        public int? IDKategorie { get; set; }
        public int? kWhBis { get; set; }
        public int? kWhVon { get; set; }
        public decimal? MindestAufschlag { get; set; }
        public decimal? NormalAufschlag { get; set; }
        public decimal? Provision { get; set; }
        public string VK { get; set; }
        public decimal? VorteilGrenzwert { get; set; }
        public decimal? FixerAufschlag { get; set; }
        public decimal? MaximalerAufschlagVertrag { get; set; }
    }
}
