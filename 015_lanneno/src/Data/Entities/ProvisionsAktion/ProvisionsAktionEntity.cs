/*
 * Row of tblProvisionsAktion. It names an action for one ProduktID, gives its validity window and
 * has an Inaktiv flag.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.ProvisionsAktion
{
    [TableName("tblProvisionsAktion")]
    public class ProvisionsAktionEntity
    {
        private int _provisionaktionid;

        [PrimaryKeyAutoIncrement]
        public int ProvisionsAktionID { get => _provisionaktionid; set => _provisionaktionid = value; }
        public string Name { get; set; }
        public int ProduktID { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date is DateTime.MinValue. The class does not enforce
        /// GueltigVon being before GueltigBis.
        /// </summary>
        public DateTime GueltigVon { get; set; }
        public DateTime GueltigBis { get; set; }
        public bool Inaktiv { get; set; }
    }
}
