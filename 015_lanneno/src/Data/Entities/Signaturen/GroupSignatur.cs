/*
 * Assigns a Signatur to a group by pairing SignaturID with GroupID. Each row also holds a
 * StandardSignatur flag and a Beschreibung marked DisplayOnly. All values are plain get/set
 * properties with no checks.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Signaturen
{
    [TableName("tblGroupSignatur")]
    public class GroupSignatur
    {
        /// <summary>
        /// Beschreibung is the only property here marked DisplayOnly; it is null until set.
        /// </summary>
        private string mBeschreibung;

        [DisplayOnly]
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

        private long mGroupSignaturID;

        [PrimaryKeyAutoIncrement]
        public long GroupSignaturID
        {
            get
            {
                return mGroupSignaturID;
            }
            set
            {
                mGroupSignaturID = value;
            }
        }

        /// <summary>
        /// A long, matching the key type of Signatur.SignaturID.
        /// </summary>
        private long mSignaturID;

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

        private long mGroupID;

        public long GroupID
        {
            get
            {
                return mGroupID;
            }
            set
            {
                mGroupID = value;
            }
        }

        /// <summary>
        /// Set per row; this class does not limit how many rows for one GroupID carry true.
        /// </summary>
        private bool mStandardSignatur;

        public bool StandardSignatur
        {
            get
            {
                return mStandardSignatur;
            }
            set
            {
                mStandardSignatur = value;
            }
        }
    }
}
