/*
 * Holds one row of the tblUserDokument table as a plain data object. Each property only reads or
 * writes its private backing field, with no validation or side effects. The table name and the
 * role of each column are set by attributes on the class and its properties.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.User
{
    [TableName("tblUserDokument")]
    public class UserDokumentEntity
    {
        private long? _idUser;

        private String _dokument;

        private string _vorlage;

        private DateTime? _erstelldatum;

        private int? _typ;

        private long? _refId;

        private string _pfad;

        /// <summary>
        /// _id is the only non-nullable field, so a new instance reports ID 0 until a value is
        /// assigned.
        /// </summary>
        private long _id;

        private int? _virtualFileId;

        public long? IDUser
        {
            get => this._idUser;

            set => this._idUser = value;
        }

        public String Dokument
        {
            get => this._dokument;

            set => this._dokument = value;
        }

        public string Vorlage
        {
            get => this._vorlage;

            set => this._vorlage = value;
        }

        /// <summary>
        /// Erstelldatum and Pfad are the only two properties marked DisplayOnly.
        /// </summary>
        [DisplayOnly]
        public DateTime? Erstelldatum
        {
            get => this._erstelldatum;

            set => this._erstelldatum = value;
        }

        public int? Typ
        {
            get => this._typ;

            set => this._typ = value;
        }

        public long? RefID
        {
            get => this._refId;

            set => this._refId = value;
        }

        [DisplayOnly]
        public string Pfad
        {
            get => this._pfad;

            set => this._pfad = value;
        }

        /// <summary>
        /// ID is marked as the auto-increment primary key, but it still has a public setter.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public long ID
        {
            get => this._id;

            set => this._id = value;
        }

        public int? VirtualFileID
        {
            get => this._virtualFileId;

            set => this._virtualFileId = value;
        }
    }
}
