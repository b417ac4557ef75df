/*
 * Row of tblProvisionUserGruppe. It maps a user group to a Provisiontyp string and an optional
 * VPGutschritsartID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Provision.Allgemein
{
    [TableName("tblProvisionUserGruppe")]
    public class ProvisionUserGruppe
    {
        private int _provisionusergruppeid;

        [PrimaryKeyAutoIncrement]
        public int ProvisionUserGruppeID { get => _provisionusergruppeid; set => _provisionusergruppeid = value; }

        /// <summary>
        /// Stored as a nullable long, which is wider than the int? user-group columns on
        /// ProvisionStufe.
        /// </summary>
        public long? UserGruppe { get; set; }

        public string Provisiontyp { get; set; }

        public int? VPGutschritsartID { get; set; }
    }
}
