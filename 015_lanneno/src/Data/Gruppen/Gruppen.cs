using lanneno.Data.Components;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.Gruppen
{
    /// <summary>
    /// Stellt Methoden zur Bearbeitung der Gruppen zur Verfügung.
    /// </summary>
    public class Gruppen
    {
    }
}
