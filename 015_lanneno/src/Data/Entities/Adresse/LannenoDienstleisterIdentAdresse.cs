/*
 * Holds one address row, marked Obsolete in favour of the Api model. Its int key
 * DienstleisterIdentAdresseID is also reached through IAdresse.PrimaryKeyID, so code working
 * through IAdresse reads and writes that same value. It also carries creation and edit stamps for
 * IAenderungsInformation.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using System;

namespace lanneno.Data.Entities.Adresse
{
    [TableName("tblDienstleisterIdentAdresse")]
    [Obsolete("Nicht mehr verwenden. Stattdessen aufs Api-Model zugreifen.")]
    public class LannenoDienstleisterIdentAdresse : IAdresse, IAenderungsInformation
    {
        [PrimaryKeyAutoIncrement]
        public int DienstleisterIdentAdresseID { get; set; }
        /// <summary>
        /// This explicit implementation is visible only through an IAdresse reference, and setting
        /// it overwrites DienstleisterIdentAdresseID directly.
        /// </summary>
        int IAdresse.PrimaryKeyID
        {
            get
            {
                return DienstleisterIdentAdresseID;
            }
            set
            {
                DienstleisterIdentAdresseID = value;
            }
        }

        public string Strasse { get; set; }

        public string HausNummer { get; set; }

        public string HausNummerZusatz { get; set; }

        public string Postfach { get; set; }

        public string PLZ { get; set; }

        public string Ort { get; set; }

        public string AdressZusatz { get; set; }

        /// <summary>
        /// Typed long, matching Laenderkennzeichen.ID.
        /// </summary>
        public long LaenderkennzeichenID { get; set; }

        /// <summary>
        /// Stored apart from LaenderkennzeichenID; no code in this class keeps the two in step.
        /// </summary>
        [DisplayOnly]
        public string LKZ { get; set; }
        public DateTime AngelegtAm { get; set; }
        public long AngelegtVon { get; set; }
        public DateTime BearbeitetAm { get; set; }
        public long BearbeitetVon { get; set; }
    }
}
