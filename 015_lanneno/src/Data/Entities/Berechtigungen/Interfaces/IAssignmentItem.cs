/*
 * Describes an item that can be assigned, with an integer key, a name and extra text.
 */
namespace lanneno.Data.Entities.Berechtigungen.Interfaces;

public interface IAssignmentItem
{
    int IDPrimaryKey { get; set; }
    string Name { get; set; }
    string AdditionalInformation { get; set; }
}
