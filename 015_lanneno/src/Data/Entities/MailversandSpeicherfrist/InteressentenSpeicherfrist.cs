/*
 * Row-shaped record holding a LoeschDatum together with a ReferenzID and an integer ReferenzType,
 * with InteressentenSpeicherfristID marked PrimaryKeyAutoIncrement. Each setter writes only when
 * the value differs, which has no further effect, so the class behaves as four independent fields
 * that can be set in any order.
 */
using lanneno.Data.Attributes;
using System;


namespace lanneno.Data.Entities.MailversandSpeicherfrist
{
    [TableName("tblInteressentenSpeicherfrist")]
    public class InteressentenSpeicherfrist
    {
        int _interessentenSpeicherfristID;
        /// <summary>
        /// LoeschDatum is non-nullable, so an instance created without it carries
        /// DateTime.MinValue.
        /// </summary>
        DateTime _loeschDatum;
        long _referenzID;
        int _referenzType;

        [PrimaryKeyAutoIncrement]
        public int InteressentenSpeicherfristID
        {
            get => _interessentenSpeicherfristID;
            set
            {
                if (_interessentenSpeicherfristID != value)
                {
                    _interessentenSpeicherfristID = value;
                }
            }
        }

        public DateTime LoeschDatum
        {
            get => _loeschDatum;
            set
            {
                if (_loeschDatum != value)
                {
                    _loeschDatum = value;
                }
            }
        }

        public long ReferenzID
        {
            get => _referenzID;
            set
            {
                if (_referenzID != value)
                {
                    _referenzID = value;
                }
            }
        }

        /// <summary>
        /// ReferenzType is a bare int with no range check, so any value is accepted.
        /// </summary>
        public int ReferenzType
        {
            get => _referenzType;
            set
            {
                if (_referenzType != value)
                {
                    _referenzType = value;
                }
            }
        }


    }
}
