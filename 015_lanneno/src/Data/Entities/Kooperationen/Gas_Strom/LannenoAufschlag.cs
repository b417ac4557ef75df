using lanneno.Data.Attributes;
using lanneno.Data.Entities.Kooperationen.Interfaces;


namespace lanneno.Data.Entities.Kooperationen.Gas_Strom;

/// <summary>
/// LANNENO Aufschlag
/// </summary>
[TableName("tblLannenoAufschlag")]
public class LannenoAufschlag : ILannenoAufschlag
{
    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [DisplayOnly]
    public int SonderkonditionenProduktID
    {
        // Interface name for SonderkonditionenStromID, the foreign key, not for
        // LannenoAufschlagID, even though the comment above calls it the primary key. Setting it
        // changes the foreign key.
        get { return SonderkonditionenStromID; }
        set { SonderkonditionenStromID = value; }
    }

    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [PrimaryKeyAutoIncrement]
    public int LannenoAufschlagID { get; set; }

    /// <summary>
    /// FK zu tblSonderkonditionenStrom
    /// </summary>
    public int SonderkonditionenStromID { get; set; }

    /// <summary>
    /// IDKategorie
    /// </summary>
    public int? IDKategorie { get; set; }

    /// <summary>
    /// Verbrauchskenner
    /// </summary>
    public string VK { get; set; }

    /// <summary>
    /// kWhVon
    /// </summary>
    public int? kWhVon { get; set; }

    /// <summary>
    /// kWhBis
    /// </summary>
    public int? kWhBis { get; set; }

    /// <summary>
    /// Normaler Aufschlag ct/kWh netto
    /// </summary>
    public decimal? NormalAufschlag { get; set; }

    /// <summary>
    /// Mindestaufschlag ct/kWh netto
    /// </summary>
    public decimal? MindestAufschlag { get; set; }

    /// <summary>
    /// Fixer EntgeltAufschlag Einer Einheit in Euro/Monat netto
    /// </summary>
    public decimal? FixerAufschlag { get; set; }

    /// <summary>
    /// Vorteilsgrenze (Wert)
    /// </summary>
    public decimal? VorteilGrenzwert { get; set; }

    /// <summary>
    /// Provision in Euro
    /// </summary>
    public decimal? Provision { get; set; }

    /// <summary>
    /// MaximalerAufschlagVertrag in €/a
    /// </summary>
    public decimal? MaximalerAufschlagVertrag { get; set; }

    /// <summary>
	/// Initializes a new instance of the <see cref="LannenoAufschlag" /> class.
	/// </summary>
	public LannenoAufschlag()
	{
	}
}
