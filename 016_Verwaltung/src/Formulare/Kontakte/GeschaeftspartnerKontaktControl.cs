/*
 * Business-partner contact control derived from KontaktControl; the constructor only initializes
 * components.
 */
namespace Verwaltung.Formulare.Kontakte;

public partial class GeschaeftspartnerKontaktControl : KontaktControl
{
    public GeschaeftspartnerKontaktControl()
    {
        InitializeComponent();
    }
}
