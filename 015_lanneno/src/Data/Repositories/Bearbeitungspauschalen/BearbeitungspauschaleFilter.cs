/*
 * Holds criteria for selecting Bearbeitungspauschale records as plain settable properties, with no
 * logic of its own.
 */
namespace lanneno.Data.Repositories.Bearbeitungspauschalen;

public sealed class BearbeitungspauschaleFilter
{
    public string Beschreibung { get; set; }

    public int Id { get; set; }

    public bool? IstInaktiv { get; set; }

    public bool GueltigAbHeute { get; set; }
}
