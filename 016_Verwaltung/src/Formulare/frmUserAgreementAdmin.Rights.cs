/*
 * Defines the permission bits for the user agreement admin form, each a distinct power of two, so
 * any set of rights fits into one integer built with bitwise OR.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung.Formulare
{
    public partial class frmUserAgreementAdmin : Form, INotifyPropertyChanged
    {

        #region Public Enums

        /// <summary>
        /// With Flags, ToString lists the set names, e.g. ViewOnly | AddHV = 5 gives "ViewOnly,
        /// AddHV".
        /// </summary>
        [Flags]
        public enum Rights
        {
            ViewOnly = 1,
            AddHV_VD = 2,
            AddHV = 4,
            ViewHVDetails = 8,
            ViewHVMetaData = 16,
            DeleteHv = 32,
            ViewHvDetailsVd = 64,
            /// <summary>
            /// Values 128 to 512 are not defined here, so a set bit there shows up as a bare
            /// number.
            /// </summary>
            AddLevelAgreement = 1024,
            DeleteLevelAgreement = 2048,
            ViewLevelAgreementData = 4096,
            ViewLevelAgreementMetaData = 8192,
            AllowFullStampSearch = 65536,
            AllowChangeStampOutsideOwnHierarchy = 131072,
            SeeProductInfo = 4194304
        }
        #endregion

    }
}
