/*
 * Lookup record tagged for tblElektrikerArt, pairing an auto-increment key with a description.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Elektriker;


[TableName("tblElektrikerArt")]
public class ElektrikerArt
{
    private string mBeschreibung;
    [PrimaryKeyAutoIncrement]
    public int ElektrikerArtID { get; set; }
    public string Beschreibung { get => mBeschreibung; set => mBeschreibung = value; }
}
