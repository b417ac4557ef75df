/*
 * Pairs a placeholder Name with a column name in SpalteName and gives each pair its own key; both
 * strings are null until set.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Signaturen
{
    [TableName("tblSignaturPlatzhalter")]
    public class SignaturPlatzhalter
    {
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

        /// <summary>
        /// This key is an int, unlike the long keys of the other signature entities.
        /// </summary>
        private int mSignaturPlatzhalterID;

        [PrimaryKeyAutoIncrement]
        public int SignaturPlatzhalterID
        {
            get
            {
                return mSignaturPlatzhalterID;
            }
            set
            {
                mSignaturPlatzhalterID = value;
            }
        }

        private string mSpalteName;

        public string SpalteName
        {
            get
            {
                return mSpalteName;
            }
            set
            {
                mSpalteName = value;
            }
        }
    }
}
