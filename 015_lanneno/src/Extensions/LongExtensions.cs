/*
 * Inclusive range test: true when start <= number <= end, false whenever start exceeds end.
 */
namespace lanneno.Extensions
{
    public static class LongExtensions
    {
        public static bool Between(this long number, long start, long end)
        {
            return number >= start && !(number > end);
        }
    }
}
