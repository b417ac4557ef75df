/*
 * befreit is 0, so an unset field defaults to befreit, not normal.
 */
namespace lanneno.Data.Umsatzsteuer
{
    public enum enumUmsatzsteuerTyp
    {
        normal = 1,
        ermaeßigt = 2,
        befreit = 0
    }
}
