/*
 * Describes a link between a business partner and a company (FirmaID), with validity dates, audit
 * stamps, an inactive flag and DisplayOnly user names and customer type. The class is Obsolete, so
 * any use warns and points to the API model.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;

using System;

namespace lanneno.Data.Entities.Geschaeftspartner
{
    [TableName("tblGeschaeftspartnerZuFirma")]
    [Obsolete("Nicht mehr verwenden. Stattdessen aufs Api-Model zugreifen.")]
    public class LannenoGeschaeftspartnerZuFirma : ILannenoGeschaeftspartner
    {
        /// <summary>
        /// Alias for the link row's own key, GeschaeftspartnerZuFirmaID.
        /// </summary>
        [DisplayOnly]
        public int IDPrimaryKey
        {
            get => GeschaeftspartnerZuFirmaID;
            set => GeschaeftspartnerZuFirmaID = value;
        }

        /// <summary>
        /// Exposes FirmaID as the foreign key. Code that works through this pair of ID properties
        /// therefore reaches the company, while GeschaeftspartnerID is reachable only by its own
        /// name.
        /// </summary>
        [DisplayOnly]
        public long IDForeignKey
        {
            get => FirmaID;
            set => FirmaID = value;
        }

        [DisplayOnly]
        public int KundenTypID { get; set; }

        [PrimaryKeyAutoIncrement]
        public int GeschaeftspartnerZuFirmaID { get; set; }
        public long FirmaID { get; set; }
        public int GeschaeftspartnerID { get; set; }


        public DateTime GueltigVon { get; set; }
        public DateTime GueltigBis { get; set; }
        public DateTime AngelegtAm { get; set; }
        public long AngelegtVon { get; set; }
        public DateTime BearbeitetAm { get; set; }
        public long BearbeitetVon { get; set; }
        public bool Inaktiv { get; set; }

        [DisplayOnly]
        public string AngelegtBenutzer { get; set; }
        [DisplayOnly]
        public string BearbeitetBenutzer { get; set; }

        [DisplayOnly]
        public string KundenTyp { get; set; }
    }
}
