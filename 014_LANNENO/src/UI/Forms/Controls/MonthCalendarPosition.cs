namespace lanneno.UI.Forms.Controls
{
    /// <summary>
    /// <para>
    /// DE: Enumerator für DLG_MonthCalendar.StartPosition,
    /// damit die Position im Designer verändert werden kann (Eigenschaften)
    /// </para>
    /// </summary>
    public enum MonthCalendarPosition
    {
        /// <summary>
        /// <para>DLG_MonthCalendar öffnet in der Mitte vom Parent</para>
        /// </summary>
        ParentFormCenter,
        /// <summary>
        /// <para>DLG_MonthCalendar öffnet in der Mitte vom Mauszeiger</para>
        /// </summary>
        MousePositionCenter,
        /// <summary>
        /// <para>DLG_MonthCalendar öffnet an der Position vom Mauszeiger</para>
        /// </summary>
        MousePositionUpperLeft,
        /// <summary>
        /// <para>DLG_MonthCalendar öffnet in der Mitte vom Bildschirme</para>
        /// </summary>
        CenterScreen
    }
}
