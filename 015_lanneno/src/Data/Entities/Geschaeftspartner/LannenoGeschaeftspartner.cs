/*
 * Describes one business-partner row with validity dates, audit stamps and an inactive flag, plus
 * several values marked DisplayOnly. The class carries the Obsolete attribute, so any code that
 * references it compiles with a warning that points to the API model instead.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using lanneno.Extensions;

using System;

namespace lanneno.Data.Entities.Geschaeftspartner
{
    [TableName("tblGeschaeftspartner")]
    [Obsolete("Nicht mehr verwenden. Stattdessen aufs Api-Model zugreifen.")]
    public class LannenoGeschaeftspartner : ILannenoGeschaeftspartner
    {
        /// <summary>
        /// Alias for GeschaeftspartnerID, so writing through either property changes the same
        /// stored value.
        /// </summary>
        [DisplayOnly]
        public int IDPrimaryKey
        {
            get => GeschaeftspartnerID;
            set => GeschaeftspartnerID = value;
        }

        /// <summary>
        /// Here the foreign key is the partner's own ID. It is widened to long on read and narrowed
        /// back through the ToInt extension on write.
        /// </summary>
        [DisplayOnly]
        public long IDForeignKey
        {
            get => GeschaeftspartnerID.ToLong();
            set => GeschaeftspartnerID = value.ToInt();
        }

        [PrimaryKeyAutoIncrement]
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
        public int KundenTypID { get; set; }

        [DisplayOnly]
        public string KundenTyp { get; set; }

        [DisplayOnly]
        public string GeschaeftspartnerName { get; set; }
    }
}
