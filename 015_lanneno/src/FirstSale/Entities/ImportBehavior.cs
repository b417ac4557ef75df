/*
 * Drop, Truncate or Add, valued 1 to 3; 0 matches no member.
 */
namespace lanneno.FirstSale.Entities
{
    public enum ImportBehavior
    {
        Drop = 1,
        Truncate = 2,
        Add = 3
    }
}
