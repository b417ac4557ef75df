/*
 * Holds one filter condition made of a column name, an operator and a value, and renders it as
 * "[Column] operator-description 'value'".
 */
namespace lanneno.UI.Forms.Controls
{
    public class LannenoFilter
    {
        public LannenoFilter() : this("", ""){}
        public LannenoFilter(string columnName, string value)
        {
            ColumnName = columnName;
            Value = value;
        }
        public LannenoFilterOperator Operator;
        public string ColumnName = "";
        public string Value = "";
        public override string ToString()
        {
            return $"[{ColumnName}] {EnumExtensions.ToDescription(Operator)} '{Value}'";
        }
    }
}
