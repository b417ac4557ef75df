/*
 * Treats a LannenoReference as absent when it is null, has RefId 0, or has type UseCodeDetails, so
 * callers test all three cases with one call.
 */
namespace lanneno.Extensions
{
    public static class LannenoReferenceExtensions
    {
        public static bool IsLannenoReferenceNull(this LannenoReference val)
        {
            if (val == null)
            {
                return true;
            }
            
            //use code details
            if (val.RefId == 0 || val.RefType == LannenoConstant.LannenoReferenceType.UseCodeDetails)
            {
	            return true;
            }

            return false;
        }
    }
}
