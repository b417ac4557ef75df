/*
 * Holds two obsolete types. The first is a row linking a business partner to a communication type,
 * with its value kept as a string in WertJson. The second is a small class implementing
 * IJsonObject with a single Wert string.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;

using System;

namespace lanneno.Data.Entities.Geschaeftspartner
{
    [TableName("tblGeschaeftspartnerZuKommunikationsTyp")]
    [Obsolete("Nicht mehr verwenden. Stattdessen aufs Api-Model zugreifen.")]
    public class LannenoGeschaeftspartnerZuKommunikationsTyp
    {
        [PrimaryKeyAutoIncrement]
        public int GeschaeftspartnerZuKommunikationsTypID { get; set; }
        public int GeschaeftspartnerID { get; set; }
        public int KommunikationsTypID { get; set; }
        /// <summary>
        /// Stored as raw text; nothing in these classes parses or validates it.
        /// </summary>
        public string WertJson { get; set; }
    }

    [Obsolete("Nicht mehr verwenden. Stattdessen aufs Api-Model zugreifen.")]
    public class LannenoGeschaeftspartnerZuKommunikationsTypWert : IJsonObject
    {
        public string Wert { get; set; }
    }
}
