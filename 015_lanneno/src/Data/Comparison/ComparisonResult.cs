namespace lanneno.Data.Comparison
{
    /// <summary>
    /// Result of comparing two values: the match code of ComparableValue.CompareTo / CompareValue
    /// (-1 no match, 0–3 nulls, 10 same instance, 20/21 same or equal value, 31 equal text,
    /// 40/41 text containment), cast to this type. No code names a member.
    /// </summary>
    internal enum ComparisonResult
    {
    }
}
