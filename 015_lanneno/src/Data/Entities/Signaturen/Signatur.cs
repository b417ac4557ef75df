/*
 * Describes one signature through its name, description, an Aenderbar flag and an auto-increment
 * key. GroupSignatur and UserSignatur refer to this key through their long SignaturID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Signaturen
{
    [TableName("tblSignatur")]
    public class Signatur
    {
        /// <summary>
        /// Defaults to false; the class does not block changes to its other properties when it is
        /// false, since every setter assigns unconditionally.
        /// </summary>
        private bool mAenderbar;

        public bool Aenderbar
        {
            get
            {
                return mAenderbar;
            }
            set
            {
                mAenderbar = value;
            }
        }

        private string mBeschreibung;

        public string Beschreibung
        {
            get
            {
                return mBeschreibung;
            }
            set
            {
                mBeschreibung = value;
            }
        }

        private string mName;

        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        private long mSignaturID;

        [PrimaryKeyAutoIncrement]
        public long SignaturID
        {
            get
            {
                return mSignaturID;
            }
            set
            {
                mSignaturID = value;
            }
        }
    }
}
