/*
 * Row type for tblSpaText holding audit stamps, a nullable Beschreibung and an int
 * Kurzbeschreibung, also exposed as ISparanalyseText.
 */
using System;
namespace lanneno.Data.Entities.SpaAnalyse;

[Attributes.TableName("tblSpaText")]
public class SpaText : _EntityInterfaces.IAenderungsInformation, Interfaces.ISparanalyseText
{
    public DateTime AngelegtAm { get; set; }

    public long AngelegtVon { get; set; }

    public DateTime BearbeitetAm { get; set; }

    public long BearbeitetVon { get; set; }

    public string? Beschreibung { get; set; }

    [Attributes.PrimaryKey]
    public int ID { get; set; }

    public int Kurzbeschreibung { get; set; }

    /// <summary>
    /// The explicit PrimaryKey maps onto ID, so code using ISparanalyseText reads and sets the same
    /// key.
    /// </summary>
    int Interfaces.ISparanalyseText.PrimaryKey
    {
        get => ID;
        set => ID = value;
    }
}
