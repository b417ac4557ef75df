using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Provision.Allgemein
{
    /// <summary>
    /// Carries no table attribute; its columns appear through derived entities such as
    /// ProvisionCleanEnergie.
    /// </summary>
    public class ProvisionStufe
    {
        //para_Bezeichnung als String speichern, damit es in dieser Logik-losen Klasse keine Querverweise auf die paras gibt
        public string GL { get; set; }
        public string RL { get; set; }
        public string RD { get; set; }
        public string VD { get; set; }

        /// <summary>
        /// Group ids may be null when a level has no assigned user group.
        /// </summary>
        public int? GL_UserGruppe { get; set; }
        public int? RL_UserGruppe { get; set; }
        public int? RD_UserGruppe { get; set; }
        public int? VD_UserGruppe { get; set; }

        /// <summary>
        /// No GL step exists; only RL, RD and VD carry an FP step.
        /// </summary>
        public decimal? RL_FP_Stufe { get; set; }
        public decimal? RD_FP_Stufe { get; set; }
        public decimal? VD_FP_Stufe { get; set; }


    }
}
