using System;
using Verwaltung.Classes;

namespace Verwaltung.UserControls.DSGVOControls
{
    /// <summary>
    /// Date text for data-protection mails.
    /// </summary>
    public static class DSGVOHelper
    {
        /// <summary>
        /// The follow-up date of a rejection: the end of its retention period counted from today,
        /// in the long month-name format of the other mail dates.
        /// </summary>
        public static string GetFormattedWiedervorlageDate()
        {
            return DsgvoMailversand.GetLöschFrist((int)enumDSGVOStatuss.Absage, DateTime.Today).ToString("d. MMMM yyyy");
        }
    }
}
