/*
 * Describes a link row between a business partner (GeschaeftspartnerID) and an ASID. The row also
 * holds a ProduktID, validity dates, audit stamps and an inactive flag. The delivery dates,
 * product name, user names and customer type are marked DisplayOnly. Like its siblings, the class
 * is Obsolete, so any use warns and points to the API model.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;

using System;

namespace lanneno.Data.Entities.Geschaeftspartner
{
    [TableName("tblGeschaeftspartnerZuAbnahmestelle")]
    [Obsolete("Nicht mehr verwenden. Stattdessen aufs Api-Model zugreifen.")]
    public class LannenoGeschaeftspartnerZuAbnahmestelle : ILannenoGeschaeftspartner
    {
        /// <summary>
        /// Alias for the link row's own auto-increment key, not for GeschaeftspartnerID.
        /// </summary>
        [DisplayOnly]
        public int IDPrimaryKey
        {
            get => GeschaeftspartnerZuAbnahmestelleID;
            set => GeschaeftspartnerZuAbnahmestelleID = value;
        }

        /// <summary>
        /// Reads and writes ASID directly with no conversion, since both are long. So the foreign
        /// key reached through this property is the ASID, not the partner.
        /// </summary>
        [DisplayOnly]
        public long IDForeignKey
        {
            get => ASID;
            set => ASID = value;
        }

        [DisplayOnly]
        public int KundenTypID { get; set; }

        [PrimaryKeyAutoIncrement]
        public int GeschaeftspartnerZuAbnahmestelleID { get; set; }
        public int GeschaeftspartnerID { get; set; }
        public DateTime GueltigVon { get; set; }
        public DateTime GueltigBis { get; set; }
        public DateTime AngelegtAm { get; set; }
        public long AngelegtVon { get; set; }
        public DateTime BearbeitetAm { get; set; }
        public long BearbeitetVon { get; set; }
        public bool Inaktiv { get; set; }

        [DisplayOnly]
        public string Produkt { get; set; }

        [DisplayOnly]
        public string AngelegtBenutzer { get; set; }
        [DisplayOnly]
        public string BearbeitetBenutzer { get; set; }

        /// <summary>
        /// Nullable, so a row without a delivery start or end date holds null instead of
        /// DateTime.MinValue.
        /// </summary>
        [DisplayOnly]
        public DateTime? Liefertermin { get; set; }
        [DisplayOnly]
        public DateTime? Lieferende { get; set; }

        [DisplayOnly]
        public string KundenTyp { get; set; }

        public long ASID { get; set; }

        public int ProduktID { get; set; }
    }
}
