/*
 * Plain class with no table or key attributes that pairs a form, grid and column name with a WHERE
 * condition string.
 */
namespace lanneno.Data.Entities.Rights
{
    public class GridValueRestriction
    {   
        public string ColumnName { get; set; }
        public string FormName { get; set; }
        public string GridName { get; set; }
        public int GridValueRestrictionID { get; set; }
        public string WhereCondition { get; set; }
                    
    }
}
