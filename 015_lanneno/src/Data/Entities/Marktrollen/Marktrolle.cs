/*
 * Plain data class for a market role, with no table or key attributes.
 */
using System;

namespace lanneno.Data.Entities.Marktrollen
{
    public class Marktrolle
    {
        public DateTime Datum_Aenderung { get; set; }            
        public byte EnergieTyp_ID { get; set; }
        public string enet_MT_Nr_alt { get; set; }
        public int ID { get; set; }            
        /// <summary>
        /// Both bounds are nullable, so a role can lack a start or end date.
        /// </summary>
        public DateTime? Marktrolle_bis { get; set; }
        public DateTime? Marktrolle_seit { get; set; }
        public byte MarktrolleTyp_ID { get; set; }
        public byte? MM_Marke { get; set; }
        public string MP_Ident { get; set; }        
        public string Name_aktuell { get; set; }      
    }
}
