/*
 * Record tagged for tblDienstleister, holding a name, a description and a validity window from
 * GueltigVon to GueltigBis.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.Dienstleister
{
    [TableName("tblDienstleister")]
    public class Dienstleister
    {
        private int mDienstleisterID;
        private string mName;
        private string mBeschreibung;
        private DateTime mGueltigVon;
        private DateTime mGueltigBis;

        [PrimaryKeyAutoIncrement]
        public int DienstleisterID { get => mDienstleisterID; set => mDienstleisterID = value; }
        public string Name { get => mName; set => mName = value; }
        public string Beschreibung { get => mBeschreibung; set => mBeschreibung = value; }
        /// <summary>
        /// Both bounds are plain DateTime with no check that GueltigVon comes before GueltigBis;
        /// unset, each is DateTime.MinValue.
        /// </summary>
        public DateTime GueltigVon { get => mGueltigVon; set => mGueltigVon = value; }
        public DateTime GueltigBis { get => mGueltigBis; set => mGueltigBis = value; }
    }
}
