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

        // added: used by 016 frmTextbausteine (department drop-down and lookup: value member ID, display member Abteilung).
        // The repository's SQL selects the key as ID, so ID stands for FachbereichID; Abteilung is the department's
        // name, Bezeichnung. Display-only, so inserts and updates leave both out.
        [DisplayOnly]
        public int ID { get => FachbereichID; set => FachbereichID = value; }

        [DisplayOnly]
        public string Abteilung { get => Bezeichnung; set => Bezeichnung = value; }
    }
}
