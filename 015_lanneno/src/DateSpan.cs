using lanneno.Mathematics;
using System;

/// <summary>
/// Datenstruktur, spezifiziert eine Datumzeitspanne
/// </summary>
public class DateSpan : ICloneable, IEquatable<DateSpan>
{
    /// <summary>
    /// Konstruktor
    /// </summary>
    public DateSpan()
    {
        Start = new DateTime();
        End = new DateTime();
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public DateSpan(DateTime Start, DateTime End)
    {
        this.Start = Start;
        this.End = End;
    }

    /// <summary>
    /// Anzahl Tage der Zeitspanne
    /// </summary>
    /// <returns></returns>
    public double TotalDays()
    {
        // Time of day is dropped, and the result is negative when End is before Start.
        return End.Date.Subtract(Start.Date).TotalDays;
    }

    /// <summary>
    /// Anzahl Monate der Zeitspanne, kaufmännisch gerundet.
    /// </summary>
    /// <returns></returns>
    public int TotalMonthInvolved()
    {
        // decimal(304375, scale 4) is 30.4375 days per month. Example: Jan 1 to Mar 31 is 89 days,
        // 89 / 30.4375 ≈ 2.92, rounded to 3.
        var mt = new decimal(304375, 0, 0, false, 4);
        var startdate = Start.FirstDayOfMonth();
        // Start is moved to the first day and End to the last day of their months, so partial
        // months count as whole ones.
        return (int)clsMathematics.CommercialRound((End.LastDayOfMonth().Subtract(startdate).Days / mt), 0);
    }

    /// <summary>
    /// Startdatum der Zeitspanne
    /// </summary>
    public DateTime Start;
    /// <summary>
    /// Endedatum der Zeitspanne
    /// </summary>
    public DateTime End;

    /// <summary>
    /// Erstellt ein Klone des Objektes
    /// </summary>
    /// <returns>Klone des Objektes</returns>
    public object Clone()
    {
        return new DateSpan(Start, End);
    }

    /// <summary>
    /// Vergleicht mit einem anderen Zeitspannenobjekt auf Inhaltsgleichheit
    /// </summary>
    /// <param name="other"></param>
    /// <returns></returns>
    public bool Equals(DateSpan other)
    {
        // Throws when other is null. Object.Equals and GetHashCode are not overridden, so
        // dictionaries and sets still compare by reference.
        return other.Start == this.Start && other.End == this.End;

    }
}
