/*
 * Holds per-VPID Stufe settings for tblUserStufe: four nullable decimal Stufe values, each paired
 * with a nullable Variable flag, plus an optional UserGruppe.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.User
{
    [TableName("tblUserStufe")]
    public class UserStufeEntity
    {
        [DisplayOnly]
        public string Gruppenname { get; set; }

        [PrimaryKeyAutoIncrement]
        public int UserStufeID { get; set; }
        public string VPID { get; set; }
        public int? UserGruppe { get; set; }
        /// <summary>
        /// Null leaves a Stufe or its flag unset, which is distinct from zero or false.
        /// </summary>
        public decimal? APStufe { get; set; }
        public decimal? BPStufe { get; set; }
        public decimal? FPAPStufe { get; set; }
        public decimal? FPBPStufe { get; set; }
        public bool? APVariable { get; set; }
        public bool? BPVariable { get; set; }
        public bool? FPAPVariable { get; set; }
        public bool? FPBPVariable { get; set; }
    }
}
