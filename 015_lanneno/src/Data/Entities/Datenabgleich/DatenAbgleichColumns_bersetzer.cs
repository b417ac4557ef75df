/*
 * Maps one column across three namings: a general name, its database column name and its Excel
 * header.
 */
namespace lanneno.Data.Entities.Datenabgleich
{
    public class DatenAbgleichColumnsÜbersetzer
    {
        public string ColumnName { get; set; }

        public int DatenAbgleichColumnsÜbersetzerID { get; set; }

        public string DBColumnName { get; set; }

        public string ExcelColumnName { get; set; }
    }
}
