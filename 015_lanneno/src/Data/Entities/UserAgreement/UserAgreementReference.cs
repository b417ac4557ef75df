using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.UserAgreement
{
    /// <summary>
    /// One row links RefID, read through RefType as a user or company, to template IDLvlAgreement
    /// from EffectiveFrom on.
    /// </summary>
    [TableName("tblUserAgreementReference")]
    public class UserAgreementReference
    {
        /// <summary>
        /// dataset to validate by (last change).
        /// </summary>        
        [DisplayOnly]
        public DateTime DateChanged { get; set; }

        /// <summary>
        /// date created.
        /// </summary>
        [DisplayOnly]
        public DateTime DateCreated { get; set; }

        /// <summary>
        /// effective from date
        /// </summary>
        public DateTime EffectiveFrom { get; set; }

        /// <summary>
        /// effective till date.
        /// null: effective until further notice
        /// </summary>
        public DateTime? EffectiveTill { get; set; }

        /// <summary>
        /// agreement reference identificator
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public Int64 ID { get; set; }

        /// <summary>
        /// applied agreement template
        /// </summary>
        public Int64 IDLvlAgreement { get; set; }

        /// <summary>
        /// user doing the (last) updating of the dataset
        /// </summary>        
        public Int64 IDUserChanged { get; set; }

        /// <summary>
        /// user creating the dataset.
        /// </summary>        
        public Int64 IDUserCreated { get; set; }

        /// <summary>
        /// has this agreement been replaced?
        /// </summary>
        public bool IsReplaced { get; set; }

        /// <summary>
        /// connected entity (user or company entity)
        /// </summary>
        public Int64 RefID { get; set; }

        /// <summary>
        /// statement type: user or company
        /// </summary>
        public int RefType { get; set; }
    }
}
