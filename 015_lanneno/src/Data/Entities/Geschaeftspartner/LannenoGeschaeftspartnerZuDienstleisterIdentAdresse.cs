/*
 * Maps a business partner to a service-provider ident address by their two int IDs, under its own
 * auto-increment key. It has no validity or audit fields and, like its siblings, is Obsolete.
 */
using lanneno.Data.Attributes;

using System;

namespace lanneno.Data.Entities.Geschaeftspartner
{
    [TableName("tblGeschaeftspartnerZuDienstleisterIdentAdresse")]
    [Obsolete("Nicht mehr verwenden. Stattdessen aufs Api-Model zugreifen.")]
    public class LannenoGeschaeftspartnerZuDienstleisterIdentAdresse
    {
        [PrimaryKeyAutoIncrement]
        public int GeschaeftspartnerZuDienstleisterIdentAdresseID { get; set; }
        public int GeschaeftspartnerID { get; set; }
        public int DienstleisterIdentAdresseID { get; set; }
    }
}
