/*
 * Table GridColumnsOhneAV, each row holding one GridColumnID under an auto-increment ID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Rights
{
    [TableName("GridColumnsOhneAV")]
    public class GridColumnsOhneAV
    {
        public int GridColumnID { get; set; }

        [PrimaryKeyAutoIncrement]
        public int ID { get; set; }
    }
}
