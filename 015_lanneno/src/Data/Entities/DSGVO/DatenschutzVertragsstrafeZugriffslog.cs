/*
 * Log record tagged for tblDatenschutzVertragsstrafeZugriffslog, holding which user touched which
 * Vertragsstrafe entry and when, plus two name strings beside those IDs.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.DSGVO
{
    [TableName("tblDatenschutzVertragsstrafeZugriffslog")]
    public class DatenschutzVertragsstrafeZugriffslog
    {
        private string mUserName;
        private string mVertragsstrafeName;
        [PrimaryKeyAutoIncrement]
        public int DatenschutzVertragsstrafenZugriffslogID { get; set; }

        /// <summary>
        /// Both name strings are marked DisplayOnly and backed by private fields, while the numeric
        /// IDs next to them are plain auto-properties.
        /// </summary>
        [DisplayOnly]
        public string UserName { get => mUserName; set => mUserName = value; }

        public long UserID { get; set; }

        /// <summary>
        /// An int, matching the type of DatenschutzVertragsstrafe.VertragsstrafeID.
        /// </summary>
        public int VertragsstrafeID { get; set; }
        [DisplayOnly]
        public string VertragsstrafeName { get => mVertragsstrafeName; set => mVertragsstrafeName = value; }
        public DateTime Zugriffszeitpunkt { get; set; }
    }
}
