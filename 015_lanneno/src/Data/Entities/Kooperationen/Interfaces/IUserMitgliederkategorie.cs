/*
 * Links a user to a member category; both links are nullable.
 */
namespace lanneno.Data.Entities.Kooperationen.Interfaces;

public interface IUserMitgliederkategorie
{
    int? IDMitgliederkategorie { get; set; }
    long? IDUser { get; set; }
    int UserMitgliederkategorieID { get; set; }
}
