/*
 * Links one RisikoBewertungGeschaeftspartner row to one RisikoBewertungAbnahmestelle row by
 * storing their two keys next to its own auto-increment key. There are no navigation properties,
 * so callers must look up each side by its id.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Risikomanagement
{
    /// <summary>
    /// Both reference properties are longs, matching the long key properties of the two linked
    /// classes; nothing here stops the same pair from being stored twice.
    /// </summary>
    [TableName("tblRisikoBewertungZuordnung")]
    public class RisikoBewertungZuordnung
    {
        private long mRisikoBewertungZuordnungID;

        [PrimaryKeyAutoIncrement]
        public long RisikoBewertungZuordnungID
        {
            get
            {
                return mRisikoBewertungZuordnungID;
            }
            set
            {
                mRisikoBewertungZuordnungID = value;
            }
        }

        private long mRisikoBewertungGeschaeftspartnerID;

        public long RisikoBewertungGeschaeftspartnerID
        {
            get
            {
                return mRisikoBewertungGeschaeftspartnerID;
            }
            set
            {
                mRisikoBewertungGeschaeftspartnerID = value;
            }
        }

        private long mRisikoBewertungAbnahmestelleID;

        public long RisikoBewertungAbnahmestelleID
        {
            get
            {
                return mRisikoBewertungAbnahmestelleID;
            }
            set
            {
                mRisikoBewertungAbnahmestelleID = value;
            }
        }
    }
}
