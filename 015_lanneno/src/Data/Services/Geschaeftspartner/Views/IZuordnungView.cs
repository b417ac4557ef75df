/*
 * Declares a settable Geloescht flag for assignment views.
 */
namespace lanneno.Data.Services.Geschaeftspartner.Views
{
    public interface IZuordnungView
    {
        bool Geloescht { get; set; }
    }
}
