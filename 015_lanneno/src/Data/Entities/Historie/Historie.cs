/*
 * Holds one row of the table named by TableName as plain properties, each a get and set over its
 * own private field, with no checks or derived values. The second constructor fills every property
 * except ID. The private fields are reached only through these properties.
 */
using System;

using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Historie
{
    [TableName("tblHistorie")]
    public class Historie
    {
        /// <summary>
        /// The only non-nullable field, so a new instance reads 0 here until a value is set.
        /// Neither constructor assigns it.
        /// </summary>
        private long _iD;
        private long? _iDAkt;
        private long? _iDUser;
        private DateTime? _zeit;
        private string _bemerkung;
        private long? _iDFirma;
        private string _herkunft;
        private string _objectID;

        /// <summary>
        /// Leaves every field at its default: 0 for _iD, null for the rest.
        /// </summary>
        public Historie()
        {
        }

        /// <summary>
        /// Assigns through the properties rather than the fields, and stores null arguments as they
        /// are. Chaining to this() adds nothing, since that constructor is empty.
        /// </summary>
        public Historie(long? idAktivität, long? idUser, DateTime? zeit, string bemerkung, long? idFirma, string herkunft, string objectID)
            : this()
        {
            IDAktivität = idAktivität;
            IDUser = idUser;
            Zeit = zeit;
            Bemerkung = bemerkung;
            IDFirma = idFirma;
            Herkunft = herkunft;
            ObjectID = objectID;
        }

        /// <summary>
        /// _iD of dbtable
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public long ID { get => _iD; set => _iD = value; }

        /// <summary>
        /// _iDAkt
        /// </summary>
        public long? IDAktivität { get => _iDAkt; set => _iDAkt = value; }

        /// <summary>
        /// _iDUser
        /// </summary>
        public long? IDUser { get => _iDUser; set => _iDUser = value; }

        /// <summary>
        /// _zeit
        /// </summary>
        public DateTime? Zeit { get => _zeit; set => _zeit = value; }

        /// <summary>
        /// _bemerkung
        /// </summary>
        public string Bemerkung { get => _bemerkung; set => _bemerkung = value; }

        /// <summary>
        /// _iDFirma
        /// </summary>
        public long? IDFirma { get => _iDFirma; set => _iDFirma = value; }

        /// <summary>
        /// _herkunft
        /// </summary>
        public string Herkunft { get => _herkunft; set => _herkunft = value; }

        /// <summary>
        /// _objectID
        /// </summary>
        public string ObjectID { get => _objectID; set => _objectID = value; }
    }
}
