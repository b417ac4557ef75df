/*
 * Data holder tagged for tblDatenschutzVertragsstrafe that pairs a named entry and end date for
 * one firm with its list of Abnahmestelle assignments.
 */
using lanneno.Data.Attributes;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Entities.DSGVO
{
    [TableName("tblDatenschutzVertragsstrafe")]
    public class DatenschutzVertragsstrafe
    {
        private List<DatenschutzVertragsstrafeZuordnungAbnahmestelle> mZuordnungenAbnahmestellen;
        public DateTime VertragsstrafeBis { get; set; }

        [PrimaryKeyAutoIncrement]
        public int VertragsstrafeID { get; set; }

        /// <summary>
        /// The backing list is never created here, so it stays null until a caller assigns one, and
        /// readers must check for null before iterating.
        /// </summary>
        [DisplayOnly]
        public List<DatenschutzVertragsstrafeZuordnungAbnahmestelle> ZuordnungenAbnahmestellen { get => mZuordnungenAbnahmestellen; set => mZuordnungenAbnahmestellen = value; }
        public string VertragsstrafeName { get; set; }
        public long FirmaID { get; set; }
    }
}
