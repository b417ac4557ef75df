using lanneno.Data.Entities.Bonität;
using lanneno.SQL;

namespace Verwaltung.Formulare.SecurityAbschlag
{
    /// <summary>
    /// Writes one credit record as the selection dialog asks: a new row or the changed row, through SqlAccessor
    /// (as BonitaetRepository.Write does).
    /// </summary>
    internal static class BonitaetDatenExtensions
    {
        public static void Insert(this BonitaetDaten bonitaetDaten)
        {
            SqlAccessor.Insert(bonitaetDaten);
        }

        public static void Update(this BonitaetDaten bonitaetDaten)
        {
            SqlAccessor.Update(bonitaetDaten);
        }
    }
}
