/*
 * Holds contact-view filter criteria: a contact type, a long record key and a user group.
 */
using lanneno.enums.Kontakt;

namespace lanneno.Data.Entities.Kontakt.Filter;

public interface IKontaktViewFilter
{
    KontaktTyp TypFilter { get; set; }
    long PrimaryKeyFilter { get; set; }
    int UserGroupIDFilter { get; set; }
}
