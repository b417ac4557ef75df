/*
 * Two action types, numbered 1 and 2; 0 names neither.
 */
namespace lanneno.enums.Kunde
{
    public enum AktionTyp
    {
        MELNORIO = 1,
        FS = 2
    }
}
