/*
 * Minimal pairing of an integer ID with a description, carrying no table attribute.
 */
namespace lanneno.Data.Entities.DropDowns;


public class DropDown
{
    private string mBeschreibung;
    private int mID;
    public string Beschreibung { get => mBeschreibung; set => mBeschreibung = value; }
    public int ID { get => mID; set => mID = value; }
}
