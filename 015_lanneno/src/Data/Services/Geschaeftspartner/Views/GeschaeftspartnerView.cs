/*
 * Flat view of a business partner, adding address, email and two service-provider identification
 * numbers to the partner entity's fields.
 */
using lanneno.Data.Entities.Geschaeftspartner;

namespace lanneno.Data.Services.Geschaeftspartner.Views;

/// <summary>
/// Inherits every LannenoGeschaeftspartner property, so a view can be used wherever the entity is
/// expected.
/// </summary>
public class GeschaeftspartnerView : LannenoGeschaeftspartner, IGeschaeftspartnerView
{
    public string Strasse { get; set; }
    public string Hausnr { get; set; }
    public string PLZ { get; set; }
    public string Ort { get; set; }
    public string HausNummerZusatz { get; set; }
    public string Postfach { get; set; }
    public string AdressZusatz { get; set; }
    public string Land { get; set; }
    public string LKZ { get; set; }
    public string Email { get; set; }
    
    public string CreditreformDienstleisterIdentNr { get; set; }
    public string AllianzTradeDienstleisterIdentNr { get; set; }
}
