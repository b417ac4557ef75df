/*
 * Declares settable street, house number, postcode and town strings for partner views.
 */
namespace lanneno.Data.Services.Geschaeftspartner.Views {
    public interface IGeschaeftspartnerView
    {
        string Strasse { get; set; }
        string Hausnr { get; set; }
        string PLZ { get; set; }
        string Ort { get; set; }
    }
}
