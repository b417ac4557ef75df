/*
 * Maps one row of tblVPGutschriftTyp. ID carries the PrimaryKey attribute but is a nullable int,
 * so a new instance has a null key until one is set.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Gutschrift
{
    [TableName("tblVPGutschriftTyp")]
    public class VPGutschriftTyp
    {
        [PrimaryKey]
        public int? ID { get; set; }

        public string beschreibung { get; set; }

        public string Typ { get; set; }

        public int? SortID { get; set; }

        /// <summary>
        /// Erstellen is a bool?, while Drucken is an int? and so can hold more than two values.
        /// </summary>
        public bool? Erstellen { get; set; }

        public int? Drucken { get; set; }

        public int? UserGruppe { get; set; }

        public int? ErstellUserGruppe { get; set; }

        public int? AktuelleUserGruppe { get; set; }

        public int? alsGruppe { get; set; }

        public bool? FP { get; set; }

        public string Ausnahme { get; set; }

        public string Generrelle_Ausnahme { get; set; }

        public string EmailBetreff { get; set; }

        /// <summary>
        /// Gutschriftsart_ID is a nullable int, while VPGutschritsart.ID is a non-nullable int.
        /// </summary>
        public int? Gutschriftsart_ID { get; set; }

        public string TestVPs { get; set; }

        public string Hierarchie { get; set; }
    }
}
