/*
 * Declares an internal class with no members, visible only inside its assembly.
 */
namespace lanneno.Data.Entities.Smartmeter
{
    internal class SMPaket2Branche
    {
    }
}
