using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Fachbereich
{
    /// <summary>
    /// Department lookup with an auto-increment key and a plain text label.
    /// </summary>
    [TableName("tblFachbereich")]
    public class Fachbereich
    {
        [PrimaryKeyAutoIncrement]
        public int FachbereichID { get; set; }

        public string Bezeichnung { get; set; }
    }
}
