/*
 * Pairs a type name with a stored filter value; the JSON serializer puts JSON text in Value.
 */
namespace LANNENO.UI.Winforms.Filter
{
    public class FilterCondition
    {
        public string Type { get; set; }
        public object Value { get; set; }
    }
}
