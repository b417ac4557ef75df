/*
 * Pairs a numeric RefId with an enumStempelTyp value and renders both as a comma-prefixed text
 * key.
 */
using System.Linq;
using System.Text;

namespace lanneno.Data.Stempel
{
    public struct StempelRef
    {
        public long RefId;
        public enumStempelTyp StempelTyp;

        public StempelRef(long RefId, enumStempelTyp StempelTyp)
        {
            this.RefId = RefId;
            this.StempelTyp = StempelTyp;
        }

        public override string ToString()
        {
            // The builder starts with a comma, so RefId 42 yields ",42_" followed by the enum
            // member's name.
            StringBuilder sb = new StringBuilder(",");
            sb.Append(RefId);
            sb.Append("_");
            sb.Append(StempelTyp.ToString());
            return sb.ToString();
        }
    }
}
