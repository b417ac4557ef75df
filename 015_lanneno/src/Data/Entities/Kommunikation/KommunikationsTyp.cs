/*
 * A lookup row of tblKommunikationsTyp that pairs a numeric id with a label.
 */
namespace lanneno.Data.Entities.Kommunikation;

using Attributes;

[TableName("tblKommunikationsTyp")]
public class KommunikationsTyp
{
    private int _kommunikationsTypId;
    private string _bezeichnung;

    /// <summary>
    /// The key is marked PrimaryKey, not PrimaryKeyAutoIncrement like most entities here.
    /// </summary>
    [PrimaryKey]
    public int KommunikationsTypID
    {
        get { return _kommunikationsTypId; }
        set { _kommunikationsTypId = value; }
    }

    public string Bezeichnung
    {
        get { return _bezeichnung; }
        set { _bezeichnung = value; }
    }
}
