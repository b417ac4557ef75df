/*
 * Holds one gas bonus detail row, tagged with a TableName attribute for tblProvisionGasBonusDetail
 * and an auto-increment key attribute on its long ID.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Provision.GasBonus
{
    [TableName("tblProvisionGasBonusDetail")]
    public class ProvisionGasBonusDetail
    {
        [PrimaryKeyAutoIncrement]
        public long ProvisionGasBonusDetailID { get; set; }
        public long ASID { get; set; }
        public long IDFirma { get; set; }
        public long JahresverbrauchInKwh { get; set; }
        /// <summary>
        /// Both dates are nullable, so a row can exist with neither set.
        /// </summary>
        public DateTime? Nachgereichtam { get; set; }
        public DateTime? AuftragseingangGas { get; set; }
        public string EUVPID { get; set; }
        public int UserGruppe { get; set; }
        public int? IDKonfig { get; set; }
    }
}
