/*
 * Holds one row-shaped record of a document: file name, file type, optional date, path, and
 * optional links to a product and a virtual file, with LadeAsDocID as the member marked
 * PrimaryKeyAutoIncrement. Every property wraps a private field behind a setter that writes only
 * when the new value differs. That check has no side effect, so reading a property back always
 * gives the last value assigned. No property depends on another, and the properties can be set in
 * any order.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.LadeAS
{
    /// <summary>
    /// The TableName attribute carries the string tblLadeASDocs; the class itself never reads it.
    /// </summary>
    [TableName("tblLadeASDocs")]
    public class LadeASDoc
    {
        string _dateiname;
        string _dateiTyp;
        DateTime? _datum;
        long _ladeAsDocID;
        long? _ladeProduktID;
        string _pfad;
        int? _virtualFileID;

        public string Dateiname
        {
            get => _dateiname;
            set
            {
                // Strings compare by content here, so assigning an equal but separate string
                // object leaves the stored reference unchanged.
                if (_dateiname != value)
                {
                    _dateiname = value;
                }
            }
        }

        public string DateiTyp
        {
            get => _dateiTyp;
            set
            {
                if (_dateiTyp != value)
                {
                    _dateiTyp = value;
                }
            }
        }

        public DateTime? Datum
        {
            get => _datum;
            set
            {
                // This is a lifted comparison on DateTime?: null against null counts as equal, and
                // null against any date counts as different.
                if (_datum != value)
                {
                    _datum = value;
                }
            }
        }

        [PrimaryKeyAutoIncrement]
        public long LadeAsDocID
        {
            get => _ladeAsDocID;
            set
            {
                if (_ladeAsDocID != value)
                {
                    _ladeAsDocID = value;
                }
            }
        }

        public long? LadeProduktID
        {
            get => _ladeProduktID;
            set
            {
                if (_ladeProduktID != value)
                {
                    _ladeProduktID = value;
                }
            }
        }

        public string Pfad
        {
            get => _pfad;
            set
            {
                if (_pfad != value)
                {
                    _pfad = value;
                }
            }
        }

        public int? VirtualFileID
        {
            get => _virtualFileID;
            set
            {
                if (_virtualFileID != value)
                {
                    _virtualFileID = value;
                }
            }
        }
    }
}
