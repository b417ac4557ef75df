/*
 * Data holder for one order record, carrying status IDs, creation and change stamps, linked IDs
 * and two string identifiers, with ID marked PrimaryKeyAutoIncrement. All properties pass straight
 * through to private fields without checks or side effects, so callers can set them in any order.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.LadeAS
{
    [TableName("tblLadeOrder")]
    public class LadeOrder
    {
        int _aSStatusID;
        bool _automatischGeneriert;
        DateTime _dateChanged;
        DateTime _dateCreated;
        long _iD;
        long _idAnschlusstermin;
        long _idLadeAs;
        long _idLiefertermin;
        int? _oLD_DLStatusID;
        DateTime? _statusDatum;
        DateTime? _statusGeaendertAm;
        long _userChanged;
        long _userCreated;
        string _vPID;
        string _vPIDonBehalfOf;

        public int ASStatusID { get => _aSStatusID; set => _aSStatusID = value; }

        public bool AutomatischGeneriert { get => _automatischGeneriert; set => _automatischGeneriert = value; }

        /// <summary>
        /// Non-nullable DateTime members start as DateTime.MinValue until they are set, unlike
        /// StatusDatum and StatusGeaendertAm, which start as null.
        /// </summary>
        public DateTime DateChanged { get => _dateChanged; set => _dateChanged = value; }

        public DateTime DateCreated { get => _dateCreated; set => _dateCreated = value; }

        /// <summary>
        /// The blank line does not detach the attribute, which still applies to the ID property
        /// below it.
        /// </summary>
        [PrimaryKeyAutoIncrement]

        public long ID { get => _iD; set => _iD = value; }

        public long IDAnschlusstermin { get => _idAnschlusstermin; set => _idAnschlusstermin = value; }

        public long IDLadeAs { get => _idLadeAs; set => _idLadeAs = value; }

        public long IDLiefertermin { get => _idLiefertermin; set => _idLiefertermin = value; }

        /// <summary>
        /// OLD_DLStatusID is nullable, so a row without it reads null rather than 0; ASStatusID has
        /// no null state.
        /// </summary>
        public int? OLD_DLStatusID { get => _oLD_DLStatusID; set => _oLD_DLStatusID = value; }

        public DateTime? StatusDatum { get => _statusDatum; set => _statusDatum = value; }
        public DateTime? StatusGeaendertAm { get => _statusGeaendertAm; set => _statusGeaendertAm = value; }

        public long UserChanged { get => _userChanged; set => _userChanged = value; }

        public long UserCreated { get => _userCreated; set => _userCreated = value; }

        public string VPID { get => _vPID; set => _vPID = value; }

        public string VPIDonBehalfOf { get => _vPIDonBehalfOf; set => _vPIDonBehalfOf = value; }
    }
}
