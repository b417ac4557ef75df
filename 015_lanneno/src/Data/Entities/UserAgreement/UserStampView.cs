/*
 * Flattens a stamp and four agreement slots into one row, each slot being a group of seven
 * properties ending in the digit 1 to 4 with the same names and types.
 */
using System;

namespace lanneno.Data.Entities.UserAgreement
{
    public class UserStampView
    {
        /// <summary>
        /// Stamp is the only property without a slot digit.
        /// </summary>
        public string Stamp { get; set; }

        /// <summary>
        /// Slot 1; slots 2 to 4 below repeat this set.
        /// </summary>
        public int IDLvlAgreement1 { get; set; }
        public int IDAgencyAgreement1 { get; set; }
        public int IDParent1 { get; set; }
        public int IDLevel1 { get; set; }
        /// <summary>
        /// The DateSelectableTill properties are non-nullable DateTime, so an unset slot reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DateSelectableTill1 { get; set; }
        /// <summary>
        /// The VPID properties are strings, unlike the int IDs beside them.
        /// </summary>
        public string VPID1 { get; set; }
        public string Descrp1 { get; set; }

        public int IDLvlAgreement2 { get; set; }
        public int IDAgencyAgreement2 { get; set; }
        public int IDParent2 { get; set; }
        public int IDLevel2 { get; set; }
        public DateTime DateSelectableTill2 { get; set; }
        public string VPID2 { get; set; }
        public string Descrp2 { get; set; }

        public int IDLvlAgreement3 { get; set; }
        public int IDAgencyAgreement3 { get; set; }
        public int IDParent3 { get; set; }
        public int IDLevel3 { get; set; }
        public DateTime DateSelectableTill3 { get; set; }
        public string VPID3 { get; set; }
        public string Descrp3 { get; set; }

        public int IDLvlAgreement4 { get; set; }
        public int IDAgencyAgreement4 { get; set; }
        public int IDParent4 { get; set; }
        public int IDLevel4 { get; set; }
        public DateTime DateSelectableTill4 { get; set; }
        public string VPID4 { get; set; }
        public string Descrp4 { get; set; }
    }
}
