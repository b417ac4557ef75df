using System;
using System.Globalization;

/// <summary>
/// Diverse statische Zeit-Extension-Methoden
/// </summary>
public static class DateTimeExtensions
{
    /// <summary>
    /// Ergibt den ersten Tag im Monat der übergebenen Zeit
    /// </summary>
    public static DateTime FirstDayOfMonth(this DateTime date)
    {
        return new DateTime(date.Year, date.Month, 1);
    }


    /// <summary>
    /// Ergibt den ersten Tag des Quartals der übergebenen Zeit
    /// </summary>
    public static DateTime GetFirstDateOfQuarter(this DateTime dateTime)
    {
        // Each month is mapped to the first month of its quarter in the same year. For 15 Aug
        // 2023, that is quarter 3, which gives 1 Jul 2023.
        switch (dateTime.GetQuartal())
        {
            case 1:
                return new DateTime(dateTime.Year, 1, 1);
            case 2:
                return new DateTime(dateTime.Year, 4, 1);
            case 3:
                return new DateTime(dateTime.Year, 7, 1);
            default:
                return new DateTime(dateTime.Year, 10, 1);
        }
    }

    /// <summary>
    /// Ergibt die Kalenderwoche der übergebenen Zeit
    /// </summary>
    public static string GetKw(this DateTime value)
    {
        // Uses the ISO-style rule with a Monday week start, so 1 Jan 2021, a Friday, is in week
        // 53. Only the week number is returned, not the week-based year.
        return DateTimeFormatInfo.CurrentInfo.Calendar.GetWeekOfYear(value, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday).ToString();
    }

    /// <summary>
    /// Ergibt das Quartal der übergebenen Zeit
    /// </summary>
    public static int GetQuartal(this DateTime value)
    {
        switch (value.Month)
        {
            case 1:
            case 2:
            case 3:
                return 1;
            case 4:
            case 5:
            case 6:
                return 2;
            case 7:
            case 8:
            case 9:
                return 3;
            case 10:
            case 11:
            case 12:
                return 4;
            default:
                // Not reachable, because DateTime.Month is always 1 to 12.
                throw new InvalidOperationException("Kein gültiges Datum!");
        }
    }

    /// <summary>
    /// Ergibt den letzten Tag im Monat der übergebenen Zeit
    /// </summary>
    public static DateTime LastDayOfMonth(this DateTime date)
    {
        // Handles leap years. February 2024 ends on the 29th.
        return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
    }

    public static string ToDateTimeFromPartsSqlString(this DateTime value)
    {
        // Builds SQL text from the parts of the date. The time is kept and Kind is ignored. For 3
        // Feb 2024 14:05 the result is DateTimeFromParts(2024, 2, 3, 14, 5, 0, 0).
        return $"DateTimeFromParts({value.Year}, {value.Month}, {value.Day}, {value.Hour}, {value.Minute}, {value.Second}, {value.Millisecond})";
    }

    public static (DateTime FirstDay, DateTime LastDay) GetFirstAndLastDayOfYear(this DateTime date)
    {
        var firstDay = new DateTime(date.Year, 1, 1);
        // The last day comes at midnight, so times later on 31 Dec fall after it.
        var lastDay = new DateTime(date.Year, 12, 31);

        return (firstDay, lastDay);
    }
}
