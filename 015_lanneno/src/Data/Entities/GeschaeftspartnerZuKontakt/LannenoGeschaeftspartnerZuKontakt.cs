/*
 * Links a business partner to a contact under the row's own auto-increment key. The contact ID is
 * a long while the partner ID is an int. The class is Obsolete.
 */
using lanneno.Data.Attributes;

using System;

namespace lanneno.Data.Entities.GeschaeftspartnerZuKontakt
{
    [TableName("tblGeschaeftspartnerZuKontakt")]
    [Obsolete("Nicht mehr verwenden. Stattdessen aufs Api-Model zugreifen.")]
    public class LannenoGeschaeftspartnerZuKontakt
    {
        [PrimaryKeyAutoIncrement]
        public int GeschaeftspartnerZuKontaktID { get; set; }
        public int GeschaeftspartnerID { get; set; }
        public long KontaktID { get; set; }
    }
}
