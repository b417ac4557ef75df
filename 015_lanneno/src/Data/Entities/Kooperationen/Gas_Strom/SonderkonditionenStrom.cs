/*
 * Maps one electricity special-condition entry in tblSonderkonditionenStrom, holding a
 * SonderkonditionID and a validity start date. SonderkonditionProduktID aliases
 * SonderkonditionenStromID for ISonderkonditionStromGas, so both names share one value.
 */
using System;

using lanneno.Data.Attributes;
using lanneno.Data.Entities.Kooperationen.Interfaces;

namespace lanneno.Data.Entities.Kooperationen.Gas_Strom
{
    [TableName("tblSonderkonditionenStrom")]
    public class SonderkonditionenStrom : ISonderkonditionStromGas
    {
        [DisplayOnly]
        public int SonderkonditionProduktID { get => SonderkonditionenStromID; set => SonderkonditionenStromID = value; }
        [PrimaryKeyAutoIncrement]
        public int SonderkonditionenStromID { get; set; }
        public int SonderkonditionID { get; set; }
        public DateTime GueltigAb { get; set; }
    }
}
