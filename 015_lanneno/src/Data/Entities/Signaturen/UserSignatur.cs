/*
 * Assigns a Signatur to a user, mirroring GroupSignatur with UserID in place of GroupID but
 * without a Beschreibung.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Signaturen
{
    [TableName("tblUserSignatur")]
    public class UserSignatur
    {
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

        /// <summary>
        /// As with GroupSignatur.StandardSignatur, nothing here restricts how many rows per UserID
        /// set this to true.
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

        private long mUserID;

        public long UserID
        {
            get
            {
                return mUserID;
            }
            set
            {
                mUserID = value;
            }
        }

        /// <summary>
        /// Auto-increment key of the link row itself, separate from SignaturID and UserID; it is 0
        /// until assigned.
        /// </summary>
        private long mUserSignaturID;

        [PrimaryKeyAutoIncrement]
        public long UserSignaturID
        {
            get
            {
                return mUserSignaturID;
            }
            set
            {
                mUserSignaturID = value;
            }
        }
    }
}
