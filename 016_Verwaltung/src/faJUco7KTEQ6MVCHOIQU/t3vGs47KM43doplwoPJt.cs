// Stands in for the obfuscator's start-up call that its protected constructors make first
// (faJUco7KTEQ6MVCHOIQU.t3vGs47KM43doplwoPJt.XFJ7PDWkQ88()). The obfuscator's runtime was not
// shipped; the call has no visible effect on the callers, so it does nothing here.
namespace faJUco7KTEQ6MVCHOIQU
{
    internal static class t3vGs47KM43doplwoPJt
    {
        internal static void XFJ7PDWkQ88()
        {
        }
    }
}
