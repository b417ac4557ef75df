/*
 * Row class tagged for tblFilterCondition that stores a saved filter setting tied to a user ID, a
 * form name, a control name and a field name with its description. The value itself is kept as
 * JSON text in ValueJson, next to a Type string.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.FilterCondition
{
    [TableName("tblFilterCondition")]
    public class FilterCondition
    {
        #region Getter/Setter

        public string ControlName { get; set; }

        public string FieldDescription { get; set; }

        public string FieldName { get; set; }

        [PrimaryKeyAutoIncrement]
        public int FilterConditionID { get; set; }

        public string FormName { get; set; }

        public string Type { get; set; }

        public long UserID { get; set; }

        public string ValueJson { get; set; }

        #endregion Getter/Setter
    }
}
