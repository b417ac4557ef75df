/*
 * Maps one gas special-condition entry in tblSonderkonditionenGas, holding a SonderkonditionID and
 * a validity start date. SonderkonditionProduktID aliases the key for ISonderkonditionStromGas, so
 * both names share one value.
 */
using System;

using lanneno.Data.Attributes;
using lanneno.Data.Entities.Kooperationen.Interfaces;

namespace lanneno.Data.Entities.Kooperationen.Gas_Strom
{
    [TableName("tblSonderkonditionenGas")]
    public class SonderkonditionenGas : ISonderkonditionStromGas
    {
        [DisplayOnly]
        public int SonderkonditionProduktID { get => SonderkonditionenGasID; set => SonderkonditionenGasID = value; }
        [PrimaryKeyAutoIncrement]
        public int SonderkonditionenGasID { get; set; }
        public int SonderkonditionID { get; set; }
        public DateTime GueltigAb { get; set; }
    }
}
