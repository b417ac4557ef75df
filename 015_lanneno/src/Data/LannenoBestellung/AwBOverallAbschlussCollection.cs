using System.Collections.Generic;


namespace lanneno.Data.LannenoBestellung
{
    /// <summary>
    /// A named list type of LannenoReference that adds no members beyond List.
    /// </summary>
    class AwBOverallAbschlussCollection : List<LannenoReference>
    {
    }
}
