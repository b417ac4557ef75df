using System.ComponentModel;

namespace lanneno.enums.Sonderkonditionen
{
    /// <summary>
    /// Descriptions are the labels for each special condition type shown in lists.
    /// </summary>
    public enum SonderkonditionTyp
    {
        [Description("Interne Vereinbarung")]
        InterneVereinbarung = 1,
        [Description("Kooperationsvertrag")]
        Kooperationsvertrag = 2,
        [Description("Rahmenvertrag")]
        Rahmenvertrag = 3,
        [Description("Tippgeber")]
        Tippgeber = 4,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Single")]
        Single = 5,
    }
}
