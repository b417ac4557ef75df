/*
 * Plain record of one status change, holding old and new status IDs, a change time, the ID of the
 * user who made the change, and the LadeAs and order IDs it belongs to. Every property passes
 * straight through to its private field with no checks. The four string properties carry
 * DisplayOnly and the numeric ones do not. LadeAsStautshistorieID is the member marked
 * PrimaryKeyAutoIncrement.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.LadeAS
{
    [TableName("tblLadeAsStatusHistorie")]
    public class LadeAsStatusHistorie
    {
        string _geaendertVon;
        string _alterStatus;
        string _neuerStatus;
        string _quelle;

        int? _alterStatusID;
        DateTime _geaendertAm;
        long _geaendertVonID;
        long _ladeAsID;
        long _ladeAsStautshistorieID;
        long _ladeOrderID;
        int _neuerStatusID;
        int? _ladeAsStatusHistorieAenderungsQuelleID;


        [DisplayOnly]
        public string GeaendertVon { get => _geaendertVon; set => _geaendertVon = value; }

        [DisplayOnly]
        public string AlterStatus { get => _alterStatus; set => _alterStatus = value; }

        [DisplayOnly]
        public string NeuerStatus { get => _neuerStatus; set => _neuerStatus = value; }

        [DisplayOnly]
        public string Quelle { get => _quelle; set => _quelle = value; }


        /// <summary>
        /// AlterStatusID is nullable while NeuerStatusID is a plain int, so an unset old status
        /// reads null but an unset new status reads 0.
        /// </summary>
        public int? AlterStatusID { get => _alterStatusID; set => _alterStatusID = value; }

        public DateTime GeaendertAm { get => _geaendertAm; set => _geaendertAm = value; }

        public long GeaendertVonID { get => _geaendertVonID; set => _geaendertVonID = value; }

        public long LadeAsID { get => _ladeAsID; set => _ladeAsID = value; }

        [PrimaryKeyAutoIncrement]
        public long LadeAsStautshistorieID { get => _ladeAsStautshistorieID; set => _ladeAsStautshistorieID = value; }

        public long LadeOrderID { get => _ladeOrderID; set => _ladeOrderID = value; }

        public int NeuerStatusID { get => _neuerStatusID; set => _neuerStatusID = value; }

        public int? LadeAsStatusHistorieAenderungsQuelleID { get => _ladeAsStatusHistorieAenderungsQuelleID; set => _ladeAsStatusHistorieAenderungsQuelleID = value; }
    }
}
