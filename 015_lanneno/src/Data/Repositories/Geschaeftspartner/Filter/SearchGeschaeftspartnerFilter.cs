/*
 * Holds the search criteria for Geschaeftspartner lookups as settable properties: nullable IDs and
 * numbers that stay null when unused, a name, two Alle flags, and collections of product, status
 * and type codes. It only carries values and applies no filtering itself.
 */
namespace lanneno.Data.Repositories.Geschaeftspartner.Filter;

using System.Collections.Generic;

public class SearchGeschaeftspartnerFilter
{
    public long? FirmaID { get; set; }

    public bool AlleGeschaeftspartnerInFirmenID { get; set; }

    public long? ASID { get; set; }

    public int? Mitgliedsnummer { get; set; }

    public bool AlleGeschaeftspartnerInMitgliedsnummer { get; set; }

    public string Name { get; set; }

    public ICollection<int> Produkte { get; set; }

    public IEnumerable<int> ASStatus { get; set; }

    public ICollection<int> KundenStatus { get; set; }

    public ICollection<int> KundenTypen { get; set; }

    public int? GeschaeftspartnerID { get; set; }

    public string IdentifikationsNummer { get; set; }

    public SearchGeschaeftspartnerFilter()
    {
    }
}
