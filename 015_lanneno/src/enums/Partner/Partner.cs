/*
 * Partners stored as byte, with values 1 and 2; 0 names neither.
 */
namespace lanneno.enums.Partner
{
    public enum Partner : byte
    {
        MET = 1,
        Vraend = 2
    }
}
