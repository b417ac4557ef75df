/*
 * Sales partner roles whose values do not follow declaration order; for example, Regionalleiter is
 * 2 and Vertriebsdirektion is 7. Each Description holds a short code that differs from the member
 * name.
 */
using System.ComponentModel;

namespace lanneno.enums.VP
{
    public enum VpTyp
    {
        [Description("VDID")]
        Vertriebsdirektion = 7,
        [Description("RDID")]
        Regionaldirektion = 14,
        [Description("VPID")]
        Regionalleiter = 2,
        [Description("UVPID")]
        Gebietsleiter = 8,
        [Description("RAID")]
        RA = 17,
        [Description("URAID")]
        URA = 18,
        [Description("TGID")]
        Tippgeber = 16,
        /// <summary>
        /// MELNORIO1RL takes 22 and MELNORIO2GL takes 21, so name order and value order are
        /// reversed here.
        /// </summary>
        [Description("RL_S")]
        MELNORIO1RL = 22,
        [Description("TG_S")]
        MELNORIO2GL = 21,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Archiv")]
        Archiv = 23,
        [Description("Team")]
        Team = 24,
        [Description("Tm")]
        Tm = 25,
        [Description("Tmk")]
        Tmk = 26,
    }
}
