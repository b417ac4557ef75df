/*
 * Plain record pairing a field name with its table name under an integer ID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Rights
{
    public class DatabaseField
    {
        public int DatabaseFieldID { get; set; }
        public string FieldName { get; set; }
        public string TableName { get; set; }
    }
}
